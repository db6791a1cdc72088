using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DataAccess;

namespace DataProcess
{
    /// <summary>
    /// 数据类的基类：连接、共享事务（同PlugInsBase）及界面辅助方法
    /// </summary>
    public class BaseProcess
    {
        private static Mutex mutex;
        private static string DbConnectString = "Data Source=" + Path.Combine(Application.StartupPath, @"data\main.db3");//数据库连接字符串
        private static string DataBaseType = "sqlite";//数据库引擎类型：mssql，access，sqlite
        private static bool NeedTrans = false;//指示是否正在使用事务
        private static DbUtility TransDbUtility = null;//带事务的DbUtility对象
        private static object LockHelper = new object();
        /// <summary>
        /// 写库锁的名称
        /// </summary>
        public static string DbTransMutexName = @"Global\BrameVexMainSQLite";

        private static long _SoftAccountID;
        public static long SoftAccountID { get { return _SoftAccountID; } set { _SoftAccountID = value; } }
        private static bool _IsProductSaleModel;
        public static bool IsProductSaleModel { get { return _IsProductSaleModel; } set { _IsProductSaleModel = value; } }
        private static bool _IsSaleNeedBalance = !File.Exists(Path.Combine(Application.StartupPath, "SaleNeedBalance.dat"));
        public static bool IsSaleNeedBalance { get { return _IsSaleNeedBalance; } set { _IsSaleNeedBalance = value; } }

        /// <summary>
        /// 单店（Subbranch.dat 由联网线程在有分店时写入）
        /// </summary>
        public static bool IsSingleClient
        {
            get { return !File.Exists(Path.Combine(Application.StartupPath, "Subbranch.dat")); }
        }

        /// <summary>
        /// 总部服务地址，取自程序配置文件的 ServerURL
        /// </summary>
        public static string ServerURL
        {
            get
            {
                string url = ConfigurationManager.AppSettings["ServerURL"];
                return string.IsNullOrEmpty(url) ? "http://localhost/Process.ashx" : url;
            }
        }

        #region 数据库与事务
        /// <summary>
        /// 获取数据库操作对象，事务中返回事务对象
        /// </summary>
        public static DbUtility GetDbUtility()
        {
            lock (LockHelper)
            {
                if (TransDbUtility != null)
                {
                    return TransDbUtility;
                }
                DbFactory df = new DbFactory();
                if (NeedTrans == false)
                {
                    return df.Create(DataBaseType, DbConnectString);
                }
                switch (DataBaseType)
                {
                    case "mssql":
                        TransDbUtility = ((SqlDbUtility)df.Create(DataBaseType, DbConnectString)).BeginTransaction();
                        break;
                    case "access":
                        TransDbUtility = ((OleDbUtility)df.Create(DataBaseType, DbConnectString)).BeginTransaction();
                        break;
                    case "sqlite":
                        TransDbUtility = ((SQLiteDbUtility)df.Create(DataBaseType, DbConnectString)).BeginTransaction();
                        break;
                    default:
                        throw new NotSupportedException("致命错误，必须指定数据库引擎");
                }
                return TransDbUtility;
            }
        }

        /// <summary>
        /// 开始事务
        /// </summary>
        public static void StartTrans()
        {
            Mutex m = new Mutex(false, DbTransMutexName);
            m.WaitOne();
            mutex = m;
            NeedTrans = true;
            try
            {
                TransDbUtility = GetDbUtility();
            }
            catch
            {
                NeedTrans = false;
                m.ReleaseMutex();
                throw;
            }
        }

        /// <summary>
        /// 提交事务
        /// </summary>
        public static void CommitTrans()
        {
            EndTrans(true);
        }

        /// <summary>
        /// 回滚事务
        /// </summary>
        public static void RollBackTrans()
        {
            EndTrans(false);
        }

        private static void EndTrans(bool commit)
        {
            if (TransDbUtility == null)
            {
                throw new NotSupportedException("没有创建事务");
            }
            try
            {
                switch (DataBaseType)
                {
                    case "mssql":
                        if (commit) ((SqlDbUtility)TransDbUtility).Commit(); else ((SqlDbUtility)TransDbUtility).Rollback();
                        break;
                    case "access":
                        if (commit) ((OleDbUtility)TransDbUtility).Commit(); else ((OleDbUtility)TransDbUtility).Rollback();
                        break;
                    default:
                        if (commit) ((SQLiteDbUtility)TransDbUtility).Commit(); else ((SQLiteDbUtility)TransDbUtility).Rollback();
                        break;
                }
            }
            finally
            {
                TransDbUtility = null;//事务完成，将事务数据库对象销毁
                NeedTrans = false;
                mutex.ReleaseMutex();
            }
        }
        #endregion

