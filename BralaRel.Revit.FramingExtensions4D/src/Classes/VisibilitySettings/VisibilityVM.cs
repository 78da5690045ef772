/*
 * Holds the front, side and back visibility choices for main geometry and enforces one rule
 * between them. Once Side or Back is on, Front is forced on and locked read-only, and with both
 * off Front becomes editable. Each constructor subscribes the rule handler to the instance's own
 * PropertyChanged, so the rule runs on later Side or Back changes. Values set before subscribing
 * are not checked.
 */
using BralaRel.Revit.FramingDimensioning.UI;
using System.ComponentModel;
using System.Windows;
using System.Xml.Serialization;

namespace BralaRel.Revit.FramingExtensions4D.Classes.VisibilitySettings
{
    public class VisibilityVM : INotifyPropertyChanged
    {
        private bool _back;

        private bool _front = true;

        private bool _side = true;

        /// <summary>
        /// Starts true to match the defaults, where Side and Front are both on.
        /// </summary>
        private bool _isMainGeomentryFrontReadOnly = true;

        public VisibilityVM()
        {
            PropertyChanged += ApplySettingsRules;
        }

        /// <summary>
        /// Values are copied before the handler is subscribed, so the rule does not run during the
        /// copy. The read-only flag is not copied and starts true.
        /// </summary>
        public VisibilityVM(VisibilityVM from)
        {
            Back = from.Back;
            Front = from.Front;
            Side = from.Side;
            PropertyChanged += ApplySettingsRules;
        }

        /// <summary>
        /// Runs SettingsChangeed on the object that raised a Side or Back change, so a copy from
        /// GetCopy keeps the rules for itself, and Front comes back as saved or given.
        /// </summary>
        private static void ApplySettingsRules(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Side) || e.PropertyName == nameof(Back))
                ((VisibilityVM)sender).SettingsChangeed(sender, e);
        }

        public bool Front
        {
            get
            {
                return _front;
            }
            set
            {
                _front = value;
                this.OnPropertyChanged("Front");
            }
        }

        public bool Side
        {
            get
            {
                return _side;
            }
            set
            {
                _side = value;
                this.OnPropertyChanged("Side");
            }
        }

        public bool Back
        {
            get
            {
                return _back;
            }
            set
            {
                _back = value;
                this.OnPropertyChanged("Back");
            }
        }
    
        public bool IncludePrecastConcreateToConreate {  get; set; }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        [XmlIgnore]
        public bool IsMainGeomentryFrontReadOnly
        {
            get
            { 
                return _isMainGeomentryFrontReadOnly;
            }
            set 
            {
                _isMainGeomentryFrontReadOnly = value;
                this.OnPropertyChanged("IsMainGeomentryFrontReadOnly");
            }
        }

        /// <summary>
        /// Setting Front or the read-only flag raises PropertyChanged with a name that
        /// ApplySettingsRules ignores, so the rule never re-enters itself. Example: with Side false
        /// and Front false, turning Back on gives Front true and read-only true; turning Back off
        /// again leaves Front true but makes it editable.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                if (!Side && !Back)
                {
                    if (IsMainGeomentryFrontReadOnly) IsMainGeomentryFrontReadOnly = false;
                }
                else
                {
                    if (!IsMainGeomentryFrontReadOnly)IsMainGeomentryFrontReadOnly = true;
                    if (!Front) Front = true;
                }
            }
            catch
            {
            }
        }

        public VisibilityVM GetCopy()
        {
            return (VisibilityVM)this.MemberwiseClone();
        }

    }
}
