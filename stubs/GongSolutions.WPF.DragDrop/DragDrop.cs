// Stand-in for GongSolutions.WPF.DragDrop: the two attached properties the views set. An items
// control that is both a drag source and a drop target lets its items be reordered by dragging.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace GongSolutions.Wpf.DragDrop
{
    public static class DragDrop
    {
        public static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
            "IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDragSourceChanged));

        public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
            "IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDropTargetChanged));

        public static void SetIsDragSource(UIElement element, bool value) => element.SetValue(IsDragSourceProperty, value);

        public static bool GetIsDragSource(UIElement element) => (bool)element.GetValue(IsDragSourceProperty);

        public static void SetIsDropTarget(UIElement element, bool value) => element.SetValue(IsDropTargetProperty, value);

        public static bool GetIsDropTarget(UIElement element) => (bool)element.GetValue(IsDropTargetProperty);

        private static void OnIsDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (ItemsControl)d;
            control.PreviewMouseMove -= StartDrag;
            if ((bool)e.NewValue)
                control.PreviewMouseMove += StartDrag;
        }

        private static void OnIsDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (ItemsControl)d;
            control.AllowDrop = (bool)e.NewValue;
            control.Drop -= DropItem;
            if ((bool)e.NewValue)
                control.Drop += DropItem;
        }

        private static object ItemAt(ItemsControl control, DependencyObject source)
        {
            var container = source;
            while (container != null && !(container is ContentControl && control.ItemContainerGenerator.ItemFromContainer(container) != DependencyProperty.UnsetValue))
                container = VisualTreeHelper.GetParent(container);
            return container == null ? null : control.ItemContainerGenerator.ItemFromContainer(container);
        }

        private static void StartDrag(object sender, MouseEventArgs e)
        {
            var control = (ItemsControl)sender;
            var item = e.LeftButton == MouseButtonState.Pressed ? ItemAt(control, e.OriginalSource as DependencyObject) : null;
            if (item != null)
                System.Windows.DragDrop.DoDragDrop(control, new DataObject(typeof(object), item), DragDropEffects.Move);
        }

        /// <summary>
        /// Moves the dragged item to the place of the item it is dropped on.
        /// </summary>
        private static void DropItem(object sender, DragEventArgs e)
        {
            var control = (ItemsControl)sender;
            var items = (IList)(control.ItemsSource ?? control.Items);
            var dragged = e.Data.GetData(typeof(object));
            var target = ItemAt(control, e.OriginalSource as DependencyObject);
            if (dragged == null || target == dragged || !items.Contains(dragged))
                return;
            var index = target == null ? items.Count - 1 : items.IndexOf(target);
            items.Remove(dragged);
            items.Insert(index, dragged);
        }
    }
}
