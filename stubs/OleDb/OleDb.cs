// Stand-in for the Jet engine behind DataBase: the members of System.Data.OleDb that DataBase and
// AbstractMapper call, compiled into the program, where they take precedence over the classes of
// System.Data (warning CS0436). They hand the program's SQL, as it is, to SQLite through
// Mono.Data.Sqlite. The Data Source of the connection string names the file; Provider and the
// password are not used.
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        string m_connectionString;
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            m_connectionString = connectionString;
        }

        public string ConnectionString
        {
            get { return m_connectionString; }
            set { m_connectionString = value; }
        }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; }
        }

        /// <summary>
        /// A missing file fails to open, as with Jet.
        /// </summary>
        public void Open()
        {
            string soubor = null;
            foreach (string cast in m_connectionString.Split(';'))
            {
                string[] dvojice = cast.Split(new char[] { '=' }, 2);
                if (dvojice.Length == 2 && dvojice[0].Trim().ToLowerInvariant() == "data source")
                    soubor = dvojice[1].Trim().Replace('\\', '/');
            }
            if (soubor == null || !File.Exists(soubor))
                throw new InvalidOperationException("Databázový soubor nebyl nalezen: " + soubor);

            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = soubor;
            builder.FailIfMissing = true;
            Sqlite = new SqliteConnection(builder.ConnectionString);
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null)
                Sqlite.Close();
            Sqlite = null;
        }
    }

    public class OleDbCommand
    {
        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }

        SqliteCommand Create()
        {
            SqliteCommand command = Connection.Sqlite.CreateCommand();
            command.CommandText = CommandText;
            return command;
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Create().ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Create())
                return command.ExecuteNonQuery();
        }
    }

    public class OleDbDataReader
    {
        SqliteDataReader m_reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            m_reader = reader;
        }

        public int FieldCount
        {
            get { return m_reader.FieldCount; }
        }

        public string GetName(int i)
        {
            return m_reader.GetName(i);
        }

        public bool Read()
        {
            return m_reader.Read();
        }

        public object this[int i]
        {
            get { return m_reader[i]; }
        }

        public void Close()
        {
            m_reader.Close();
        }
    }
}
