/*
 * Rebuilds the parameter filter set of a measure's details whenever the user picks another element
 * category. ChangeFilteringConfig stores the repository and the details wrapper, creates the
 * category combobox view model on a new event aggregator and subscribes the handler to its
 * category-changed event. The handler then loads the filters for the chosen category and stores a
 * new filter set view model on the wrapper. ChangeFilteringConfig must run before that event can
 * fire.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Linq;
using Ac.Gui.Forms;
using BralaRel.CommonControls.Filtering.Implementations.RecursiveFilter.ViewModel;
using BralaRel.Common.Filtering.Interfaces;
using BralaRel.Repository.Repositories.Interfaces;
using BralaRel.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers;
using Autodesk.Revit.DB;
using Prism.Events;

#endregion

namespace BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class FilteringViewModel : ViewModelBaseForDetails
    {
        #region Properties

        /// <summary>
        /// Null until ChangeFilteringConfig sets it, like the details wrapper below.
        /// </summary>
        private IRepositoryGetForCategory<IFilterBy<Element, Parameter, object>>
            _availableParameterFiltersRepository;

        private CommonMeasureDetailsWrapper _commonMeasureDetails;

        public FilterParametersCategoryComboboxVm FilterParametersCategoryComboboxVm { get; set; }

        private IEventAggregator _eventAggregator = new EventAggregator();

        #endregion

        #region Constructors

        public FilteringViewModel()
        {
        }

        #endregion

        #region Methods

        public void ChangeFilteringConfig(
            IRepositoryGetForCategory<IFilterBy<Element, Parameter, object>> availableParameterFiltersRepository,
            MeasureRule rule, CommonMeasureDetailsWrapper commonMeasureDetails)
        {
            // A new aggregator per call means the handler only hears the combobox created in this
            // call, not a combobox from an earlier configuration.
            _eventAggregator = new EventAggregator();

            _availableParameterFiltersRepository = availableParameterFiltersRepository;

            FilterParametersCategoryComboboxVm = new FilterParametersCategoryComboboxVm(rule, _eventAggregator);
            _eventAggregator.GetEvent<CategoriesForParametersChangedEvent>()
                .Subscribe(CategoriesForParametersChangedEvent);

            _commonMeasureDetails = commonMeasureDetails;
        }

        #endregion

        #region Events

        private void CategoriesForParametersChangedEvent()
        {
            // A failed rebuild leaves the previous filter set as it was and shows the exception.
            try
            {
                var rules =
                    _availableParameterFiltersRepository.GetForCatagory((long) (int) FilterParametersCategoryComboboxVm
                        .CurrentItem);

                // When the chosen category has no filters, the filters stored under category -1
                // are used instead.
                if (!rules.Any()) rules = _availableParameterFiltersRepository.GetForCatagory(-1);

                // The new filter set starts from the model's existing host filter.
                _commonMeasureDetails.FilterSetVm =
                    FilterSetViewModel<Element, Parameter, object>.ConstructFilteringViewModel(
                        rules, _commonMeasureDetails.Model.HostFilter, null);
                _commonMeasureDetails.Filters = new List<FilterSetViewModel<Element, Parameter, object>>()
                {
                    _commonMeasureDetails.FilterSetVm,
                };
                // Assigning the current value runs the HostFilter setter again after the new
                // filter set is in place.
                _commonMeasureDetails.HostFilter = _commonMeasureDetails.HostFilter;
            }
            catch (Exception exception)
            {
                ExceptionHandler.Show(exception);
            }
        }

        #endregion
    }
}
