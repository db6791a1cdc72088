using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using PublicEntity;

namespace DataProcess
{
    public class HttpWebRequestUtils
    {
        /// <summary>
        /// 序列化后POST到总部服务，返回服务端消息；失败时IsSuccess为false
        /// </summary>
        public PublicMessageInfo SentData(PublicDataInfo data)
        {
            PublicMessageInfo result = null;
            try
            {
                BinaryFormatter bf = new BinaryFormatter();
                MemoryStream ms = new MemoryStream();
                bf.Serialize(ms, data);
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(BaseProcess.ServerURL);
                req.Method = "POST";
                req.ContentType = "application/octet-stream";
                req.ContentLength = ms.Length;
                req.Timeout = 30000;
                using (Stream s = req.GetRequestStream())
                {
                    ms.WriteTo(s);
                }
                using (WebResponse resp = req.GetResponse())
                using (Stream rs = resp.GetResponseStream())
                {
                    result = bf.Deserialize(rs) as PublicMessageInfo;
                }
            }
            catch (Exception ex)
            {
                result = new PublicMessageInfo();
                result.Title = ex.Message;
            }
            if (result == null)
            {
                result = new PublicMessageInfo();
                result.Title = "服务器返回的数据无效";
            }
            return result;
        }
    }
}
