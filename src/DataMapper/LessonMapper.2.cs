/*
 * Turns rows of the lekce table into Lesson objects. The class gives the base mapper its two SQL
 * statements, and FindAll and FindId hand off to the base-class lookups. DoLoad then builds a
 * Lesson from one DataRow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JednoduchyEW.DomainObject;

namespace JednoduchyEW.DataMapper
{
   public class LessonMapper : AbstractMapper
    {

        /// <summary>
        /// The ? is a positional parameter placeholder for the id.
        /// </summary>
        private const string m_findId = "SELECT * FROM lekce WHERE id=?";
        private const string m_findAll = "SELECT * FROM lekce";

        /// <summary>
        ///  vraci statementy
        /// </summary>
        protected override string FindIdStatement()
        {
            return m_findId;
        }

        /// <summary>
        /// vraci statementy
        /// </summary>
        protected override string FindAllStatement()
        {
            return m_findAll;
        }
        /// <summary>
        /// Dopluni kolekci AbstractFindALl
        /// </summary>
        public System.Collections.IList FindAll()
        {
            return AbstractFindAll();
        }
        /// <summary>
        /// Dopluni kolekci AbstractFinId
        /// </summary>
        public Lesson FindId(Int32 CisloLekce)
        {
              return (Lesson)(AbstarctFindId(CisloLekce));
        }
        /// <summary>
        /// Prepise DoLoad pro specifickou tabuku
        /// </summary>
        protected override  EntityBase DoLoad(System.Data.DataRow Row)
        {

            JednoduchyEW.DomainObject.Lesson objLesson = new Lesson();
             // The base DoLoad makes a separate EntityBase instead of filling objLesson, so only
             // its Id and DataMapper are copied across.
             JednoduchyEW.DomainObject.EntityBase obj = base.DoLoad(Row);

             objLesson.Id = obj.Id;
             objLesson.DataMapper = obj.DataMapper;

               // A DBNull column falls back to 0 or an empty string. A stored 5 goes to "5" and
               // then parses to 5.
               objLesson.Cislekce = (Row["cislekce"] != System.DBNull.Value) ? Convert.ToInt32(Row["cislekce"].ToString()) : 0;
               objLesson.Nazevlekce = (Row["nazevlekce"] != System.DBNull.Value) ? Row["nazevlekce"].ToString() : string.Empty;


           

            return objLesson;

        }
    }
}
