/*
 * Both methods forward to Ac.Mui.Localization: GetString passes this assembly along with the code
 * and default, and SetControlsText passes the container unchanged.
 */
using System.Text;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Reflection;

namespace BralaRel.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        [MethodImpl(MethodImplOptions.NoInlining)] // Ensure it's never in-lined
        public static string GetString(string mlCode, string defaultValue = "")
        {
            // Keeping this method un-inlined lets GetExecutingAssembly resolve to this assembly
            // rather than to an inlining caller's assembly.
            return Ac.Mui.Localization.GetString
                (
                Assembly.GetExecutingAssembly(),
                mlCode, defaultValue);
        }
        public static void SetControlsText(Control container)
        {
           Ac.Mui.Localization.SetControlsText(container);

        }
    }
}
