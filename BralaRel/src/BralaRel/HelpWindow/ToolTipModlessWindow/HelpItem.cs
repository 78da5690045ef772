namespace BralaRel.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
