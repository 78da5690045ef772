using System;
using System.Windows.Forms;

namespace Ac.Gui.Forms
{
    public static class ExceptionHandler
    {
        public static void Show(Exception exception)
        {
            MessageBox.Show(exception.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
