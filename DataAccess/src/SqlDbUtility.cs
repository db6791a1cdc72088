using System.Data.Common;
using System.Data.SqlClient;

namespace DataAccess
{
    public class SqlDbUtility : DbUtility
    {
        public SqlDbUtility(string connectString) : base(connectString) { }

        protected override DbConnection CreateConnection() { return new SqlConnection(); }
        protected override DbDataAdapter CreateAdapter() { return new SqlDataAdapter(); }
        protected override string ParameterName(int n) { return "@p" + n; }
    }
}
