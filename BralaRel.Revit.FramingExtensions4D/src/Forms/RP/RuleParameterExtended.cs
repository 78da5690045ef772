using System.Xml.Serialization;
using BralaRel.Wpf.Extensions.Base;

namespace BralaRel.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A parameter of a framing rule with the value it holds.
    /// </summary>
    public class RuleParameterExtended : BindableBase
    {
        private object _valueObject;

        [XmlIgnore]
        public object ValueObject
        {
            get => _valueObject;
            set => SetProperty(ref _valueObject, value);
        }
    }
}
