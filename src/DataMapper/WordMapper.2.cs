/*
 * Maps rows of the slovicka table to Word objects and back, handing SQL text to the AbstractMapper
 * base methods that run it. Each finder builds its statement, the base runs it, and DoLoad turns
 * each returned row into a Word. DBNull columns become 0 or an empty string, and sound file paths
 * come from ApplicationSetting using the word's lesson number.
 */
using System;
using System.Collections;

using JednoduchyEW.DomainObject;
using JednoduchyEW.ControlClass;

namespace JednoduchyEW.DataMapper 
{
	public class WordMapper : AbstractMapper
	{
		//konstanty pro SQL dotazy
		private const string m_findId = "SELECT * FROM slovicka WHERE id=?";
		private const string m_findAll = "SELECT * FROM slovicka";
		/// <summary>
		/// {0} takes the lesson number as text, so lesson 3 gives "SELECT * FROM slovicka WHERE
		/// cislekce=3".
		/// </summary>
		private const string m_findAllForLesson = "SELECT * FROM slovicka WHERE cislekce={0}";
		
		/// <summary>
		/// Update writes back only the neznalpoc count for the word's id; no other Word field is
		/// saved.
		/// </summary>
		private const string m_updateStatement = "UPDATE slovicka SET neznalpoc={0} WHERE id={1}";

		private ApplicationSetting m_appSett;

		public WordMapper()
		{
			m_appSett = ApplicationSetting.GetInstance();
		}

		protected override string FindIdStatement() 
		{
			// With no arguments String.Format returns the text unchanged, so the ? placeholder
			// stays in place.
			return String.Format(m_findId);
		}

		protected override string FindAllStatement() 
		{
			return String.Format(m_findAll);
		}

		public IList FindAll ()
		{
			return AbstractFindAll();
		}

		public Word FindId(int Id)
		{
			return (Word) AbstarctFindId(Id);
		}

		public IList FindAllForLesson(int Id)
		{
			String  sqlString = String.Format(m_findAllForLesson, Id.ToString());
			return AbstractFindWhere(sqlString);
		}

		public void Update(Word Word)
		{
			string sqlString;
			sqlString = string.Format(m_updateStatement, Word.NeznalPocet, Word.Id);
			AbstractUpdate(sqlString);
		}


		protected override DomainObject.EntityBase DoLoad(System.Data.DataRow Row)
		{
			Word obj = new Word();

			EntityBase temp;
			// Only Id and DataMapper are taken from the base result and copied onto the new Word.
			temp = base.DoLoad (Row);
			obj.Id = temp.Id;
			obj.DataMapper = temp.DataMapper;

			// The lesson number is set before the two sound paths below, because both are built
			// from it.
			obj.CisloLekce = (Row["cislekce"] != System.DBNull.Value ? System.Convert.ToInt32(Row["cislekce"].ToString()) : 0);
			obj.Poradi = (Row["poradi"] != System.DBNull.Value ? System.Convert.ToInt32(Row["poradi"]) : 0);
			obj.Ang = (Row["ang"] != System.DBNull.Value ? Row["ang"].ToString() : string.Empty);
			obj.Zvukang = m_appSett.SoundPath(obj.CisloLekce.ToString(), Row["zvukang"].ToString() );
			obj.Ces = (Row["ces"] != System.DBNull.Value ? Row["ces"].ToString() : string.Empty);
			obj.Zvukces = m_appSett.SoundPath(obj.CisloLekce.ToString(), Row["zvukces"].ToString() );
			obj.NeznalPocet = (Row["neznalpoc"] != System.DBNull.Value ? System.Convert.ToInt32(Row["neznalpoc"]) : 0);

			return obj;
		}

	} //class WordMapper
}
