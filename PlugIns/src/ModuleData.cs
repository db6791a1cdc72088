/*
 * Stores and reads keyed text values for modules in the XT_PlugInsData table, using the shared
 * database object from PlugInsBase so these calls join any open transaction. The stored string's
 * format is not checked here. Each method returns a bool or an object instead of throwing on a
 * missing row.
 */
using System;
using System.Data.Common;

namespace PlugIns
{
    public class ModuleData:PlugInsBase
    {
        /// <summary>
        /// Writes name, key and data only; CreateTime is not supplied by this insert, yet GetItem
        /// reads it back from the row.
        /// </summary>
        public bool Add(ModuleDataInfo mdi)
        {
            int i_result = GetDbUtility().ExecuteNonQuery("insert into XT_PlugInsData(ModuleName,ModuleKey,ModuleData) values({0},{1},{2})", mdi.ModuleName, mdi.ModuleKey, mdi.ModuleData);
            if (i_result > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Finds the row by ModuleKey alone and replaces only its data; ModuleName is ignored here,
        /// unlike IsExist, which requires both to match.
        /// </summary>
        public bool Update(ModuleDataInfo mdi)
        {
            int i_result = GetDbUtility().ExecuteNonQuery("update XT_PlugInsData set ModuleData={0} where ModuleKey={1}", mdi.ModuleData, mdi.ModuleKey);
            if (i_result > 0)
            {
                return true;
            }
            return false;
        }

        public bool Delete(string ModuleKey)
        {
            int i_result = GetDbUtility().ExecuteNonQuery("delete from XT_PlugInsData where ModuleKey={0}", ModuleKey);
            
            if (i_result > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Counts rows matching both key and name; the unboxing cast needs ExecuteScalar to return
        /// a boxed long.
        /// </summary>
        public bool IsExist(string ModuleKey,string ModuleName)
        {
            long i_result = (long)GetDbUtility().ExecuteScalar("select count(*) from XT_PlugInsData where ModuleKey={0} and ModuleName={1}", ModuleKey, ModuleName);
            
            if (i_result > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns an empty ModuleDataInfo, with null strings and a default CreateTime, when no row
        /// has the key; otherwise maps the first row only. A NULL in any column makes its cast
        /// throw, and the reader is closed in finally either way.
        /// </summary>
        public ModuleDataInfo GetItem(string ModuleKey)
        {
            ModuleDataInfo mdi=new ModuleDataInfo();//创建返回对象

            DbDataReader MyDataReader = GetDbUtility().ExecuteReader("select * from XT_PlugInsData where ModuleKey={0}", ModuleKey);//创建查询
            try
            {
                if (MyDataReader.Read())
                {
                    mdi.ModuleName = (string)MyDataReader["ModuleName"];
                    mdi.ModuleKey = (string)MyDataReader["ModuleKey"];
                    mdi.ModuleData = (string)MyDataReader["ModuleData"];
                    mdi.CreateTime = (DateTime)MyDataReader["CreateTime"];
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
            return mdi;//返回结果
        }

    }
}