        #region 数据类的读写辅助
        /// <summary>
        /// 取第一行映射为对象；无记录时返回字符串均为""的空对象
        /// </summary>
        protected static T GetItemBySql<T>(string sql, params object[] values) where T : new()
        {
            T[] list = GetListBySql<T>(sql, values);
            return list.Length > 0 ? list[0] : NewItem<T>();
        }

        /// <summary>
        /// 所有行映射为对象数组，从不返回null
        /// </summary>
        protected static T[] GetListBySql<T>(string sql, params object[] values) where T : new()
        {
            ArrayList list = new ArrayList();
            DbDataReader dr = GetDbUtility().ExecuteReader(sql, values);
            try
            {
                while (dr.Read())
                {
                    T item = NewItem<T>();
                    for (int i = 0; i < dr.FieldCount; i++)
                    {
                        PropertyInfo p = typeof(T).GetProperty(dr.GetName(i));
                        if (p != null && p.CanWrite && !dr.IsDBNull(i))
                        {
                            object v = ConvertValue(dr.GetValue(i), p.PropertyType);
                            if (v != null)
                            {
                                p.SetValue(item, v, null);
                            }
                        }
                    }
                    list.Add(item);
                }
            }
            finally
            {
                dr.Close();
            }
            return (T[])list.ToArray(typeof(T));
        }

        /// <summary>
        /// 插入对象的所有属性；数值型ID为0时由数据库自增
        /// </summary>
        protected static bool AddItem(string table, object info)
        {
            ArrayList names = new ArrayList();
            ArrayList marks = new ArrayList();
            ArrayList values = new ArrayList();
            foreach (PropertyInfo p in StoredProperties(info.GetType()))
            {
                object v = StoredValue(p, info);
                if (p.Name == "ID" && p.PropertyType != typeof(string) && Convert.ToInt64(v) == 0)
                {
                    continue;
                }
                names.Add(p.Name);
                marks.Add("{" + values.Count + "}");
                values.Add(v);
            }
            string sql = "insert into " + table + " (" + string.Join(",", (string[])names.ToArray(typeof(string)))
                + ") values (" + string.Join(",", (string[])marks.ToArray(typeof(string))) + ")";
            return GetDbUtility().ExecuteNonQuery(sql, values.ToArray()) > 0;
        }

        /// <summary>
        /// 按keyField更新对象的其余属性
        /// </summary>
        protected static bool UpdateItem(string table, object info, string keyField)
        {
            ArrayList sets = new ArrayList();
            ArrayList values = new ArrayList();
            object key = null;
            foreach (PropertyInfo p in StoredProperties(info.GetType()))
            {
                if (p.Name == keyField)
                {
                    key = StoredValue(p, info);
                    continue;
                }
                if (p.PropertyType == typeof(DateTime) && (DateTime)p.GetValue(info, null) == DateTime.MinValue)
                {
                    continue;//未赋值的时间不覆盖
                }
                sets.Add(p.Name + "={" + values.Count + "}");
                values.Add(StoredValue(p, info));
            }
            values.Add(key);
            string sql = "update " + table + " set " + string.Join(",", (string[])sets.ToArray(typeof(string)))
                + " where " + keyField + "={" + (values.Count - 1) + "}";
            return GetDbUtility().ExecuteNonQuery(sql, values.ToArray()) > 0;
        }

        // 新对象，字符串属性置为""
        private static T NewItem<T>() where T : new()
        {
            T item = new T();
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                if (p.PropertyType == typeof(string) && p.CanWrite && p.GetIndexParameters().Length == 0)
                {
                    p.SetValue(item, "", null);
                }
            }
            return item;
        }

        // 可存入数据库的属性（表中每个属性一列）
        private static ArrayList StoredProperties(Type t)
        {
            ArrayList list = new ArrayList();
            foreach (PropertyInfo p in t.GetProperties())
            {
                Type pt = p.PropertyType;
                if (p.CanRead && p.GetIndexParameters().Length == 0
                    && (pt.IsPrimitive || pt.IsEnum || pt == typeof(string) || pt == typeof(decimal) || pt == typeof(DateTime)))
                {
                    list.Add(p);
                }
            }
            return list;
        }

        private static object StoredValue(PropertyInfo p, object info)
        {
            object v = p.GetValue(info, null);
            if (v == null && p.PropertyType == typeof(string))
            {
                return "";
            }
            if (v is Enum || v is bool)
            {
                return Convert.ToInt32(v);
            }
            if (v is DateTime && (DateTime)v == DateTime.MinValue)
            {
                return null;
            }
            return v;
        }

        /// <summary>
        /// 当前店名（SoftAccountID对应的账户），写入记录的办理店
        /// </summary>
        protected static string CurrentShopName()
        {
            object o = GetDbUtility().ExecuteScalar("select ShopName from SoftAccount where ID={0}", SoftAccountID);
            return o == null || o == DBNull.Value ? "" : o.ToString();
        }

