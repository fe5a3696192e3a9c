/*
 * Provides static data access for a Doc table through OleDb, reading the connection string named
 * connectionString from the application config when the class is first used. Each public write
 * method opens its own connection and transaction, then hands the command to an internal worker
 * that sets the SQL and its parameters. It then commits, or on an OleDbException rolls back and
 * rethrows. Read methods fill a DataTable through a data adapter and differ in how they report
 * failure. OpenCount bumps OpenCount and stamps LastOpenTime, the two columns that GetRecentDoc
 * and GetHotDoc rank by.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Configuration;

namespace MyNotepad
{
    class db
    {
        /// <summary>
        /// Read once by the static initializer. If the config has no entry named connectionString,
        /// the indexer yields null and the first use of db fails with a type initialization error.
        /// </summary>
        public static string connectionString = ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString;
        /// <summary>
        /// Applied as OleDbCommand.CommandTimeout, which ADO.NET counts in seconds.
        /// </summary>
        public static int TranTimeOut = 60000;

        /// <summary>
        /// Returns the largest DocId in Doc after the insert as the id of the new row. That value
        /// is read inside the same transaction, before it commits.
        /// </summary>
        public static int InsertDocTran(string DocTitle, string Content, string DateAndTime)
        {
            using (OleDbConnection con = new OleDbConnection(connectionString))
            {
                con.Open();
                OleDbCommand comm = new OleDbCommand();
                comm.Connection = con;
                // BeginTransaction needs an open connection, so it follows Open. The command must
                // also be given the transaction, or OleDb refuses to execute it on a connection
                // with a pending transaction.
                OleDbTransaction trans = con.BeginTransaction();
                comm.CommandTimeout = TranTimeOut;
                comm.Transaction = trans;
                try
                {
                    InsertDoc(comm
                        , DocTitle
                        , Content
                        , DateAndTime);

                    comm.CommandText = "Select Max(DocId) from Doc";
                    // ExecuteScalar returns the aggregate boxed as an object, and the cast to int
                    // requires DocId to be a 32-bit integer column.
                    int docid = (int)comm.ExecuteScalar();
                    trans.Commit();
                    return docid;
                }
                catch (OleDbException ex)
                {
                    // Only an OleDbException leads to this explicit rollback and rethrow; any
                    // other exception type leaves the block without one.
                    trans.Rollback();
                    throw ex;
                }
                finally
                {
                    comm.Dispose();
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Fills the passed command instead of opening a connection, so it runs inside the caller's
        /// transaction and the caller owns connection, transaction and disposal. OleDb binds
        /// parameters by position, not by name, so each Add must follow the order of the
        /// placeholders in the SQL.
        /// </summary>
        internal static bool InsertDoc(OleDbCommand Comm
            , string DocTitle
            , string Content
            , string DateAndTime)
        {
            Comm.CommandText = "Insert into Doc" +
                                "( DocTitle" +
                                ", Content" +
                                ", DateAndTime" +
                                ")" +
                                "values( @DocTitle" +
                                ", @Content" +
                                ", @DateAndTime" +
                                ")";
            // Clearing first keeps parameters left on a reused command from shifting the
            // positional binding.
            Comm.Parameters.Clear();

            Comm.Parameters.Add("@DocTitle", OleDbType.VarChar, 255).Value = DocTitle;
            // No size is given for Content, so it is not capped here the way DocTitle is capped at
            // 255.
            Comm.Parameters.Add("@Content", OleDbType.VarChar).Value = Content;
            // DateAndTime arrives as a string and the provider converts it to a timestamp; a
            // string it cannot convert makes ExecuteNonQuery throw.
            Comm.Parameters.Add("@DateAndTime", OleDbType.DBTimeStamp).Value = DateAndTime;
            Comm.ExecuteNonQuery();

            return true;
        }

        /// <summary>
        /// Updates only Content of the row with this DocId, in its own transaction. It returns true
        /// whenever no exception is thrown, even if no row has that id.
        /// </summary>
        public static bool UpdateDocTran(string Content
            , int DocId)
        {
            using (OleDbConnection con = new OleDbConnection(connectionString))
            {
                con.Open();
                OleDbCommand comm = new OleDbCommand();
                comm.Connection = con;
                OleDbTransaction trans = con.BeginTransaction();
                comm.CommandTimeout = TranTimeOut;
                comm.Transaction = trans;
                try
                {
                    UpdateDoc(comm
                        , Content
                        , DocId);
                    trans.Commit();
                    return true;
                }
                catch (OleDbException ex)
                {
                    trans.Rollback();
                    throw ex;
                }
                finally
                {
                    comm.Dispose();
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Content-only worker. The placeholder order, Content then DocId, matches the Add order.
        /// </summary>
        internal static bool UpdateDoc(OleDbCommand Comm
            , string Content
            , int DocId)
        {
            Comm.CommandText = "Update Doc set " +
                                "Content = @Content" +
                                " where " +
                                " DocId = @DocId";
            Comm.Parameters.Clear();

            Comm.Parameters.Add("@Content", OleDbType.VarChar).Value = Content;
            Comm.Parameters.Add("@DocId", OleDbType.Integer).Value = DocId;
            Comm.ExecuteNonQuery();

            return true;
        }
        /// <summary>
        /// Works like the content-only overload but also replaces DocTitle; DateAndTime is left
        /// unchanged.
        /// </summary>
        public static bool UpdateDocTran(string DocTitle
            , string Content
            , int DocId)
        {
            using (OleDbConnection con = new OleDbConnection(connectionString))
            {
                con.Open();
                OleDbCommand comm = new OleDbCommand();
                comm.Connection = con;
                OleDbTransaction trans = con.BeginTransaction();
                comm.CommandTimeout = TranTimeOut;
                comm.Transaction = trans;
                try
                {
                    UpdateDoc(comm
                        , DocTitle
                        , Content
                        , DocId);
                    trans.Commit();
                    return true;
                }
                catch (OleDbException ex)
                {
                    trans.Rollback();
                    throw ex;
                }
                finally
                {
                    comm.Dispose();
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Worker for the title-and-content update. The SQL order DocTitle, Content, DocId is the
        /// binding order of the Adds below.
        /// </summary>
        internal static bool UpdateDoc(OleDbCommand Comm
            , string DocTitle
            , string Content
            , int DocId)
        {
            Comm.CommandText = "Update Doc set " +
                                " DocTitle = @DocTitle" +
                                ", Content = @Content" +
                                " where " +
                                " DocId = @DocId";
            Comm.Parameters.Clear();

            Comm.Parameters.Add("@DocTitle", OleDbType.VarChar, 255).Value = DocTitle;
            Comm.Parameters.Add("@Content", OleDbType.VarChar).Value = Content;
            Comm.Parameters.Add("@DocId", OleDbType.Integer).Value = DocId;
            Comm.ExecuteNonQuery();

            return true;
        }


        /// <summary>
        /// Sets title and timestamp in one statement written inline rather than through a worker,
        /// inside its own transaction.
        /// </summary>
        public static bool UpdateDocTitle(string DocTitle
            , string DateAndTime
            , int DocId)
        {
            using (OleDbConnection con = new OleDbConnection(connectionString))
            {
                con.Open();
                OleDbCommand comm = new OleDbCommand();
                comm.Connection = con;
                OleDbTransaction trans = con.BeginTransaction();
                comm.CommandTimeout = TranTimeOut;
                comm.Transaction = trans;
                try
                {
                    comm.CommandText = "Update Doc set " +
                                " DocTitle = @DocTitle" +
                                ",DateAndTime=@DateAndTime" +
                                " where " +
                                " DocId = @DocId";
                    comm.Parameters.Clear();

                    comm.Parameters.Add("@DocTitle", OleDbType.VarChar, 255).Value = DocTitle;
                    comm.Parameters.Add("@DateAndTime", OleDbType.DBTimeStamp).Value = DateAndTime;
                    comm.Parameters.Add("@DocId", OleDbType.Integer).Value = DocId;
                    comm.ExecuteNonQuery();

                    trans.Commit();
                    return true;
                }
                catch (OleDbException ex)
                {
                    trans.Rollback();
                    throw ex;
                }
                finally
                {
                    comm.Dispose();
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Deletes the row by id in a transaction. A missing id deletes nothing and still returns
        /// true.
        /// </summary>
        public static bool DeleteDocTran(int DocId)
        {
            using (OleDbConnection con = new OleDbConnection(connectionString))
            {
                con.Open();
                OleDbCommand comm = new OleDbCommand();
                comm.Connection = con;
                OleDbTransaction trans = con.BeginTransaction();
                comm.CommandTimeout = TranTimeOut;
                comm.Transaction = trans;
                try
                {
                    DeleteDoc(comm
                        , DocId);
                    trans.Commit();
                    return true;
                }
                catch (OleDbException ex)
                {
                    trans.Rollback();
                    throw ex;
                }
                finally
                {
                    comm.Dispose();
                    con.Close();
                }
            }
        }
        internal static bool DeleteDoc(OleDbCommand Comm
            , int DocId)
        {
            Comm.CommandText = "Delete from Doc " +
                                "where " +
                                " DocId = @DocId";
            Comm.Parameters.Clear();

            Comm.Parameters.Add("@DocId", OleDbType.Integer).Value = DocId;
            Comm.ExecuteNonQuery();

            return true;
        }

        /// <summary>
        /// Lists id, title and timestamp of every row, newest DateAndTime first, with an added
        /// Selected column that callers can tick. Any exception, including a failed connection, is
        /// swallowed and returns null, so callers must check for null.
        /// </summary>
        public static DataTable GetDoc()
        {
            OleDbConnection con = new OleDbConnection(connectionString);
            try
            {
                string strCmd = "Select " +
                                    "DocId" +
                                    ", DocTitle" +
                                    ", DateAndTime" +
                                    " from Doc" + " order by DateAndTime DESC";
                OleDbCommand comm = new OleDbCommand(strCmd, con);
                OleDbDataAdapter oda = new OleDbDataAdapter();
                oda.SelectCommand = comm;
                DataSet ds = new DataSet();
                // Fill opens the closed connection itself and closes it again when done, so no
                // Open call is needed.
                oda.Fill(ds);
                DataTable dt = ds.Tables[0];
                // DefaultValue applies only to rows added later. The loop therefore sets false on
                // the rows already filled, which would otherwise hold DBNull.
                dt.Columns.Add("Selected", typeof(bool)).DefaultValue = false;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["Selected"] = false;
                }
                return dt;
            }
            catch
            {
                return null;
            }
            finally
            {
                if (con != null) con.Dispose();
            }

        }
        /// <summary>
        /// Searches by substring: type 0 matches DocTitle, and any other value matches Content. For
        /// Key "abc" the parameter becomes "%abc%", which matches any text containing abc. Unlike
        /// GetDoc(), there is no catch, so failures reach the caller.
        /// </summary>
        public static DataTable GetDocs(string Key,int type)
        {
            OleDbConnection con = new OleDbConnection(connectionString);
            try
            {
                string strCmd = "";
                if (type == 0)
                {
                    strCmd = "Select " +
                                       "DocId" +
                                       ", DocTitle" +
                                       ", DateAndTime" +
                                       " from Doc"
                                        + " where DocTitle like @Key"
                                        + " order by DateAndTime DESC";
                }
                else
                {
                    strCmd = "Select " +
                                       "DocId" +
                                       ", DocTitle" +
                                       ", DateAndTime" +
                                       " from Doc"
                                        + " where Content like @Key"
                                        + " order by DateAndTime DESC";
                }
                OleDbCommand comm = new OleDbCommand(strCmd, con);
                comm.Parameters.Add("@Key", OleDbType.VarChar).Value = "%" + Key + "%";

                OleDbDataAdapter oda = new OleDbDataAdapter();
                oda.SelectCommand = comm;
                DataSet ds = new DataSet();
                oda.Fill(ds);
                DataTable dt = ds.Tables[0];
                dt.Columns.Add("Selected", typeof(bool)).DefaultValue = false;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["Selected"] = false;
                }
                return dt;
            }
            finally
            {
                if (con != null) con.Dispose();
            }

        }

        /// <summary>
        /// Returns every column of the row with this DocId. An unknown id gives an empty table;
        /// null comes back only when an exception is caught.
        /// </summary>
        public static DataTable GetDoc(int DocId)
        {
            using (OleDbConnection con = new OleDbConnection(connectionString))
            {
                try
                {
                    string strCmd = "Select " +
                                        "*" +
                                        " from Doc" +
                                        "  where " +
                                        "  DocId = @DocId";
                    OleDbCommand comm = new OleDbCommand(strCmd, con);
                    comm.Parameters.Add("@DocId", OleDbType.Integer).Value = DocId;
                    OleDbDataAdapter oda = new OleDbDataAdapter();
                    oda.SelectCommand = comm;
                    DataSet ds = new DataSet();
                    oda.Fill(ds);
                    DataTable dt = ds.Tables[0];
                    return dt;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns up to 15 rows that have been opened at least once, most recently opened first,
        /// with DocId ordering rows that share a LastOpenTime. Returns null on any exception.
        /// </summary>
        public static DataTable GetRecentDoc()
        {
            using (OleDbConnection con = new OleDbConnection(connectionString))
            {
                try
                {
                    string strCmd = "Select top 15 DocId, DocTitle, DateAndTime from Doc where LastOpenTime is not null order by LastOpenTime DESC,DocId";
                    OleDbCommand comm = new OleDbCommand(strCmd, con);
                    OleDbDataAdapter oda = new OleDbDataAdapter();
                    oda.SelectCommand = comm;
                    DataSet ds = new DataSet();
                    oda.Fill(ds);
                    DataTable dt = ds.Tables[0];
                    return dt;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns up to 15 rows with a positive OpenCount, most opened first, with DocId ascending
        /// among equal counts. Returns null on any exception.
        /// </summary>
        public static DataTable GetHotDoc()
        {
            using (OleDbConnection con = new OleDbConnection(connectionString))
            {
                try
                {
                    string strCmd = "Select top 15 DocId, DocTitle, DateAndTime from Doc where OpenCount > 0 order by OpenCount DESC,DocId";
                    OleDbCommand comm = new OleDbCommand(strCmd, con);
                    OleDbDataAdapter oda = new OleDbDataAdapter();
                    oda.SelectCommand = comm;
                    DataSet ds = new DataSet();
                    oda.Fill(ds);
                    DataTable dt = ds.Tables[0];
                    return dt;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Records one open of a document, which feeds GetRecentDoc and GetHotDoc. It runs a single
        /// statement without a transaction. The timestamp is DateTime.Now formatted as a string in
        /// the current culture and then converted by the provider.
        /// </summary>
        public static bool OpenCount(int DocId)
        {
            using (OleDbConnection con = new OleDbConnection(connectionString))
            {
                con.Open();
                OleDbCommand comm = new OleDbCommand();
                comm.Connection = con;

                try
                {
                    comm.CommandText = "update Doc set OpenCount = OpenCount + 1," +
                                        "LastOpenTime = @Now where DocId=@DocId";
                    comm.Parameters.Add("@Now", OleDbType.DBTimeStamp).Value = DateTime.Now.ToString();
                    comm.Parameters.Add("@DocId", OleDbType.Integer).Value = DocId;
                    comm.ExecuteNonQuery();

                    return true;

                }
                catch (OleDbException ex)
                {
                    throw ex;
                }
                finally
                {
                    comm.Dispose();
                    con.Close();
                }
            }
        }
    }
}
