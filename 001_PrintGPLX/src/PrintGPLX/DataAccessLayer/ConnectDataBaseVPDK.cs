/*
 * Mirrors ConnectDataBaseGPLX exactly, except that the connection string comes from the conn
 * setting. The scalar and non-query calls open a new connection, run the shared sqlCommand and
 * disconnect in finally. The reader call leaves its connection to the returned reader, and the
 * table call lets SqlDataAdapter.Fill open and close the connection itself.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using PrintGPLX.Config;

namespace PrintGPLX.DataAccessLayer
{
    class ConnectDataBaseVPDK
    {
        private Properties.Settings setting = new Properties.Settings();
        private SqlConnection sqlConnection;
        private SqlCommand sqlCommand;
        private string strConn = null;
        public ConnectDataBaseVPDK()
        {
            // The conn setting feeds every connection built by this class, including those created
            // in connect() and commandResultDataTable.
            this.strConn = setting.conn;
            this.sqlConnection = new SqlConnection(strConn);
        }
        public void connect()
        {
            try
            {
                // Each call builds a new SqlConnection, which is always Closed at first, so Open
                // always runs.
                sqlConnection = new SqlConnection(this.strConn);
                if (sqlConnection.State == ConnectionState.Closed || sqlConnection.State == ConnectionState.Broken)
                {
                    sqlConnection.Open();

                }
            }
            catch
            {
                // The warning is shown first, and then the original exception propagates to the
                // caller unchanged.
                MessageBox.Show(mMessengeBox.ERROR_CONNECT, mMessengeBox.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw;
            }
        }
        /// <summary>
        /// Releases the connection and sets the field to null, so this must be paired with a
        /// preceding connect.
        /// </summary>
        public void disconnect()
        {
            sqlConnection.Close();
            sqlConnection.Dispose();
            sqlConnection = null;
        }
        public object commandResult(string strCommand, SqlParameter[] sqlParameter)
        {
            try
            {
                connect();
                sqlCommand = new SqlCommand();
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = strCommand;
                // A parameter array that is null or has no items leaves the command without
                // parameters.
                if (sqlParameter != null && sqlParameter.Length > 0)
                {
                    sqlCommand.Parameters.AddRange(sqlParameter);
                }
                // Returns the first cell of the result; it is null for an empty result and
                // DBNull.Value for a NULL cell.
                return sqlCommand.ExecuteScalar();
            }
            finally
            {
                disconnect();
            }
        }

        public SqlDataReader commandResultEntites(string strCommand, SqlParameter[] sqlParameter)
        {
            try
            {
                connect();
                sqlCommand = new SqlCommand();
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = strCommand;
                if (sqlParameter != null && sqlParameter.Length > 0)
                {
                    sqlCommand.Parameters.AddRange(sqlParameter);
                }
                // The returned reader owns the connection: closing or disposing it closes the
                // connection, which is why no disconnect follows.
                return sqlCommand.ExecuteReader(CommandBehavior.CloseConnection);
            }
            finally {
            }
        }

        public void commandNoneResult(string strCommand, SqlParameter[] sqlParameter)
        {
            try
            {
                connect();
                sqlCommand = new SqlCommand();
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = strCommand;
                if (sqlParameter != null && sqlParameter.Length > 0)
                {
                    sqlCommand.Parameters.AddRange(sqlParameter);
                }
                sqlCommand.ExecuteNonQuery();
            }
            finally
            {
                disconnect();
            }
        }

        public DataTable commandResultDataTable(string strCommand, SqlParameter[] sqlParameter)
        {
            try
            {
                // Left closed on purpose, because SqlDataAdapter.Fill opens it for the query and
                // closes it again afterwards.
                sqlConnection = new SqlConnection(this.strConn);
                sqlCommand = new SqlCommand();
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = strCommand;
                if (sqlParameter != null && sqlParameter.Length > 0)
                {
                    sqlCommand.Parameters.AddRange(sqlParameter);
                }
                DataTable dt = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter(sqlCommand))
                {
                    da.Fill(dt);
                }
                // An empty result produces a DataTable with zero rows, never null.
                return dt;
            }
            finally
            {
            }
        }
    }
}
