using System.Collections;
using Entity;
using FuncUtility;

namespace DataProcess
{
    public class PowerItem : BaseProcess
    {
        /// <summary>
        /// idList为""时返回全部权限，否则为 '3','7' 形式的ID列表
        /// </summary>
        public PowerItemInfo[] GetList(string idList)
        {
            if (idList == "")
            {
                return GetListBySql<PowerItemInfo>("select * from PowerItem order by ID");
            }
            ArrayList marks = new ArrayList();
            ArrayList ids = new ArrayList();
            foreach (string s in idList.Split(','))
            {
                marks.Add("{" + ids.Count + "}");
                ids.Add(Utils.GetLong(s.Trim().Trim('\'')));
            }
            return GetListBySql<PowerItemInfo>("select * from PowerItem where ID in (" + string.Join(",", (string[])marks.ToArray(typeof(string))) + ") order by ID", ids.ToArray());
        }
    }
}
