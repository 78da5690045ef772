using Autodesk.Revit.UI;

namespace BralaRel.CommonControls.LoadFamilies;
public class OpenLoadFamilyRevitWindow
{
    private readonly UIApplication _uiApp;

    public OpenLoadFamilyRevitWindow(UIApplication uiApp)
    {
        _uiApp = uiApp;
    }

    public void Open()
    {
        var commandId = RevitCommandId.LookupPostableCommandId(PostableCommand.LoadFamily);
        // With a null app or an unpostable command, Open does nothing.
        if (_uiApp != null && _uiApp.CanPostCommand(commandId))
        {
            // Revit shows the dialog after control returns to it.
            _uiApp.PostCommand(commandId);
        }
    }
}
