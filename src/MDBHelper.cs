/*
 * Runs parameterized queries and updates against a Table.mdb file through OleDb, locating the file
 * from the Standard value. Every public call builds its command through CreateCommand, which opens
 * the shared connection. ExecuteNonQuery and GetDataTable then dispose the command and close the
 * connection, even when the call throws. GetReader instead leaves the connection open for the
 * reader it returns.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace MIVOLOR
{
    /// <summary>
    /// Each ExecuteNonQuery and GetDataTable opens the connection and closes it before returning, so
    /// no connection stays open between calls.
    /// </summary>
    class MDBHelper
    {
        /// <summary>
        /// Created lazily by Open and set back to null by Close, so the first call after a Close
        /// builds a new connection.
        /// </summary>
        OleDbConnection con;

        public string Standard
        {
            get { return standard; }
            set { standard = value; }
        }

        string standard = "";

        public MDBHelper(string arg)
        {
            Standard = arg;
        }
        /// <summary>
        /// 打开数据库
        /// </summary>
        private void Open()
        {
            //获取数据库的路径
            string relativePath = "Edpslib\\";
            string dataBaseName = "Table.mdb";
            ZWPATHSERVICELib.ZWPath path = new ZWPATHSERVICELib.ZWPath();
            // Standard selects the style directory against which the path service resolves
            // "Edpslib\\"; Table.mdb is then appended to the result.
            path.StyleDir = Standard;
            string absolutePath = path.get_ZWPath(relativePath) + dataBaseName;
            //创建数据库连接
            if (con == null)
                con = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + absolutePath);
            // A connection that is still open is reused, and one closed by a finished reader is
            // reopened.
            if (con.State == System.Data.ConnectionState.Closed)
                con.Open();
        }

        private OleDbCommand CreateCommand(string sqlStr, params object[] values)
        {
            Open();
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sqlStr;
            cmd.Connection = con;
            if (values != null)
            {
                foreach (object value in values)
                    cmd.Parameters.AddWithValue("?", value ?? "");
            }
            return cmd;
        }

        /// <summary>
        /// 更改表数据
        /// </summary>
        /// <param name="sqlStr">在表中执行操作的SQL语句</param>
        public bool ExecuteNonQuery(string sqlStr)
        {
            // Same as calling the parameterized overload with no values.
            return ExecuteNonQuery(sqlStr, new object[0]);
        }

        /// <summary>
        /// 更改表数据（参数按 ? 的顺序传入）
        /// </summary>
        public bool ExecuteNonQuery(string sqlStr, params object[] values)
        {
            OleDbCommand cmd = CreateCommand(sqlStr, values);
            int recordsAffected;
            try
            {
                // On failure the command and connection are released and the original exception is
                // rethrown.
                recordsAffected = cmd.ExecuteNonQuery();
            }
            catch
            {
                cmd.Dispose();
                Close();
                throw;
            }
            // Both -1 and 0 rows affected report false. The command and connection are closed on
            // every path.
            if (recordsAffected == -1 || recordsAffected == 0)
            {
                cmd.Dispose();
                Close();
                return false;
            }
            else
            {
                cmd.Dispose();
                Close();
                return true;
            }
        }

        /// <summary>
        /// 返回数据表
        /// </summary>
        /// <param name="sqlStr">用于设置或获取要对数据源执行的Transact-SQL 语句或存储过程</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTable(string sqlStr)
        {
            return GetDataTable(sqlStr, new object[0]);
        }

        /// <summary>
        /// 返回数据表（参数按 ? 的顺序传入）
        /// </summary>
        public DataTable GetDataTable(string sqlStr, params object[] values)
        {
            DataTable dt = new DataTable();
            OleDbCommand cmd = CreateCommand(sqlStr, values);
            OleDbDataAdapter oda = new OleDbDataAdapter(cmd);
            try
            {
                // On failure the command, connection and adapter are released and the original
                // exception is rethrown.
                oda.Fill(dt);
            }
            catch
            {
                cmd.Dispose();
                Close();
                oda.Dispose();
                throw;
            }
            cmd.Dispose();
            Close();
            oda.Dispose();
            return dt;
        }

        public OleDbDataReader GetReader(string sqlStr)
        {

            OleDbCommand cmd = CreateCommand(sqlStr);
            // With CloseConnection, closing the reader closes the connection. The caller owns the
            // reader and must close it, and con stays set, so the next Open reopens it.
            OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            return dr;
        }
        /// <summary>
        /// 关闭连接
        /// </summary>
        private void Close()
        {
            if (con != null)
            {
                con.Close();
            }
            // Dropping the reference makes the next Open build a fresh connection.
            con = null;
        }
    }
}
