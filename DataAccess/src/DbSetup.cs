using System;
using System.IO;

namespace DataAccess
{
    public static class DbSetup
    {
        /// <summary>
        /// 为 schema\&lt;name&gt;.sql 创建缺少的 data\&lt;name&gt;.db3 并执行脚本（语句以行尾的';'分隔）
        /// </summary>
        public static void Prepare(string startupPath)
        {
            string schemaFolder = Path.Combine(startupPath, "schema");
            if (!Directory.Exists(schemaFolder))
            {
                return;
            }
            foreach (string sqlFile in Directory.GetFiles(schemaFolder, "*.sql"))
            {
                string dbFile = Path.Combine(Path.Combine(startupPath, "data"), Path.GetFileNameWithoutExtension(sqlFile) + ".db3");
                if (File.Exists(dbFile))
                {
                    continue;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(dbFile));
                string script = File.ReadAllText(sqlFile).Replace("\r\n", "\n");
                DbUtility du = new SQLiteDbUtility("Data Source=" + dbFile).BeginTransaction();
                try
                {
                    foreach (string statement in script.Split(new string[] { ";\n" }, StringSplitOptions.None))
                    {
                        string s = statement.Trim().TrimEnd(';');
                        if (s.Replace("\n", "").Trim() != "" && !IsComment(s))
                        {
                            du.ExecuteNonQuery(s);
                        }
                    }
                    du.Commit();
                }
                catch
                {
                    du.Rollback();
                    File.Delete(dbFile);
                    throw;
                }
            }
        }

        // 仅由注释行组成的片段
        private static bool IsComment(string s)
        {
            foreach (string line in s.Split('\n'))
            {
                if (line.Trim() != "" && !line.Trim().StartsWith("--"))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
