using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
namespace PatchUtility
{
    /// <summary>
    /// BinaryFormatter stores the private field names, so renaming a field stops existing packages
    /// from reading.
    /// </summary>
    [Serializable]
    public class PatchItemInfo
    {
        private string _FileName;
        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
            }
        }

        private string _md5;
        public string md5
        {
            get
            {
                return _md5;
            }
            set
            {
                _md5 = value;
            }
        }
        
        private long _FileSize;
        public long FileSize
        {
            get
            {
                return _FileSize;
            }
            set
            {
                _FileSize = value;
            }
        }
        private long _StartOffset;
        public long StartOffset
        {
            get
            {
                return _StartOffset;
            }
            set
            {
                _StartOffset = value;
            }
        }
        private long _EndOffset;
        public long EndOffset
        {
            get
            {
                return _EndOffset;
            }
            set
            {
                _EndOffset = value;
            }
        }


    }

    internal sealed class PatchSerializationBinder : SerializationBinder
    {
        /// <summary>
        /// Only PatchItemInfo and its array type resolve. Any other type in the index throws, which
        /// makes Deserialize fail.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            if (typeName == typeof(PatchItemInfo).FullName)
            {
                return typeof(PatchItemInfo);
            }
            if (typeName == typeof(PatchItemInfo[]).FullName)
            {
                return typeof(PatchItemInfo[]);
            }
            throw new SerializationException("Type not allowed: " + typeName);
        }
    }

    public class PatchFunction
    {
        /// <summary>
        /// Returns false on a version mismatch, a size mismatch or any exception thrown while
        /// parsing.
        /// </summary>
        public static bool VerfityPatch(MemoryStream ms, int NextVersion)
        {
            try
            {


                int VersionCode =  GetVersionCode(ms);
                if (VersionCode == NextVersion)
                {

                    var pii = GetListInfo(ms);
                    var len = GetListLen(ms);

                    // Expected layout: 16-byte version header, file bytes, serialized index, then
                    // a 16-byte length trailer. For example, an index of 300 bytes and files of
                    // 1000 and 500 bytes give 300 + 16 + 16 + 1500 = 1832 bytes.
                    long ex = len + 16 + 16;

                    for (int i = 0; i < pii.Length; i++)
                    {
                        ex += pii[i].FileSize;
                    }
                    if (ms.Length == ex)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        public static int GetVersionCode(MemoryStream ms)
        {
            byte[] bVersion = new byte[16];
            ms.Position = 0;
            ms.Read(bVersion, 0, 16);
            string sVersion = Encoding.Default.GetString(bVersion);
            // The header must be 16 bytes of decimal text in the default encoding. Anything else
            // throws here.
            return Convert.ToInt32(sVersion);
        }

        public static PatchItemInfo[] GetListInfo(MemoryStream ms)
        {
            long listLen = GetListLen(ms);
            // The index ends where the 16-byte trailer begins.
            long offst = ms.Length - 16 - listLen;
            byte[] buffer = new byte[listLen];
            ms.Position = offst;
            ms.Read(buffer, 0, buffer.Length);
            return (PatchItemInfo[])Deserialize(buffer);
        }
        public static long GetListLen(MemoryStream ms)
        {
            byte[] bListLen = new byte[16];
            ms.Position = ms.Length - 16;
            ms.Read(bListLen, 0, 16);
            string sListLen = Encoding.Default.GetString(bListLen);
            // The trailer holds the index length as decimal text, not the total package length.
            return Convert.ToInt64(sListLen);
        }

        /// <summary>
        /// Only StartOffset and FileSize are used here. EndOffset is not read.
        /// </summary>
        public static byte[] GetFileBytes(MemoryStream ms, PatchItemInfo pii)
        {
            byte[] buffer = new byte[pii.FileSize];
            ms.Position = pii.StartOffset;
            ms.Read(buffer, 0, buffer.Length);
            return buffer;
        }

        public static MemoryStream GetMemoryStreamFromPatchFile(FileStream fs)
        {
            // The whole package is held in memory.
            byte[] buffer = new byte[fs.Length];
            fs.Position = 0;
            fs.Read(buffer, 0, buffer.Length);
            MemoryStream ms = new MemoryStream(buffer);
            return ms;
        }


        /// <summary>
        /// Returns uppercase hex without dashes, so "0A-1B" becomes "0A1B". Returns an empty string
        /// if hashing fails.
        /// </summary>
        public static string md5_hash(string path)
        {
            try
            {
                FileStream file = new FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(file);
                string hash = BitConverter.ToString(retVal);
                hash = hash.Replace("-", "");
                file.Close();
                file.Dispose();
                return hash;
            }
            catch
            {
                return "";
            }
        }

        public static byte[] Serialize(Object obj)
        {
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream flow = new MemoryStream(1024 * 10);
            bf.Serialize(flow, obj);
            flow.Seek(0, SeekOrigin.Begin);
            // The int cast limits the serialized size to below 2 GB.
            byte[] buffer = new byte[(int)flow.Length];
            flow.Read(buffer, 0, buffer.Length);
            flow.Close();
            return buffer;
        }
        public static Object Deserialize(byte[] buffer)
        {
            BinaryFormatter bf = new BinaryFormatter();
            bf.Binder = new PatchSerializationBinder();
            MemoryStream flow = new MemoryStream(buffer, 0, buffer.Length, false);
            Object obj = bf.Deserialize(flow);
            flow.Close();
            return obj;
        }





    }
}
