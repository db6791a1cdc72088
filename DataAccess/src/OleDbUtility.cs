using System.Data.Common;
using System.Data.OleDb;

namespace DataAccess
{
    public class OleDbUtility : DbUtility
    {
        public OleDbUtility(string connectString) : base(connectString) { }

        protected override DbConnection CreateConnection() { return new OleDbConnection(); }
        protected override DbDataAdapter CreateAdapter() { return new OleDbDataAdapter(); }
        // OleDb按位置绑定参数
        protected override string ParameterName(int n) { return "?"; }
    }
}
