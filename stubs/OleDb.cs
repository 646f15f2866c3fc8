// Stand-in for the System.Data.OleDb members that MDBHelper and FormField call: the Access engine
// cannot run here, so each type hands on to Mono.Data.Sqlite, and the connection opens the file
// named by the connection string's Data Source. Compiled into the program, these types take the
// place of System.Data's (warning CS0436).
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            // Journal Mode=Default keeps the file's own journal mode (WAL); Mono.Data.Sqlite would
            // otherwise reset it to DELETE at every open.
            Inner = new SqliteConnection("Data Source=" + builder["Data Source"] + ";Journal Mode=Default");
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly SqliteCommand Command;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            Command = command;
        }

        // OleDb binds each "?" by order, whatever its name; an unnamed SQLite parameter does the same.
        public void AddWithValue(string parameterName, object value)
        {
            Command.Parameters.Add(new SqliteParameter { Value = value });
        }
    }

    public class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand Inner = new SqliteCommand();

        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection(Inner);
        }

        public CommandType CommandType
        {
            set { Inner.CommandType = value; }
        }

        public string CommandText
        {
            get { return Inner.CommandText; }
            set { Inner.CommandText = value; }
        }

        public OleDbConnection Connection
        {
            set { Inner.Connection = value.Inner; }
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return Inner.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OleDbDataReader(Inner.ExecuteReader(behavior));
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader inner;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            inner = reader;
        }

        public bool HasRows
        {
            get { return inner.HasRows; }
        }

        public bool Read()
        {
            return inner.Read();
        }

        public string GetString(int ordinal)
        {
            return inner.GetString(ordinal);
        }

        public void Close()
        {
            inner.Close();
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        private readonly SqliteDataAdapter inner;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            inner = new SqliteDataAdapter(selectCommand.Inner);
        }

        public int Fill(DataTable dataTable)
        {
            return inner.Fill(dataTable);
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }
}
