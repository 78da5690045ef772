/*
 * Maps each MessageDialogIcon value to a ControlTemplate looked up by key from SharedResources.
 * The templates are fetched once per instance when it is constructed, and Get only picks one of
 * these stored fields.
 */
using System.Windows;
using System.Windows.Controls;
using BralaRel.Wpf.Controls;

namespace BralaRel.CommonControls.UI.DialogService;

public class MessageDialogIconTemplateProvider
{
    /// <summary>
    /// The lookups run in field initializers, so every new instance repeats them. The `as` cast
    /// leaves a field null when the resource is not a ControlTemplate, and Get then returns null
    /// for that icon.
    /// </summary>
    private ControlTemplate _noneTemplate = SharedResources.GetResource("Icon_Info") as ControlTemplate;
    private ControlTemplate _informationTemplate = SharedResources.GetResource("Icon_Info") as ControlTemplate;
    private ControlTemplate _successTemplate = SharedResources.GetResource("Icon_Success") as ControlTemplate;
    private ControlTemplate _warningTemplate = SharedResources.GetResource("Icon_Warning") as ControlTemplate;
    private ControlTemplate _errorTemplate = SharedResources.GetResource("Icon_Error") as ControlTemplate;
    private ControlTemplate _questionTemplate = SharedResources.GetResource("Icon_QuestionMark") as ControlTemplate;
    /// <summary>
    /// Exclamation uses the same key as Warning, just as the none template above uses the Info key.
    /// </summary>
    private ControlTemplate _exclamationTemplate = SharedResources.GetResource("Icon_Warning") as ControlTemplate;

    public ControlTemplate Get(MessageDialogIcon icon)
    {
        switch (icon)
        {
            case MessageDialogIcon.Success:
                return _successTemplate;
            case MessageDialogIcon.Information:
                return _informationTemplate;
            case MessageDialogIcon.Warning:
                return _warningTemplate;
            case MessageDialogIcon.Error:
                return _errorTemplate;
            case MessageDialogIcon.Question:
                return _questionTemplate;
            case MessageDialogIcon.Exclamation:
                return _exclamationTemplate;
            // None, and any value with no case, such as an undefined integer cast to the enum,
            // gets the Info-keyed template.
            default:
                return _noneTemplate;
        }
    }
}
