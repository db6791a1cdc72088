/*
 * Holds one column parsed from a module's column string: grid column name, header text, a type
 * string that ModuleDraw.CreateColumn maps to a column class, and a width added to the grid's
 * total width.
 */
namespace PlugIns
{
    public class ModuleColumnInfo
    {
        private string _ColumnName;
        public string ColumnName
        {
            get { return _ColumnName; }
            set { _ColumnName = value; }
        }
        private string _ColumnDisplayName;
        public string ColumnDisplayName
        {
            get { return _ColumnDisplayName; }
            set { _ColumnDisplayName = value; }
        }
        private string _ColumnType;
        public string ColumnType
        {
            get { return _ColumnType; }
            set { _ColumnType = value; }
        }
        private int _ColumnWidth;
        public int ColumnWidth
        {
            get { return _ColumnWidth; }
            set { _ColumnWidth = value; }
        }
    }
}
