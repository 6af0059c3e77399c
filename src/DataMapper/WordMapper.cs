/*
 * Maps rows of the slovicka table to Word objects and writes back a word's neznalpoc count.
 * Statements are built by putting values into constant SQL templates and are then passed to the
 * base class methods. The DoLoad override turns each row into a Word. It uses the
 * ApplicationSetting singleton to build sound file paths from the lesson number and the row's
 * sound column.
 */
using System;
using System.Collections.Generic;
using JednoduchyEW.DomainObject;
using System.Collections;
using JednoduchyEW.ControlClass;

namespace JednoduchyEW.DataMapper
{
    public class WordMapper : AbstractMapper
    {
        /// <summary>
        /// The "?" is replaced by AbstarctFindId, while the {0} and {1} placeholders below are
        /// filled by String.Format.
        /// </summary>
        private const string m_findId = "SELECT * FROM slovicka WHERE id=?";
        private const string m_findAll = "SELECT * FROM slovicka";
        private const string m_findAllForLesson = "SELECT * FROM slovicka WHERE cislekce={0}";
        private const string m_updateStatement = "UPDATE slovicka SET neznalpoc={0} WHERE id={1}";
        private ApplicationSetting m_appSett;

        public WordMapper()
        {
            m_appSett = ApplicationSetting.GetInstance();
        }

        protected override string FindIdStatement()
        {
            return m_findId;
        }

        protected override string FindAllStatement()
        {
            return m_findAll;
        }

        public IList FindAll()
        {
            return AbstractFindAll();
        }

        public Word FindId(int Id)
        {
            // The cast holds because the DoLoad override builds a Word; the result is null when no
            // row matches.
            return (Word)AbstarctFindId(Id);
        }

        public IList FindAllForLesson(int Id)
        {
            // For example, Id 3 gives "SELECT * FROM slovicka WHERE cislekce=3".
            String findStatement = String.Format(m_findAllForLesson,Id.ToString());
            return AbstractFindWhere(findStatement);
        }

        public void Update(Word Word)
        {
            // Only neznalpoc is written, so other Word fields changed in memory are not saved by
            // this method.
            string updateStatement = String.Format(m_updateStatement,Word.NeznalPocet,Word.Id);
            AbstractUpdate(updateStatement);
        }

        protected override EntityBase DoLoad(System.Data.DataRow Row)
        {   
            Word word = new Word();

            // The base call reads Id and sets the mapper on a plain EntityBase, so those values
            // are copied into the Word.
            EntityBase entity = base.DoLoad(Row);

            word.Id = entity.Id;
            word.DataMapper = entity.DataMapper;
            // Null numeric columns default to 0 and null text columns to an empty string.
            word.CisloLekce = Row["cislekce"] != DBNull.Value ? Convert.ToInt32(Row["cislekce"].ToString()) : 0;
            word.Poradi = Row["poradi"] != DBNull.Value ? Convert.ToInt32(Row["poradi"]) : 0;
            word.Ang = Row["ang"] != DBNull.Value ? Row["ang"].ToString() : String.Empty;
            // The sound column is not checked for DBNull; a missing lesson number has already
            // become 0 here.
            word.Zvukang = m_appSett.SoundPath(word.CisloLekce.ToString(), Row["zvukang"].ToString());
            word.Ces = Row["ces"] != DBNull.Value ? Row["ces"].ToString() : String.Empty;
            word.Zvukces = m_appSett.SoundPath(word.CisloLekce.ToString(), Row["zvukces"].ToString());
            word.NeznalPocet = Row["neznalpoc"] != DBNull.Value ? Convert.ToInt32(Row["neznalpoc"]) : 0; 

            return word;
        }
    }
}
