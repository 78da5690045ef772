using System;
using BralaRel.Wpf.Extensions.Base;

namespace BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// A view model that asks its view to close with a result.
    /// </summary>
    public class ViewModelBaseForDetails : BindableBase
    {
        public event Action<bool> Close;

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
