using System;

namespace DataAccess
{
    public class DbFactory
    {
        /// <summary>
        /// 按引擎类型（sqlite、mssql、access）创建数据库操作对象
        /// </summary>
        public DbUtility Create(string dataBaseType, string connectString)
        {
            switch (dataBaseType)
            {
                case "sqlite":
                    return new SQLiteDbUtility(connectString);
                case "mssql":
                    return new SqlDbUtility(connectString);
                case "access":
                    return new OleDbUtility(connectString);
            }
            throw new NotSupportedException("不支持的数据库引擎：" + dataBaseType);
        }
    }
}
