using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;

namespace DataAccess
{
    /// <summary>
    /// 数据库操作基类：SQL中的{0}、{1}…按参数绑定，不拼接到语句中
    /// </summary>
    public abstract class DbUtility
    {
        protected string ConnectString;
        private DbConnection TransConn;//事务连接
        private DbTransaction Trans;//事务对象

        protected DbUtility(string connectString)
        {
            ConnectString = connectString;
        }

        protected abstract DbConnection CreateConnection();
        protected abstract DbDataAdapter CreateAdapter();
        /// <summary>
        /// 第n个参数的占位名
        /// </summary>
        protected abstract string ParameterName(int n);

        private DbCommand CreateCommand(string sql, object[] values)
        {
            DbConnection conn = TransConn;
            if (conn == null)
            {
                conn = CreateConnection();
                conn.ConnectionString = ConnectString;
            }
            DbCommand cmd = conn.CreateCommand();
            cmd.Transaction = Trans;
            int n = 0;
            cmd.CommandText = Regex.Replace(sql, @"\{(\d+)\}", delegate(Match m)
            {
                object value = values[int.Parse(m.Groups[1].Value)];
                if (value is Enum)
                {
                    value = Convert.ToInt32(value);
                }
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = ParameterName(n);
                p.Value = value == null ? DBNull.Value : value;
                cmd.Parameters.Add(p);
                return ParameterName(n++);
            });
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
            return cmd;
        }

        private void Done(DbCommand cmd)
        {
            if (Trans == null)
            {
                cmd.Connection.Close();
            }
            cmd.Dispose();
        }

        public int ExecuteNonQuery(string sql, params object[] values)
        {
            DbCommand cmd = CreateCommand(sql, values);
            try
            {
                return cmd.ExecuteNonQuery();
            }
            finally
            {
                Done(cmd);
            }
        }

        /// <summary>
        /// 返回首行首列；整数统一为long（count(*)）
        /// </summary>
        public object ExecuteScalar(string sql, params object[] values)
        {
            DbCommand cmd = CreateCommand(sql, values);
            try
            {
                object o = cmd.ExecuteScalar();
                return o is int ? (long)(int)o : o;
            }
            finally
            {
                Done(cmd);
            }
        }

        /// <summary>
        /// 调用者负责关闭；无事务时关闭读取器即关闭连接
        /// </summary>
        public DbDataReader ExecuteReader(string sql, params object[] values)
        {
            DbCommand cmd = CreateCommand(sql, values);
            try
            {
                return cmd.ExecuteReader(Trans == null ? CommandBehavior.CloseConnection : CommandBehavior.Default);
            }
            catch
            {
                Done(cmd);
                throw;
            }
        }

        public DataSet ExecuteDataSet(string sql, params object[] values)
        {
            DbCommand cmd = CreateCommand(sql, values);
            try
            {
                DbDataAdapter da = CreateAdapter();
                da.SelectCommand = cmd;
                DataSet ds = new DataSet();
                da.Fill(ds);
                return ds;
            }
            finally
            {
                Done(cmd);
            }
        }

        /// <summary>
        /// 打开连接并开始事务，返回绑定该事务的对象
        /// </summary>
        public DbUtility BeginTransaction()
        {
            DbUtility du = (DbUtility)MemberwiseClone();
            du.TransConn = CreateConnection();
            du.TransConn.ConnectionString = ConnectString;
            du.TransConn.Open();
            du.Trans = du.TransConn.BeginTransaction();
            return du;
        }

        public void Commit()
        {
            if (Trans == null)
            {
                throw new InvalidOperationException("没有创建事务");
            }
            Trans.Commit();
            TransConn.Close();
        }

        public void Rollback()
        {
            if (Trans == null)
            {
                throw new InvalidOperationException("没有创建事务");
            }
            Trans.Rollback();
            TransConn.Close();
        }
    }
}
