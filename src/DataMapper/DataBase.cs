/*
 * Gives access to the Access database file through one lazily created instance that holds a single
 * OleDb connection and a single command object, both reused by every call. Each query method opens
 * the connection if it is closed, sets the command text, runs it and shows any exception in a
 * message box instead of throwing it. The connection stays open between calls until
 * CloseConnection is called.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace JednoduchyEW.DataMapper
{
	public class DataBase	
	{
		private static DataBase m_instance;
		private OleDbConnection m_connection ;
		private OleDbCommand m_command ;
		private OleDbDataReader m_reader;


	    //connection string
	    private string m_connectionString = "";
	
		public string ConnectionString
		{
			set{m_connectionString = value;
			}
		}

		/// <summary>
		/// The first call creates the instance and sets its connection string, and later calls
		/// return that same object.
		/// </summary>
		public static DataBase GetInstance()
		{
			if (m_instance == null) 
			{
				m_instance = new DataBase();
				m_instance.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" 
					+ "Data Source=" + Application.StartupPath +"\\slovnik.mdb;Jet OLEDB:Database Password=<database-password>";
				
			}
			return m_instance;
		}

		private DataBase()
		{
            // The constructor runs before GetInstance assigns ConnectionString, so the connection
            // starts with an empty string; each method copies the real string onto it just before
            // Open.
            m_connection = new OleDbConnection(m_connectionString);	

			//declare a command object
			m_command = new OleDbCommand();	
		}

		public void CloseConnection()
		{
			// Only an open connection is closed, so a repeated call does nothing.
			if(m_connection.State == ConnectionState.Open)
				m_connection.Close();
		}

		public OleDbDataReader Select(string queryString)
		{
			try
			{
				// Only the Closed state triggers a reopen, so any other state goes straight to
				// running the command.
				if (m_connection.State == ConnectionState.Closed)
				{
					m_connection.ConnectionString = m_connectionString;
					m_connection.Open();	//open a database connection
				}

				m_command.CommandText = queryString;
				m_command.Connection = m_connection;

				// The reader stays tied to the shared connection; while it is open, the connection
				// cannot run another command, so a further call fails and only shows a message box
				// until the caller closes the reader.
				m_reader = m_command.ExecuteReader();

				return m_reader;
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
				// Callers receive null on any failure and must check for it before reading.
				return null;
			}
			
		}


	    /// <summary>
	    /// Insert, Update, Delete and ExecuteStatement run the same steps and return nothing, so a
	    /// caller cannot tell a failed statement from a successful one.
	    /// </summary>
	    public void Insert(string insertStatement)
		{
			try
			{
				if (m_connection.State == ConnectionState.Closed)
				{
					m_connection.ConnectionString = m_connectionString;
					m_connection.Open();	//open a database connection
				}

				m_command.CommandText = insertStatement;
				m_command.Connection = m_connection;

				m_command.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}


		public void Update(string updateStatement)
		{
			try
			{
				if (m_connection.State == ConnectionState.Closed)
				{
					m_connection.ConnectionString = m_connectionString;
					m_connection.Open();	//open a database connection
				}

				m_command.CommandText = updateStatement;
				m_command.Connection = m_connection;

				m_command.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}

		public void Delete(string deleteStatement)
		{
			try
			{
				if (m_connection.State == ConnectionState.Closed)
				{
					m_connection.ConnectionString = m_connectionString;
					m_connection.Open();	//open a database connection
				}

				m_command.CommandText = deleteStatement;
				m_command.Connection = m_connection;

				m_command.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}

		public void ExecuteStatement(string Statement)
		{
			try
			{
				if (m_connection.State == ConnectionState.Closed)
				{
					m_connection.ConnectionString = m_connectionString;
					m_connection.Open();	//open a database connection
				}

				m_command.CommandText = Statement;
				m_command.Connection = m_connection;

				m_command.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}
	}
}
