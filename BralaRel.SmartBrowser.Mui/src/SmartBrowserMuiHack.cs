/*
 * Declares a public class with only an empty parameterless constructor.
 */
using System.Windows;
using System.Resources;
using System.Windows.Markup;

namespace BralaRel.SmartBrowser.Mui
{
    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {
        }
    }
}
