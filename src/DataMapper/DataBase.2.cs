/*
 * Keeps one shared OLE DB connection to the slovnik.mdb file in the application's startup folder,
 * behind a lazily created singleton. Each query or statement method opens the connection on
 * demand, runs the given text on the single shared command, and leaves the connection open until
 * CloseConnection is called. Failures are not thrown to callers. They are shown in a message box,
 * and Select then returns null while the other methods return normally.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace JednoduchyEW.DataMapper
{
    public class DataBase
    {
        private static DataBase m_instance;
        private OleDbConnection m_connection;
        private OleDbCommand m_command;
        private OleDbDataReader m_reader;

        public string ConnectionString
        {
            set { m_connectionString = value; }
        }

        /// <summary>
        /// The first call builds the instance and then sets the connection string. Later calls
        /// return that same object, so every caller shares one connection, command and reader.
        /// </summary>
        public static DataBase GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new DataBase();
                m_instance.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.Windows.Forms.Application.StartupPath + @"\slovnik.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
            }
            return m_instance;
        }

        private string m_connectionString = "";

        private DataBase()
        {
            // The field initializer has already run, so m_connectionString is still empty here.
            // The real string set by GetInstance only reaches the connection when a method reopens
            // a closed connection.
            m_connection = new OleDbConnection(m_connectionString);
            m_command = new OleDbCommand();
        }

        #region SelectionMethodology
        public void CloseConnection()
        {
            // The connection is closed only when it is fully open. Any later call reopens it
            // through the Closed check.
            if (m_connection.State == ConnectionState.Open) m_connection.Close();
        }

        /// <summary>
        /// The returned reader is live on the shared connection and is kept in m_reader, which the
        /// next Select overwrites. Callers must check for null, because null is what they get after
        /// an error has been shown.
        /// </summary>
        public OleDbDataReader Select(string queryString)
        {
            try
            {
                if (m_connection.State == ConnectionState.Closed)
                {
                    // The stored string is copied in on every reopen. Without this, the first open
                    // would use the empty string given at construction.
                    m_connection.ConnectionString = m_connectionString;
                    m_connection.Open();
                }
                m_command.CommandText = queryString;
                m_command.Connection = m_connection;
                m_reader = m_command.ExecuteReader();
                return m_reader;
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return null;
        }

        /// <summary>
        /// Runs the text exactly as passed, with no parameters. Any error is shown in a message box
        /// and swallowed, so callers get no sign of failure.
        /// </summary>
        public void Insert(string insertStatement)
        {
            try
            {
                if (m_connection.State == ConnectionState.Closed)
                {
                    m_connection.ConnectionString = m_connectionString;
                    m_connection.Open();
                }
                m_command.CommandText = insertStatement;
                m_command.Connection = m_connection;
                m_command.ExecuteNonQuery();
               
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Works the same way as Insert: it opens the connection if closed, runs ExecuteNonQuery on
        /// the shared command, and only shows errors.
        /// </summary>
        public void Update(string updateStatement)
        {
            try
            {
                if (m_connection.State == ConnectionState.Closed)
                {
                    m_connection.ConnectionString = m_connectionString;
                    m_connection.Open();
                }
                m_command.CommandText = updateStatement;
                m_command.Connection = m_connection;
                m_command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Works the same way as Insert. The affected row count from ExecuteNonQuery is discarded.
        /// </summary>
        public void Delete(string deleteStatement)
        {
            try
            {
                if (m_connection.State == ConnectionState.Closed)
                {
                    m_connection.ConnectionString = m_connectionString;
                    m_connection.Open();
                }
                m_command.CommandText = deleteStatement;
                m_command.Connection = m_connection;
                m_command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        #endregion

        /// <summary>
        /// General form of the three statement methods above, running any non-query text through
        /// the same open, execute and show-error steps.
        /// </summary>
        public void ExecuteStatement(string Statement)
        {
            try
            {
                if (m_connection.State == ConnectionState.Closed)
                {
                    m_connection.ConnectionString = m_connectionString;
                    m_connection.Open();
                }
                m_command.CommandText = Statement;
                m_command.Connection = m_connection;
                m_command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

    }
}
