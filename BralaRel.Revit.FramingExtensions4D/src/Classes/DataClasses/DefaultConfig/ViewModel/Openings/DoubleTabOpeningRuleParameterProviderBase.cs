using BralaRel.Revit.FramingExtensions4D.Forms.RP;
using BralaRel.Wpf.Extensions.ObservableCollections;

namespace BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// Opening settings shown on two tabs; a rule parameter may hold the providers of the second tab.
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : RuleParameterExtendedProvider
    {
        public ObservableCollectionEx<RuleParameterExtended> RuleParameters { get; set; } =
            new ObservableCollectionEx<RuleParameterExtended>();
    }
}
