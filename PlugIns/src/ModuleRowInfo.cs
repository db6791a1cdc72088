/*
 * Holds one parsed row: RowName keys saved cell data, and RowDisplayName is shown in the grid's
 * first column.
 */
namespace PlugIns
{
    public class ModuleRowInfo
    {
        private string _RowName;
        public string RowName
        {
            get { return _RowName; }
            set { _RowName = value; }
        }
        private string _RowDisplayName;
        public string RowDisplayName
        {
            get { return _RowDisplayName; }
            set { _RowDisplayName = value; }
        }
    }
}
