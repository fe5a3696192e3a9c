// Stand-in for the Windows OLE DB provider, which Mono leaves unimplemented. It is compiled into
// the program so that its types take the place of System.Data's, and it hands every call on to
// SQLite through Mono.Data.Sqlite. It has only the members that db.cs calls.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        VarChar,
        Integer,
        DBTimeStamp
    }

    public class OleDbException : Exception
    {
        public OleDbException(SqliteException inner) : base(inner.Message, inner)
        {
        }
    }

    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        /// <summary>
        /// Only Data Source is read: |DataDirectory| is the program's base folder, and backslashes
        /// are folder separators.
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            string file = Regex.Match(connectionString, "Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
            file = file.Replace("|DataDirectory|", AppDomain.CurrentDomain.BaseDirectory).Replace('\\', '/');
            Sqlite = new SqliteConnection("Data Source=" + file);
        }

        public void Open()
        {
            Sqlite.Open();
        }

        public void Close()
        {
            Sqlite.Close();
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Sqlite.BeginTransaction());
        }
    }

    public class OleDbTransaction
    {
        internal SqliteTransaction Sqlite;

        internal OleDbTransaction(SqliteTransaction sqlite)
        {
            Sqlite = sqlite;
        }

        public void Commit()
        {
            Sqlite.Commit();
        }

        public void Rollback()
        {
            Sqlite.Rollback();
        }
    }

    public class OleDbParameter
    {
        internal OleDbType Type;
        public object Value;
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter Add(string name, OleDbType type)
        {
            OleDbParameter parameter = new OleDbParameter();
            parameter.Type = type;
            Add(parameter);
            return parameter;
        }

        public OleDbParameter Add(string name, OleDbType type, int size)
        {
            return Add(name, type);
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbConnection Connection;
        public string CommandText;
        public int CommandTimeout;
        public OleDbTransaction Transaction;
        public OleDbParameterCollection Parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public int ExecuteNonQuery()
        {
            return Run(command => command.ExecuteNonQuery());
        }

        /// <summary>
        /// SQLite's 64-bit integers come back as Int32, as OLE DB gives them.
        /// </summary>
        public object ExecuteScalar()
        {
            object value = Run(command => command.ExecuteScalar());
            return value is long ? (object)Convert.ToInt32(value) : value;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Parameters bind by position: the n-th @name in CommandText takes the n-th parameter.
        /// "select top N ..." becomes "select ... limit N", and a DBTimeStamp value is stored as a
        /// timestamp. An engine error is thrown as OleDbException.
        /// </summary>
        internal T Run<T>(Func<SqliteCommand, T> run)
        {
            int position = 0;
            string sql = Regex.Replace(CommandText, @"@\w+", match => "@p" + position++);
            sql = Regex.Replace(sql, @"^\s*select\s+top\s+(\d+)(.*)$", "select$2 limit $1", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            SqliteCommand command = new SqliteCommand(sql, Connection.Sqlite);
            if (Transaction != null) command.Transaction = Transaction.Sqlite;
            for (int i = 0; i < Parameters.Count; i++)
            {
                object value = Parameters[i].Value;
                if (Parameters[i].Type == OleDbType.DBTimeStamp) value = Convert.ToDateTime(value);
                command.Parameters.AddWithValue("@p" + i, value);
            }
            try
            {
                return run(command);
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex);
            }
        }
    }

    public class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand;

        /// <summary>
        /// Adds one table of the rows read, opening and closing the connection when it is closed.
        /// Integer columns are Int32, as OLE DB gives them.
        /// </summary>
        public int Fill(DataSet dataSet)
        {
            SqliteConnection connection = SelectCommand.Connection.Sqlite;
            bool closed = connection.State == ConnectionState.Closed;
            if (closed) connection.Open();
            try
            {
                DataTable table = dataSet.Tables.Add();
                using (SqliteDataReader reader = SelectCommand.Run(command => command.ExecuteReader()))
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        Type type = reader.GetFieldType(i);
                        table.Columns.Add(reader.GetName(i), type == typeof(long) ? typeof(int) : type);
                    }
                    object[] values = new object[reader.FieldCount];
                    while (reader.Read())
                    {
                        reader.GetValues(values);
                        table.Rows.Add(values);
                    }
                }
                return table.Rows.Count;
            }
            finally
            {
                if (closed) connection.Close();
            }
        }
    }
}
