/*
 * Command that runs the loaded handler for a combo box bound to Revit elements. It sends the call
 * to the view model attached to the combo box when one is present, and otherwise to the view model
 * given at construction.
 */
#region Usings

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BralaRel.Common.UI;

#endregion

namespace BralaRel.CommonControls.UI.ItemsSelection
{
    internal class CmbBoxLoadedCommand : ICommand
    {
        private ComboBoxRevitVM _viewModel;

        public CmbBoxLoadedCommand(ComboBoxRevitVM viewModel)
        {
            _viewModel = viewModel;
        }

        /// <summary>
        /// Forwarding to RequerySuggested lets WPF re-check CanExecute whenever the command manager
        /// requeries, with no manual raise needed.
        /// </summary>
        public event EventHandler CanExecuteChanged {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter)
        {
            return _viewModel.CanBeLoaded;
        }

        public void Execute(object parameter)
        {
            // A DataContext implementing ICmbBoxRevit takes precedence; its
            // ComboBoxRevitVMDataContext receives the same parameter.
            if ((parameter as ComboBox).DataContext is ICmbBoxRevit cmbVM)
                cmbVM.ComboBoxRevitVMDataContext.ComboRevitElements_Loaded(parameter);
            else
                _viewModel.ComboRevitElements_Loaded(parameter);
        }
    }
}
