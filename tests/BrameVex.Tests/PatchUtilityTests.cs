using System;
using System.IO;
using System.Text;
using PatchUtility;
using Xunit;

namespace BrameVex.Tests
{
    public class PatchUtilityTests
    {
        // Builds a package in the layout PatchFunction reads: version, files, index, index length.
        private static byte[] Pack(int version, object index, params byte[][] files)
        {
            MemoryStream ms = new MemoryStream();
            ms.Write(Encoding.Default.GetBytes(version.ToString().PadLeft(16, '0')), 0, 16);
            foreach (byte[] f in files) ms.Write(f, 0, f.Length);
            byte[] list = PatchFunction.Serialize(index);
            ms.Write(list, 0, list.Length);
            ms.Write(Encoding.Default.GetBytes(list.Length.ToString().PadLeft(16, '0')), 0, 16);
            return ms.ToArray();
        }

        private static PatchItemInfo[] Index(params byte[][] files)
        {
            PatchItemInfo[] items = new PatchItemInfo[files.Length];
            long offset = 16;
            for (int i = 0; i < files.Length; i++)
            {
                items[i] = new PatchItemInfo();
                items[i].FileName = "f" + i + ".bin";
                items[i].FileSize = files[i].Length;
                items[i].StartOffset = offset;
                offset += files[i].Length;
                items[i].EndOffset = offset;
            }
            return items;
        }

        [Fact]
        public void PackageOfTwoFilesVerifiesAndGivesThemBack()
        {
            byte[] a = Encoding.UTF8.GetBytes("first file");
            byte[] b = new byte[] { 0, 1, 2, 250, 251 };
            MemoryStream ms = new MemoryStream(Pack(7, Index(a, b), a, b));
            Assert.True(PatchFunction.VerfityPatch(ms, 7));
            PatchItemInfo[] list = PatchFunction.GetListInfo(ms);
            Assert.Equal(2, list.Length);
            Assert.Equal(a, PatchFunction.GetFileBytes(ms, list[0]));
            Assert.Equal(b, PatchFunction.GetFileBytes(ms, list[1]));
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, PatchFunction.GetFileBytes(ms, list[1]));
            Assert.Equal(BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(b)).Replace("-", ""), PatchFunction.md5_hash(path));
        }

        [Fact]
        public void WrongVersionOrTruncatedPackageIsRefused()
        {
            byte[] a = Encoding.UTF8.GetBytes("content");
            byte[] pack = Pack(3, Index(a), a);
            Assert.False(PatchFunction.VerfityPatch(new MemoryStream(pack), 4));
            byte[] cut = new byte[pack.Length - 1];
            Array.Copy(pack, 1, cut, 0, cut.Length);
            Assert.False(PatchFunction.VerfityPatch(new MemoryStream(cut), 3));
        }

        [Fact]
        public void IndexOfAnotherTypeIsRefused()
        {
            byte[] a = Encoding.UTF8.GetBytes("content");
            Assert.False(PatchFunction.VerfityPatch(new MemoryStream(Pack(3, new string[] { "x" }, a)), 3));
        }
    }
}
