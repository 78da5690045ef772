/*
 * Combo box view model for choosing whether all, only face-based or only hosted point-based
 * elements are filtered. The selection is read from and written to the FilterElementsConfiguration
 * given at construction. Visibility is set from outside through SetVisibility but is overridden
 * for beginner users.
 */
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using BralaRel.CommonControls.UI.DisplayModel;
using BralaRel.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using BralaRel.Revit.FramingDimensioning.UI;
using BralaRel.Common.Model;
using System.Collections.ObjectModel;

namespace BralaRel.Revit.FramingExtensions4D
{
    public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
    {
        private readonly FilterElementsConfiguration _model;

        public Visibility IsVisible
        {
            get
            {
                // Beginner proficiency always hides the combo box, whatever SetVisibility stored.
                // Other levels see the stored value, which starts Collapsed.
                if (GLOBAL_SETTINGS.UserProficiencySmartDimensions == CommonControls.UI.UserProficiencyLevel.Beginner)
                    return Visibility.Collapsed;
                return _isVisible;
            }
            private set => SetProperty(ref _isVisible, value);
        }

        private Visibility _isVisible = Visibility.Collapsed;

        public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
        {
            _model = model;
            Init();
        }
        public PointBasedFaceOrHostedFilterComboboxVm()
        {
            Init();
        }

        private void Init()
        {
            // Each entry pairs the enum name as key with a localized caption, in the order the
            // list shows them.
            AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>()
            {
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.All.ToString(), Ac.Mui.Localization.GetString("globalCaptionAll"), PointFaceOrHostBasedFilter.All),
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.ThicknessFaceBased.ToString(), Ac.Mui.Localization.GetString("globalCaptionOnlyFaceBased"), PointFaceOrHostBasedFilter.ThicknessFaceBased),
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.ThicknessHostBased.ToString(), Ac.Mui.Localization.GetString("globalCaptionOnlyHosted"), PointFaceOrHostBasedFilter.ThicknessHostBased),
            };
        }

        /// <summary>
        /// There is no backing field: the value lives in _model, so this property needs the
        /// constructor that takes a model. Change notification fires only through this setter, not
        /// when the model is changed elsewhere.
        /// </summary>
        public override PointFaceOrHostBasedFilter CurrentItem
        {
            get => _model.FaceOrHostBasedFilter;
            set
            {
                _model.FaceOrHostBasedFilter = value;
                OnPropertyChanged();
            }
        }

        public void SetVisibility(Visibility visibility)
        {
            IsVisible = visibility;
        }
    }
}
