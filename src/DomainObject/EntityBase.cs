using JednoduchyEW.DataMapper;

namespace JednoduchyEW.DomainObject
{
	/// <summary>
	/// Common part of the loaded rows: the row id and the mapper that loaded it.
	/// </summary>
	public class EntityBase
	{
		int m_id;
		AbstractMapper m_dataMapper;

		public int Id
		{
			set { m_id = value; }
			get { return m_id; }
		}

		public AbstractMapper DataMapper
		{
			set { m_dataMapper = value; }
			get { return m_dataMapper; }
		}
	}
}
