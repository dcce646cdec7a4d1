// Stand-in for the Jet OLE DB provider, which cannot be had off Windows: the System.Data.OleDb types
// with only the members that the Access storage (CuteMobileSearch.OleDAL) calls. The work goes to
// System.Data.SQLite on the file that the connection string's Data Source names; Jet's @@IDENTITY is
// SQLite's last_insert_rowid().
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        VarChar = 200
    }

    public class OleDbParameter
    {
        internal readonly string name;

        public OleDbParameter(string name, OleDbType dataType, int size)
        {
            this.name = name;
        }

        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
    }

    public class OleDbConnection : IDisposable
    {
        internal readonly SQLiteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            sqlite = new SQLiteConnection("Data Source=" + builder["Data Source"]);
        }

        public void Open()
        {
            sqlite.Open();
        }

        public void Dispose()
        {
            sqlite.Dispose();
        }
    }

    public class OleDbCommand
    {
        private readonly string sql;
        private readonly OleDbConnection connection;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            this.sql = sql.Replace("@@IDENTITY", "last_insert_rowid()");
            this.connection = connection;
        }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        private SQLiteCommand Prepare()
        {
            SQLiteCommand command = new SQLiteCommand(sql, connection.sqlite);
            foreach (OleDbParameter parameter in Parameters)
            {
                command.Parameters.AddWithValue(parameter.name, parameter.Value);
            }
            return command;
        }

        public int ExecuteNonQuery()
        {
            return Prepare().ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Prepare().ExecuteReader());
        }
    }

    public class OleDbDataReader
    {
        private readonly SQLiteDataReader reader;

        internal OleDbDataReader(SQLiteDataReader reader)
        {
            this.reader = reader;
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Close()
        {
            reader.Close();
        }
    }
}
