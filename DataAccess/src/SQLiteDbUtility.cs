using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace DataAccess
{
    public class SQLiteDbUtility : DbUtility
    {
        // Windows路径中的'\'换成本机分隔符，原生SQLite看不到MONO_IOMAP
        public SQLiteDbUtility(string connectString) : base(connectString.Replace('\\', Path.DirectorySeparatorChar)) { }

        protected override DbConnection CreateConnection() { return new SqliteConnection(); }
        protected override DbDataAdapter CreateAdapter() { return new SqliteDataAdapter(); }
        protected override string ParameterName(int n) { return "@p" + n; }
    }
}
