using System.Windows.Forms;

namespace ControlLibs.WebBrowserEx
{
    public class WebBrowserEx : WebBrowser
    {
    }
}
