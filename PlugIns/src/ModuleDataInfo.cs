/*
 * Carries one XT_PlugInsData row between ModuleData and its callers. ModuleData.Update and Delete
 * find rows by ModuleKey alone, so a repeated key would make them touch several rows. CreateTime
 * is filled only when a row is read back by ModuleData.GetItem.
 */
using System;

namespace PlugIns
{
    /// <summary>
    /// 模块数据实体类
    /// </summary>
    public class ModuleDataInfo
    {
        private string _ModuleName;
        /// <summary>
        /// 模块名称
        /// </summary>
        public string ModuleName
        {
            set { _ModuleName = value; }
            get { return _ModuleName; }
        }
        private string _ModuleKey;
        /// <summary>
        /// 模块的键值（要求唯一标识）
        /// </summary>
        public string ModuleKey
        {
            set { _ModuleKey = value; }
            get { return _ModuleKey; }
        }
        private string _ModuleData;
        /// <summary>
        /// 模块数据（DataGridViewEx）
        /// </summary>
        public string ModuleData
        {
            set { _ModuleData = value; }
            get { return _ModuleData; }
        }
        private DateTime _CreateTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            set { _CreateTime = value; }
            get { return _CreateTime; }
        }
    }
}
