using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ControlLibs.CheckBoxEx
{
    /// <summary>
    /// 可记住勾选状态的复选框：RecordCheckStatus为true时，勾选状态按RecordCheckName保存，新实例恢复该状态。
    /// </summary>
    public class CheckBoxEx : CheckBox
    {
        private string _RecordCheckName = "";
        private bool _RecordCheckStatus = false;
        private bool _Restoring = false;

        public string RecordCheckName { get { return _RecordCheckName; } set { _RecordCheckName = value == null ? "" : value; Restore(); } }
        public bool RecordCheckStatus { get { return _RecordCheckStatus; } set { _RecordCheckStatus = value; Restore(); } }

        //记录文件：用户应用数据目录下，每行“名称=True/False”
        private static string RecordFile
        {
            get { return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BrameVex"), "CheckRecord.txt"); }
        }

        private static Dictionary<string, string> Load()
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            if (File.Exists(RecordFile))
            {
                foreach (string line in File.ReadAllLines(RecordFile))
                {
                    int i = line.IndexOf('=');
                    if (i > 0) d[line.Substring(0, i)] = line.Substring(i + 1);
                }
            }
            return d;
        }

        //设计器先设Checked再设记录属性，所以在记录属性的设置中恢复
        private void Restore()
        {
            if (!_RecordCheckStatus || _RecordCheckName == "") return;
            string v;
            if (Load().TryGetValue(_RecordCheckName, out v))
            {
                _Restoring = true;
                Checked = v == "True";
                _Restoring = false;
            }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (_RecordCheckStatus && _RecordCheckName != "" && !_Restoring)
            {
                try
                {
                    Dictionary<string, string> d = Load();
                    d[_RecordCheckName] = Checked.ToString();
                    List<string> lines = new List<string>();
                    foreach (KeyValuePair<string, string> kv in d) lines.Add(kv.Key + "=" + kv.Value);
                    Directory.CreateDirectory(Path.GetDirectoryName(RecordFile));
                    File.WriteAllLines(RecordFile, lines.ToArray());
                }
                catch (IOException)
                {
                }
            }
            base.OnCheckedChanged(e);
        }
    }
}
