using System.Windows.Controls;

namespace BralaRel.Wpf.Styles.Controls
{
    /// <summary>
    /// An image drawn by its template, such as an icon template from the shared resources.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
