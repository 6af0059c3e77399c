/*
 * Holds one vocabulary entry: its lesson number, order, the Ang and Ces texts, two sound values
 * and a counter. Its explicit IPrintItem implementation gives printing code the same Ang and Ces
 * text through interface calls.
 */
namespace JednoduchyEW.DomainObject
{
	/// <summary>
	/// Summary description for Word.
	/// </summary>
	
	public class Word : EntityBase,Print.IPrintItem
	{		
		int m_cisloLekce;
		int m_poradi;
		string m_ang;
		string m_ces;
		string m_zvukang;
		string m_zvukces;
		/// <summary>
		/// Starts at zero for each new Word and changes only through NeznalPocet.
		/// </summary>
		int m_neznalPocet = 0;

		public int CisloLekce
		{
			set { m_cisloLekce = value; }
            get { return m_cisloLekce; }
		}
		public int Poradi
		{
			set { m_poradi = value; }
            get { return m_poradi; }
        }
		public string Ang
		{
			set { m_ang = value; }
            get { return m_ang; }
        }
		public string Ces
		{
			set { m_ces = value; }
            get { return m_ces; }
        }
		public string Zvukang
		{
			set { m_zvukang = value; }
            get { return m_zvukang; }
        }
		public string Zvukces
		{
			set { m_zvukces = value; }
            get { return m_zvukces; }
        }


		public int NeznalPocet
		{
			set { m_neznalPocet = value; }
            get { return m_neznalPocet; }
        }

		#region IPrintItem Members

		/// <summary>
		/// Because these implementations are explicit, the two methods are reachable only through
		/// an IPrintItem reference.
		/// </summary>
		string Print.IPrintItem.Ang()
		{
			return Ang;
		}

		string Print.IPrintItem.Ces()
		{
			return Ces;
		}

		#endregion
	}
}
