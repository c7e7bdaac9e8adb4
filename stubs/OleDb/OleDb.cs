/*
 * Stand-in for the OLE DB data provider that reaches the Access database on Windows. Mono's
 * System.Data.OleDb is not implemented, so these classes, with only the members DBConnection calls,
 * hand the work to Mono.Data.Sqlite; they shadow the framework's types of the same names.
 */
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { Binary }

    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            Inner = new SqliteConnection(connectionString);
        }

        public void Open() { Inner.Open(); }
        public void Close() { Inner.Close(); }
        public void Dispose() { Inner.Dispose(); }
    }

    public class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType type, int size) { }
        public object Value { get; set; }
    }

    /// <summary>
    /// Binds each value unnamed, in the order added, as OLE DB binds its positional "?" markers.
    /// </summary>
    public class OleDbParameterCollection
    {
        private readonly SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command) { this.command = command; }

        public void AddWithValue(string name, object value)
        {
            command.Parameters.Add(new SqliteParameter { Value = value });
        }

        public void Add(OleDbParameter parameter)
        {
            AddWithValue(null, parameter.Value);
        }
    }

    public class OleDbCommand
    {
        internal readonly SqliteCommand Inner;

        public OleDbCommand(string commandText, OleDbConnection connection) : this(new SqliteCommand(commandText, connection.Inner)) { }

        internal OleDbCommand(SqliteCommand inner)
        {
            Inner = inner;
            Parameters = new OleDbParameterCollection(inner);
        }

        public OleDbParameterCollection Parameters { get; private set; }
        public int ExecuteNonQuery() { return Inner.ExecuteNonQuery(); }
        public object ExecuteScalar() { return Inner.ExecuteScalar(); }
    }

    public class OleDbDataAdapter
    {
        internal readonly SqliteDataAdapter Inner = new SqliteDataAdapter();
        private OleDbCommand selectCommand;

        public OleDbCommand SelectCommand
        {
            get { return selectCommand; }
            set { selectCommand = value; Inner.SelectCommand = value.Inner; }
        }
        public OleDbCommand UpdateCommand { set { Inner.UpdateCommand = value.Inner; } }
        public int Fill(DataSet dataSet) { return Inner.Fill(dataSet); }
        public int Update(DataTable table) { return Inner.Update(table); }
    }

    public class OleDbCommandBuilder
    {
        private readonly SqliteCommandBuilder inner;

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            inner = new SqliteCommandBuilder(adapter.Inner);
        }

        public OleDbCommand GetUpdateCommand() { return new OleDbCommand(inner.GetUpdateCommand()); }
    }
}
