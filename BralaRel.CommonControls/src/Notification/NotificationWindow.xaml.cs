using System.Windows;

namespace BralaRel.CommonControls.Notification;
public partial class NotificationWindow : Window
{
    /// <summary>
    /// Loads the XAML, which declares an empty window.
    /// </summary>
    public NotificationWindow()
    {
        InitializeComponent();
    }
}
