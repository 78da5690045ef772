using BralaRel.Revit.FramingExtensions4D.Classes.Mark;
using BralaRel.Wpf.Extensions.Base;

namespace BralaRel.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A group of rule parameters for one kind of stud, shown under its display name.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }

        string GroupName { get; }

        StudType StudsType { get; }

        string DisplayName { get; set; }
    }

    public class RuleParameterExtendedProvider : BindableBase, IRuleParameterExtendedProvider
    {
        private string _displayName;

        public string TAG { get; set; }

        public string GroupName { get; set; }

        public StudType StudsType { get; set; } = StudType.INVALID;

        public string DisplayName
        {
            get => _displayName;
            set => SetProperty(ref _displayName, value);
        }
    }
}
