/*
 * Maps rows of the lekce table to Lesson objects. The base class takes the SQL text from the two
 * overrides and turns each row into an object through DoLoad. FindAll and FindId are the typed
 * entry points over the base lookups.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;

namespace JednoduchyEW.DataMapper
{
    /// <summary>
    /// Summary description for LessonMapper.
    /// </summary>
    public class LessonMapper : AbstractMapper
    {
         private const string m_findId = "SELECT * FROM lekce WHERE id=?";
        private const string m_findAll = "SELECT * FROM lekce";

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
        /// <summary>
        /// Casts the base lookup result to Lesson, which holds for objects built by the DoLoad
        /// override below.
        /// </summary>
        public DomainObject.Lesson FindId(int CisloLekce)
        {
            return (DomainObject.Lesson)AbstarctFindId(CisloLekce);
        }

        /// <summary> Metoda nacte do lekce jejich data.</summary>
        /// <param name="Row"></param>
        protected override DomainObject.EntityBase DoLoad(DataRow Row)
        {
            DomainObject.Lesson Record = new DomainObject.Lesson();

            // The base fills Id and DataMapper, which are copied onto the new Lesson so the result
            // carries both.
            DomainObject.EntityBase entity = base.DoLoad(Row);

            Record.Id = entity.Id;
            Record.DataMapper = entity.DataMapper;

            // A DBNull becomes 0, while non-numeric text makes Convert.ToInt32 throw.
            Record.Cislekce = Row["cislekce"] != DBNull.Value
                ? Convert.ToInt32(Row["cislekce"].ToString()) : 0;

            // A DBNull becomes an empty string, so Nazevlekce is never null from this mapper.
            Record.Nazevlekce = Row["nazevlekce"] != DBNull.Value
                ? Row["nazevlekce"].ToString() : string.Empty;

            return Record;
        }

    }
}
