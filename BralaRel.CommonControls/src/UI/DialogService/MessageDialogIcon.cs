namespace BralaRel.CommonControls.UI.DialogService;

public enum MessageDialogIcon
{
    None,
    Information,
    Success,
    Warning,
    Error,
    Question,
    Exclamation
}
