using System;
using System.Collections;
using System.IO;
using System.Text;
using PatchUtility;

namespace PatchExample
{
    /// <summary>
    /// The updater's part: packs the files named on the command line, then reads the package back
    /// through PatchFunction and writes the files out again.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("用法: PatchExample.exe 文件1 [文件2 ...]");
                return 1;
            }
            const int version = 2;
            ArrayList items = new ArrayList();
            MemoryStream pack = new MemoryStream();
            pack.Write(Encoding.Default.GetBytes(version.ToString().PadLeft(16, '0')), 0, 16);
            foreach (string file in args)
            {
                byte[] data = File.ReadAllBytes(file);
                PatchItemInfo pii = new PatchItemInfo();
                pii.FileName = Path.GetFileName(file);
                pii.FileSize = data.Length;
                pii.md5 = PatchFunction.md5_hash(file);
                pii.StartOffset = pack.Position;
                pack.Write(data, 0, data.Length);
                pii.EndOffset = pack.Position;
                items.Add(pii);
            }
            byte[] list = PatchFunction.Serialize((PatchItemInfo[])items.ToArray(typeof(PatchItemInfo)));
            pack.Write(list, 0, list.Length);
            pack.Write(Encoding.Default.GetBytes(list.Length.ToString().PadLeft(16, '0')), 0, 16);
            string patchFile = Path.Combine(Path.GetTempPath(), "example.patch");
            File.WriteAllBytes(patchFile, pack.ToArray());

            MemoryStream ms;
            using (FileStream fs = new FileStream(patchFile, FileMode.Open, FileAccess.Read))
            {
                ms = PatchFunction.GetMemoryStreamFromPatchFile(fs);
            }
            if (!PatchFunction.VerfityPatch(ms, version))
            {
                Console.WriteLine("升级包校验失败");
                return 2;
            }
            string outDir = Path.Combine(Path.GetTempPath(), "example_out");
            Directory.CreateDirectory(outDir);
            foreach (PatchItemInfo pii in PatchFunction.GetListInfo(ms))
            {
                string target = Path.Combine(outDir, pii.FileName);
                File.WriteAllBytes(target, PatchFunction.GetFileBytes(ms, pii));
                bool same = PatchFunction.md5_hash(target) == pii.md5;
                Console.WriteLine("{0}\t{1} 字节\tmd5 {2}", pii.FileName, pii.FileSize, same ? "一致" : "不一致");
            }
            Console.WriteLine("已写出到 " + outDir);
            return 0;
        }
    }
}
