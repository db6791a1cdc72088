/*
 * Describes one module: its name, a ContainerName by which Module.GetItemByContainerName finds it,
 * and the packed Columns and Rows strings that Module parses and ModuleDraw lays out as a grid.
 */
namespace PlugIns
{
    public class ModuleInfo
    {
        private string _ModuleName;
        public string ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value; }
        }
        private string _ContainerName;
        public string ContainerName
        {
            get { return _ContainerName; }
            set { _ContainerName = value; }
        }
        private string _Columns;
        public string Columns
        {
            get { return _Columns; }
            set { _Columns = value; }
        }
        private string _Rows;
        public string Rows
        {
            get { return _Rows; }
            set { _Rows = value; }
        }
    }
}
