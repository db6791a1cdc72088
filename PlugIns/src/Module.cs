/*
 * Reads and writes module definitions in the XT_PlugInsModule table and parses their packed column
 * and row strings. Each database method gets its database object from the inherited GetDbUtility,
 * so calls made between StartTrans and CommitTrans or RollBackTrans share one transaction. The
 * readers map a table row to ModuleInfo through string casts. The GetColumnInfo and GetRowInfo
 * overload pairs turn ModuleInfo.Columns and ModuleInfo.Rows into typed arrays, which ModuleDraw
 * uses to lay out a grid.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using FuncUtility;

namespace PlugIns
{
    public class Module:PlugInsBase
    {
        /// <summary>
        /// The {0}..{3} placeholders are filled from the ModuleInfo properties in that order;
        /// returns true when at least one row was affected.
        /// </summary>
        public bool Add(ModuleInfo mi)
        {
            int i_result = GetDbUtility().ExecuteNonQuery("insert into XT_PlugInsModule(ModuleName,ContainerName,Columns,Rows) values({0},{1},{2},{3})", mi.ModuleName, mi.ContainerName, mi.Columns, mi.Rows);
            if (i_result > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Matches on ModuleName only, so the name itself cannot be changed here; returns false
        /// rather than throwing when no row has that name.
        /// </summary>
        public bool Update(ModuleInfo mi)
        {
            int i_result = GetDbUtility().ExecuteNonQuery("update XT_PlugInsModule set ContainerName={0},Columns={1},Rows={2} where ModuleName={3}", mi.ContainerName, mi.Columns, mi.Rows,mi.ModuleName);
            if (i_result > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false, not an exception, when no row matched the name.
        /// </summary>
        public bool Delete(string ModuleName)
        {
            int i_result = GetDbUtility().ExecuteNonQuery("delete from XT_PlugInsModule where ModuleName={0}", ModuleName);
            if(i_result>0){
                return true;
            }
            return false;
        }

        /// <summary>
        /// The unboxing cast to long needs ExecuteScalar to return a boxed Int64; any other numeric
        /// type would throw InvalidCastException.
        /// </summary>
        public bool IsExist(string ModuleName)
        {
            long i_result = (long)GetDbUtility().ExecuteScalar("select count(*) from XT_PlugInsModule where ModuleName={0}", ModuleName);
            if (i_result > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads only the first matching row; when none matches, the returned ModuleInfo is the
        /// freshly created one with all four properties null. A NULL column comes back as DBNull
        /// and makes its string cast throw, and the finally block closes the reader whether or not
        /// reading fails.
        /// </summary>
        public ModuleInfo GetItemByContainerName(string ContainerName)
        {
            ModuleInfo mi = new ModuleInfo();//创建返回对象

            DbDataReader MyDataReader = GetDbUtility().ExecuteReader("select * from XT_PlugInsModule where ContainerName={0}", ContainerName);//创建查询
            try
            {
                if (MyDataReader.Read())
                {
                    mi.ModuleName = (string)MyDataReader["ModuleName"];
                    mi.ContainerName = (string)MyDataReader["ContainerName"];
                    mi.Columns = (string)MyDataReader["Columns"];
                    mi.Rows = (string)MyDataReader["Rows"];
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                MyDataReader.Close();
                MyDataReader.Dispose();
            }
            return mi;//返回结果
        }

        /// <summary>
        /// Same mapping and empty-result behaviour as GetItemByContainerName, but keyed on
        /// ModuleName.
        /// </summary>
        public ModuleInfo GetItem(string ModuleName)
        {
            ModuleInfo mi = new ModuleInfo();//创建返回对象

            DbDataReader MyDataReader = GetDbUtility().ExecuteReader("select * from XT_PlugInsModule where ModuleName={0}", ModuleName);//创建查询
            try
            {
                if (MyDataReader.Read())
                {
                    mi.ModuleName = (string)MyDataReader["ModuleName"];
                    mi.ContainerName = (string)MyDataReader["ContainerName"];
                    mi.Columns = (string)MyDataReader["Columns"];
                    mi.Rows = (string)MyDataReader["Rows"];
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                MyDataReader.Close();
                MyDataReader.Dispose();
            }
            return mi;//返回结果
        }

        /// <summary>
        /// Collects every row into an ArrayList and converts it with ToArray(typeof(ModuleInfo)) so
        /// the result is a typed array; an empty table gives an empty array, not null.
        /// </summary>
        public ModuleInfo[] GetList()
        {
            ArrayList al = new ArrayList();//创建返回对象，Web.Service不支持泛型

            DbDataReader MyDataReader = GetDbUtility().ExecuteReader("select * from XT_PlugInsModule");//创建查询
            try
            {
                while (MyDataReader.Read())
                {
                    ModuleInfo mi = new ModuleInfo();//创建返回对象
                    mi.ModuleName = (string)MyDataReader["ModuleName"];
                    mi.ContainerName = (string)MyDataReader["ContainerName"];
                    mi.Columns=(string)MyDataReader["Columns"];
                    mi.Rows=(string)MyDataReader["Rows"];
                    al.Add(mi);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                MyDataReader.Close();
                MyDataReader.Dispose();
            }
            return (ModuleInfo[])al.ToArray(typeof(ModuleInfo));//返回结果
        }

        public ModuleColumnInfo[] GetColumnInfo(ModuleInfo mi)
        {
            return GetColumnInfo(mi.Columns);
        }

        /// <summary>
        /// Parses entries separated by '|', each of the form Name@DisplayName@Type@Width. Example:
        /// "qty@Quantity@数字@60|note@Note@text@120|" yields two columns, the first with width 60
        /// taken through Utils.GetInt. Empty entries, such as the one after a trailing '|', and
        /// entries that do not split into exactly four parts are skipped silently. A null argument
        /// makes Split throw.
        /// </summary>
        public ModuleColumnInfo[] GetColumnInfo(string ColumnProperty)
        {
            ArrayList al = new ArrayList();//创建返回对象，Web.Service不支持泛型

            //解析ModuleInfo属性
            string[] columns = ColumnProperty.Split('|');
            for (int i = 0; i < columns.Length; i++)
            {
                if (columns[i] != "")
                {
                    string[] column = columns[i].Split('@');
                    if (column.Length == 4)
                    {
                        ModuleColumnInfo mci = new ModuleColumnInfo();
                        mci.ColumnName = column[0];
                        mci.ColumnDisplayName = column[1];
                        mci.ColumnType = column[2];
                        mci.ColumnWidth = Utils.GetInt(column[3]);
                        al.Add(mci);
                    }
                }
            }
            return (ModuleColumnInfo[])al.ToArray(typeof(ModuleColumnInfo));
        }

        public ModuleRowInfo[] GetRowInfo(ModuleInfo mi)
        {
            return GetRowInfo(mi.Rows);
        }

        /// <summary>
        /// Parses '|'-separated Name@DisplayName entries; "r1@Row one|r2@Row two" yields two rows
        /// in that order. Entries without exactly two parts are dropped, and the order kept here is
        /// the row order that ModuleDraw matches by position.
        /// </summary>
        public ModuleRowInfo[] GetRowInfo(string RowProperty)
        {
            ArrayList al = new ArrayList();//创建返回对象，Web.Service不支持泛型

            //解析ModuleInfo属性
            string[] rows = RowProperty.Split('|');
            for (int i = 0; i < rows.Length; i++)
            {
                if (rows[i] != "")
                {
                    string[] row = rows[i].Split('@');
                    if (row.Length == 2)
                    {
                        ModuleRowInfo mri = new ModuleRowInfo();
                        mri.RowName = row[0];
                        mri.RowDisplayName = row[1];
                        al.Add(mri);
                    }
                }
            }
            return (ModuleRowInfo[])al.ToArray(typeof(ModuleRowInfo));
        }
    }
}
