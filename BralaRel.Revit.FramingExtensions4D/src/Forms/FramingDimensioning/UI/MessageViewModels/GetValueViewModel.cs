/*
 * Holds one text value typed into a dialog and enables the OK command only when that value differs
 * from the starting value, is not one of the reserved values, and passes the file-name check. Each
 * change to Value raises PropertyChanged, and the handler turns that into a CanExecuteChanged
 * notification so bound buttons query OK again. Executing OK closes the view with a true result
 * through the base class.
 */
using System;
using BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using BralaRel.Revit.Extentions.Utilities;
using System.Windows;
using System.Linq;

namespace BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels
{
    public class GetValueViewModel : ViewModelBaseForDetails
    {
        public GetValueViewModel() : this("")
        {
        }

        private string[] _reservedValues;

        /// <summary>
        /// May be called after construction. A null array excludes nothing, and matching is exact,
        /// case-sensitive string equality.
        /// </summary>
        public void SetReservedValues(string[] reservedValues)
        {
            _reservedValues = reservedValues;
        }

        public GetValueViewModel(string initialValue)
        {
            _initialValue = initialValue;
            Value = _initialValue;
            InitializeCommands();
            InitializeHandlers();
        }
        private string _initialValue;
        
        private string _value;
        public string Value
        {
            set
            {
                _value = value;
                OnPropertyChanged(nameof(Value));
            }

            get { return _value; }
        }

        #region MainRegion
        public BralaRel.Wpf.Extensions.Base.RelayCommand OkCommand { get; private set; }
        
        private void ExecuteOkCommand(object parameter)
        {
            CloseView(true);
        }

        private bool CanExecuteOkCommand(object parameter)
        {
            if(_reservedValues != null && _reservedValues.Contains(_value))
                return false;

            // Example: with initial value "A", typing "A" again keeps OK disabled even though the
            // name is valid.
            return _initialValue != Value && FileNameUtils.IsFileNameValid(_value, false);
        }

        private void InitializeCommands()
        {
            OkCommand = new BralaRel.Wpf.Extensions.Base.RelayCommand(ExecuteOkCommand, CanExecuteOkCommand);
        }

        /// <summary>
        /// Without this re-query, the OK button would keep whatever enabled state it had when first
        /// bound.
        /// </summary>
        private void InitializeHandlers()
        {
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Value))
                    OkCommand.OnCanExecuteChanged();
            };
        }
        

        #endregion
    }
}
