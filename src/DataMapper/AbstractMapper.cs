/*
 * Base data mapper that runs SQL text through the DataBase singleton and turns result rows into
 * entities. Each query method passes the reader from DataBase.Select to LoadCollection.
 * LoadCollection copies every row into a DataTable row and calls the overridable DoLoad.
 * Subclasses supply their statements through FindIdStatement and FindAllStatement and build their
 * own entity type in DoLoad. The write methods only forward statement text to the matching
 * DataBase call.
 */
using System;
using System.Collections.Generic;
using JednoduchyEW.DomainObject;
using System.Data.OleDb;
using System.Data;
using System.Collections;

namespace JednoduchyEW.DataMapper
{
    public class AbstractMapper  
    {
        /// <summary>
        /// The base versions return an empty statement, so subclasses override them; a "?" in the
        /// id statement marks where the id goes.
        /// </summary>
        protected virtual string FindIdStatement() { return String.Empty; }
        protected virtual string FindAllStatement() { return String.Empty; }
                        
        protected EntityBase AbstarctFindId(int Id)
        {
            DataBase database = DataBase.GetInstance();

            // Every "?" is replaced with the id's text, e.g. "... WHERE id=?" with id 5 becomes
            // "... WHERE id=5".
            OleDbDataReader reader = database.Select(FindIdStatement().Replace("?",Id.ToString()));

            IList list = LoadCollection(reader);
            // Returns null when there is no reader or no rows; when several rows match, only the
            // first is returned.
            return (list == null || list.Count == 0) ? null : (EntityBase)list[0];
        }        
       
        protected IList AbstractFindAll()
        {
            DataBase database = DataBase.GetInstance();
            OleDbDataReader reader = database.Select(FindAllStatement());
            return LoadCollection(reader);
        }

        protected IList AbstractFindWhere(String findStatement)
        {
            DataBase database = DataBase.GetInstance();
            OleDbDataReader reader = database.Select(findStatement);
            return LoadCollection(reader);
        }

        protected void AbstractInsert(string InsertStatement)
        {
            DataBase database = DataBase.GetInstance();
            database.Insert(InsertStatement);
        }

        protected void AbstractUpdate(string UpdateStatement)
        {
            DataBase database = DataBase.GetInstance();
            database.Update(UpdateStatement);
        }

        protected void AbstractDelete(string DeleteStatement)
        {
            DataBase database = DataBase.GetInstance();
            database.Delete(DeleteStatement);
        }

        protected void ExecuteStatement(string Statement)
        {
            DataBase database = DataBase.GetInstance();
            database.ExecuteStatement(Statement);
        }

        /// <summary>
        /// The base mapping reads only the "Id" column and links the entity back to this mapper;
        /// overrides call it and copy these values into their own entity.
        /// </summary>
        protected virtual EntityBase DoLoad(DataRow Row)
        {
            EntityBase entity = new EntityBase();
            entity.Id = Convert.ToInt32(Row["Id"]);
            entity.DataMapper = this;
            return entity;
        }

        private IList LoadCollection(OleDbDataReader dr)
        {
            // A null reader gives a null list rather than an empty one, which AbstarctFindId
            // treats as not found.
            if (dr == null)
                return null;

            DataTable dt = new DataTable();

            // Every column is typed string, so values reach DoLoad as text or DBNull and must be
            // converted there.
            for (int i = 0; i < dr.FieldCount; i++)
                dt.Columns.Add(dr.GetName(i), typeof(string));

            DataRow drows;

            ArrayList list = new ArrayList();

            while (dr.Read())
            {
                drows = dt.NewRow();
                for (int i = 0; i < dr.FieldCount; i++)
                    drows[i] = dr[i];

                // DoLoad is virtual, so the subclass override decides the entity type of each list
                // item.
                list.Add(DoLoad(drows));
            }

            // The reader is closed only after all of its rows have been read.
            dr.Close();

            return list;
        }
    }
}