        /// <summary>
        /// 店面条件：第n个参数为店ID，0为所有店；未记店名的记录算本地
        /// </summary>
        protected static string ShopWhere(string column, int n)
        {
            return "({" + n + "}=0 or " + column + "='' or " + column + "=(select ShopName from SoftAccount where ID={" + n + "}))";
        }

        /// <summary>
        /// 报表查询：sql以where条件结尾；时间含两端；keyColumns逗号分隔，依次对应业务单号、会员姓名、会员卡号、员工姓名（空为不支持）；more为{4}起的参数
        /// </summary>
        protected static T[] ReportSearch<T>(string sql, string timeColumn, string shopColumn, string keyColumns,
            DateTime start, DateTime end, string searchType, string searchKey, long shopID, params object[] more) where T : new()
        {
            sql += " and " + timeColumn + ">={0} and " + timeColumn + "<={1} and " + ShopWhere(shopColumn, 2);
            int k = Array.IndexOf(new string[] { "业务单号", "会员姓名", "会员卡号", "员工姓名" }, searchType);
            string[] cols = (keyColumns + ",,,").Split(',');
            if (k >= 0 && cols[k] != "" && !string.IsNullOrEmpty(searchKey))
            {
                sql += " and " + cols[k] + " like {3}";
            }
            ArrayList values = new ArrayList(new object[] { start, end, shopID, "%" + searchKey + "%" });
            values.AddRange(more);
            return GetListBySql<T>(sql + " order by " + timeColumn, values.ToArray());
        }

