using System.Windows.Input;
using System.Xml.Serialization;

namespace BralaRel.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// Расширеннный класс параметра правила с командой
    /// </summary>
    public class RuleParameterExtendedWithCommand : RuleParameterExtended
    {
        /// <summary>
        /// The caption is saved with the parameter, but Command is not, so Command must be assigned
        /// again after loading.
        /// </summary>
        private string _commandCaption;

        /// <summary>
        /// Команда
        /// </summary>
        [XmlIgnore]
        public ICommand Command { get; set; }

        /// <summary>
        /// Заголовок команды
        ///</summary>
        public string CommandCaption
        {
            get
            {
                return _commandCaption;
            }
            set
            {
                _commandCaption = value;
                // Raised on every set, even when the value does not change.
                OnPropertyChanged(nameof(CommandCaption));
            }
        }
    }
}
