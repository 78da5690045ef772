/*
 * Holds the dimension options for one position of the elements in a view: whether to create
 * dimensions there, whether to join dimensions across positions, and a localized label for the
 * list. Only CreateDimensions raises PropertyChanged, so a bound view refreshes on that change
 * alone.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;
using BralaRel.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using BralaRel.Revit.FramingExtensions4D.Annotations;

namespace BralaRel.Revit.FramingExtensions4D.Classes.VisibilitySettings
{
    public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
    {
        /// <summary>
        /// As a public field, XML serialization writes it. It picks the label that Name returns.
        /// </summary>
        public DimensionElementsInViewPosition Position;

        private bool _createDimensions;

        public bool CreateDimensions
        {
            get => _createDimensions;
            set
            {
                _createDimensions = value;
                OnPropertyChanged();
            }
        }

        public bool JoinDimensionsBetweenPositions { get; set; }

        /// <summary>
        /// Computed on every read and kept out of XML. Positions without a label key fall back to
        /// the enum member name.
        /// </summary>
        [XmlIgnore]
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                switch (Position)
                {
                    case DimensionElementsInViewPosition.Front:
                        return Ac.Mui.Localization.GetString("labelFrontElementsInView");
                    case DimensionElementsInViewPosition.Back:
                        return Ac.Mui.Localization.GetString("labelBackElementsInView");
                    case DimensionElementsInViewPosition.Sides:
                        return Ac.Mui.Localization.GetString("labelSideElementsInView");
                    default:
                        return Position.ToString();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
