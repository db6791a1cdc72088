using Entity;

namespace DataProcess
{
    public class SmsTemplate : BaseProcess
    {
        /// <summary>
        /// 生日祝福模板，无则TypeName为""
        /// </summary>
        public SmsTemplateInfo GetBirthItem()
        {
            return GetItemByTypeName("生日祝福");
        }

        public SmsTemplateInfo GetItemByTypeName(string typeName)
        {
            return GetItemBySql<SmsTemplateInfo>("select * from SmsTemplate where TypeName={0}", typeName);
        }

        /// <summary>
        /// 项目类别的回访模板（模板类型名即项目类别名），无则GID为""
        /// </summary>
        public SmsTemplateInfo GetProjectTypeItem(string projectTypeID)
        {
            return GetItemBySql<SmsTemplateInfo>("select s.* from SmsTemplate s join ProjectType t on t.TypeName=s.TypeName where t.GID={0}", projectTypeID);
        }

        public SmsTemplateInfo[] GetList()
        {
            return GetListBySql<SmsTemplateInfo>("select * from SmsTemplate order by TypeName");
        }

        public bool Add(SmsTemplateInfo item)
        {
            return AddItem("SmsTemplate", item);
        }

        public bool Update(SmsTemplateInfo item)
        {
            return UpdateItem("SmsTemplate", item, "GID");
        }

        public bool Delete(string gid)
        {
            return GetDbUtility().ExecuteNonQuery("delete from SmsTemplate where GID={0}", gid) > 0;
        }
    }
}
