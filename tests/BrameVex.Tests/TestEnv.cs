using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DataAccess;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
[assembly: BrameVex.Tests.CloseWindows]

namespace BrameVex.Tests
{
    /// <summary>
    /// Test set-up shared by the test classes: the databases in the test output folder (the test host's
    /// StartupPath is the SDK's folder) and answers for the modal windows a job opens.
    /// </summary>
    /// <summary>
    /// After every test the windows it left open are disposed, and what they held is finalized while no
    /// window paints: libgdiplus frees memory twice when the finalizer thread releases drawing objects
    /// while the test thread paints, which crashed the test host now and then.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public class CloseWindowsAttribute : Xunit.Sdk.BeforeAfterTestAttribute
    {
        public override void After(MethodInfo methodUnderTest)
        {
            foreach (Form f in new List<Form>(Application.OpenForms.Cast())) f.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }

    public static class TestEnv
    {
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly List<string> Seen = new List<string>();
        private static readonly List<Form> Own = new List<Form>();
        private static Timer timer;
        private static Func<Form, DialogResult> answer;

        /// <summary>Prepares data\main.db3 and data\plugins.db3 once per run and points the data layers at them.</summary>
        public static void Init()
        {
            lock (typeof(DbSetup))
            {
                if (AppDomain.CurrentDomain.GetData("MainDbPrepared") == null)
                {
                    File.Delete(Path.Combine(Dir, @"data/main.db3"));
                    File.Delete(Path.Combine(Dir, @"data/plugins.db3"));
                    DbSetup.Prepare(Dir);
                    AppDomain.CurrentDomain.SetData("MainDbPrepared", true);
                }
            }
            Point(typeof(DataProcess.BaseProcess), "main.db3");
            Point(typeof(PlugIns.PlugInsBase), "plugins.db3");
        }

        private static void Point(Type t, string file)
        {
            t.GetField("DbConnectString", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "Data Source=" + Path.Combine(Dir, "data/" + file));
        }

        /// <summary>
        /// From now on every modal window other than the given ones is answered: its caption and text are
        /// kept in Seen, and it closes with what the function returns for it.
        /// </summary>
        public static void Answer(Func<Form, DialogResult> result, params Form[] keep)
        {
            answer = result;
            Own.Clear();
            Own.AddRange(keep);
            Seen.Clear();
            if (timer != null) return;
            timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (!f.Modal || Own.Contains(f) || !f.Visible) continue;
                    Seen.Add(f.Text + ":" + TextOf(f));
                    f.DialogResult = answer(f);
                    f.Close();
                }
            };
            timer.Start();
        }

        internal static IEnumerable<Form> Cast(this FormCollection fc)
        {
            foreach (Form f in fc) yield return f;
        }

        private static string TextOf(Control c)
        {
            FieldInfo fi = c.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (fi != null) return (string)fi.GetValue(c);
            string s = "";
            foreach (Control x in c.Controls) s += x.Text + TextOf(x);
            return s;
        }
    }
}
