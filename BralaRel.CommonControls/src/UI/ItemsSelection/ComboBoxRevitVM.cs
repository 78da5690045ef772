using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Autodesk.Revit.DB;
using BralaRel.Common.ValueProviders.Interfaces;
using BralaRel.Wpf.Extensions.Base;

namespace BralaRel.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// A combo box of Revit elements, filled from the document by the element provider when the
    /// combo box loads.
    /// </summary>
    public class ComboBoxRevitVM : BindableBase
    {
        private readonly Document _document;
        private readonly IValueProvider<Document, List<Element>> _elementsProvider;
        private ObservableCollection<Element> _elements = new ObservableCollection<Element>();
        private Element _selectedElement;
        private ICommand _loadedCommand;

        public ComboBoxRevitVM(Document document, IValueProvider<Document, List<Element>> elementsProvider)
        {
            _document = document;
            _elementsProvider = elementsProvider;
        }

        public ObservableCollection<Element> Elements
        {
            get => _elements;
            private set => SetProperty(ref _elements, value);
        }

        public Element SelectedElement
        {
            get => _selectedElement;
            set => SetProperty(ref _selectedElement, value);
        }

        public bool CanBeLoaded => _document != null && _elementsProvider != null;

        public ICommand LoadedCommand => _loadedCommand ??= new CmbBoxLoadedCommand(this);

        public void ComboRevitElements_Loaded(object sender)
        {
            Elements = new ObservableCollection<Element>(_elementsProvider.Provide(_document));
        }
    }
}