        // 数据库值转为属性类型，无法转换时返回null
        private static object ConvertValue(object v, Type t)
        {
            try
            {
                if (t == typeof(string))
                {
                    return v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(v, CultureInfo.InvariantCulture);
                }
                if (t.IsEnum)
                {
                    return Enum.ToObject(t, Convert.ToInt32(v, CultureInfo.InvariantCulture));
                }
                if (t == typeof(DateTime))
                {
                    return v is DateTime ? v : DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
                if (t == typeof(bool))
                {
                    return v is string ? (object)((string)v == "1" || ((string)v).ToLower() == "true") : Convert.ToInt64(v) != 0;
                }
                return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region 界面辅助
        /// <summary>
        /// 提示信息
        /// </summary>
        public static void Msg(string text)
        {
            MessageBox.Show(text, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 确认对话框，选“是”返回true
        /// </summary>
        public static bool Confirm(string text)
        {
            return MessageBox.Show(text, "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// 实体数组转为DataSet，每个公共属性一列
        /// </summary>
        public static DataSet GetDataSet(object[] items)
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Table");
            if (items == null)
            {
                return ds;
            }
            ArrayList props = new ArrayList();
            foreach (PropertyInfo p in items.GetType().GetElementType().GetProperties())
            {
                if (p.CanRead && p.GetIndexParameters().Length == 0)
                {
                    Type pt = p.PropertyType;
                    dt.Columns.Add(p.Name, pt.IsEnum ? typeof(string) : (pt.IsPrimitive || pt == typeof(string) || pt == typeof(decimal) || pt == typeof(DateTime) ? pt : typeof(object)));
                    props.Add(p);
                }
            }
            foreach (object item in items)
            {
                DataRow row = dt.NewRow();
                for (int i = 0; i < props.Count; i++)
                {
                    object v = ((PropertyInfo)props[i]).GetValue(item, null);
                    row[i] = v == null ? DBNull.Value : (v is Enum ? v.ToString() : v);
                }
                dt.Rows.Add(row);
            }
            return ds;
        }

        /// <summary>
        /// 按"字段:标题:宽度"绑定表格，列名即字段名，关键列隐藏
        /// </summary>
        public static void FillDataGridView(DataGridView dgv, string keyField, string[] columns, DataSet ds)
        {
            FillDataGridView(dgv, keyField, columns, ds, "");
        }

        /// <summary>
        /// 同上，mergeColumns为相邻相同值合并显示的列（逗号分隔）
        /// </summary>
        public static void FillDataGridView(DataGridView dgv, string keyField, string[] columns, DataSet ds, string mergeColumns)
        {
            Fill(dgv, keyField, columns, ds, DataGridViewColumnSortMode.Automatic);
            PropertyInfo p = dgv.GetType().GetProperty("MergeColumnNames");
            if (p != null && p.CanWrite && p.PropertyType == typeof(System.Collections.Generic.List<string>))
            {
                p.SetValue(dgv, new System.Collections.Generic.List<string>((mergeColumns ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)), null);
            }
        }

        /// <summary>
        /// 同FillDataGridView，列不可排序
        /// </summary>
        public static void FillDataGridViewNoSort(DataGridView dgv, string keyField, string[] columns, DataSet ds)
        {
            Fill(dgv, keyField, columns, ds, DataGridViewColumnSortMode.NotSortable);
        }

        private static void Fill(DataGridView dgv, string keyField, string[] columns, DataSet ds, DataGridViewColumnSortMode sort)
        {
            dgv.AutoGenerateColumns = false;
            dgv.DataSource = null;
            dgv.Columns.Clear();
            foreach (string spec in columns)
            {
                string[] parts = spec.Split(':');
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = parts[0];
                col.DataPropertyName = parts[0];
                col.HeaderText = parts.Length > 1 ? parts[1] : parts[0];
                int width;
                if (parts.Length > 2 && int.TryParse(parts[2], out width))
                {
                    col.Width = width;
                }
                col.SortMode = sort;
                col.Visible = parts[0] != keyField;
                dgv.Columns.Add(col);
            }
            if (!dgv.Columns.Contains(keyField))
            {
                DataGridViewTextBoxColumn key = new DataGridViewTextBoxColumn();
                key.Name = keyField;
                key.DataPropertyName = keyField;
                key.Visible = false;
                dgv.Columns.Add(key);
            }
            if (ds != null && ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// 选中行关键列（GID或第一列）的值；未选中或为空时返回""
        /// </summary>
        public static object FindKeyValueFormGridSingle(DataGridView dgv)
        {
            if (dgv.Columns.Count == 0)
            {
                return "";
            }
            return FindKeyValueFormGridSingle(dgv, dgv.Columns.Contains("GID") ? "GID" : dgv.Columns[0].Name);
        }

        /// <summary>
        /// 选中行指定列的值；未选中或为空时返回""
        /// </summary>
        public static object FindKeyValueFormGridSingle(DataGridView dgv, string columnName)
        {
            DataGridViewRow row = dgv.SelectedRows.Count > 0 ? dgv.SelectedRows[0] : dgv.CurrentRow;
            if (row == null || row.IsNewRow || !dgv.Columns.Contains(columnName))
            {
                return "";
            }
            object v = row.Cells[columnName].Value;
            return v == null || v == DBNull.Value ? "" : v.ToString();
        }

        /// <summary>
        /// 用实体对象填充下拉框，firstItem不为null时放在最前
        /// </summary>
        public static void FillComboBox(ComboBox cbo, string displayMember, string valueMember, object[] items, object firstItem, object selectedItem)
        {
            cbo.DataSource = null;
            cbo.Items.Clear();
            cbo.DisplayMember = displayMember;
            cbo.ValueMember = valueMember;
            if (firstItem != null)
            {
                cbo.Items.Add(firstItem);
            }
            if (items != null)
            {
                cbo.Items.AddRange(items);
            }
            if (selectedItem != null && cbo.Items.Contains(selectedItem))
            {
                cbo.SelectedItem = selectedItem;
            }
            else if (cbo.Items.Count > 0)
            {
                cbo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 把表格可见列导出为Excel可打开的HTML表格文件
        /// </summary>
        public static bool CreateExcelFileFromDataGrideView(DataGridView dgv, string title, string fileName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"><title>")
                    .Append(Html(title)).Append("</title></head><body><table border=\"1\"><tr>");
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    if (col.Visible)
                    {
                        sb.Append("<th>").Append(Html(col.HeaderText)).Append("</th>");
                    }
                }
                sb.Append("</tr>");
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    sb.Append("<tr>");
                    foreach (DataGridViewColumn col in dgv.Columns)
                    {
                        if (col.Visible)
                        {
                            sb.Append("<td>").Append(Html(Convert.ToString(row.Cells[col.Index].FormattedValue))).Append("</td>");
                        }
                    }
                    sb.Append("</tr>");
                }
                sb.Append("</table></body></html>");
                File.WriteAllText(fileName, sb.ToString(), Encoding.UTF8);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string Html(string s)
        {
            return (s ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        /// <summary>
        /// 写入（覆盖）文本文件，出错返回false
        /// </summary>
        public static bool WriteStringToFile(string fileName, string content)
        {
            try
            {
                File.WriteAllText(fileName, content, Encoding.UTF8);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A4打印的页眉文字（启动目录下 RichPrintHeader.txt），未设置时为""
        /// </summary>
        public static string LoadRichPrintHeader()
        {
            return ReadText("RichPrintHeader.txt");
        }

        /// <summary>
        /// A4打印的页脚文字（启动目录下 RichPrintFooter.txt），未设置时为""
        /// </summary>
        public static string LoadRichPrintFooter()
        {
            return ReadText("RichPrintFooter.txt");
        }

        private static string ReadText(string name)
        {
            string file = Path.Combine(Application.StartupPath, name);
            try
            {
                return File.Exists(file) ? File.ReadAllText(file, Encoding.UTF8) : "";
            }
            catch (Exception)
            {
                return "";
            }
        }
        #endregion
    }
}
