// Stand-in for Microsoft.Xaml.Behaviors (not served by the registry): the attached triggers
// collection, an event trigger running its actions when the named event fires, and a sound action.
using System;
using System.Collections.ObjectModel;
using System.Media;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors.Media")]

namespace Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        // Registered under a name other than the XAML one, so the XAML loader goes through GetTriggers.
        public static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached(
            "InteractionTriggers", typeof(TriggerCollection), typeof(Interaction));

        public static TriggerCollection GetTriggers(DependencyObject element)
        {
            if (!(element.GetValue(TriggersProperty) is TriggerCollection triggers))
            {
                triggers = new TriggerCollection(element);
                element.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }

    /// <summary>
    /// Attaches each trigger added to it to the element that owns it.
    /// </summary>
    public class TriggerCollection : Collection<TriggerBase>
    {
        private readonly DependencyObject _owner;

        internal TriggerCollection(DependencyObject owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, TriggerBase item)
        {
            base.InsertItem(index, item);
            item.Attach(_owner);
        }
    }

    [ContentProperty("Actions")]
    public abstract class TriggerBase : DependencyObject
    {
        public Collection<TriggerAction> Actions { get; } = new Collection<TriggerAction>();

        internal abstract void Attach(DependencyObject element);

        protected void InvokeActions(object parameter)
        {
            foreach (var action in Actions)
                action.Invoke(parameter);
        }
    }

    public class EventTrigger : TriggerBase
    {
        public string EventName { get; set; }

        internal override void Attach(DependencyObject element)
        {
            var eventInfo = element.GetType().GetEvent(EventName);
            var handler = typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance);
            eventInfo.AddEventHandler(element, Delegate.CreateDelegate(eventInfo.EventHandlerType, this, handler));
        }

        private void OnEvent(object sender, EventArgs args) => InvokeActions(args);
    }

    public abstract class TriggerAction : DependencyObject
    {
        protected internal abstract void Invoke(object parameter);
    }
}

namespace Microsoft.Xaml.Behaviors.Media
{
    /// <summary>
    /// Plays the wave file at Source.
    /// </summary>
    public class PlaySoundAction : TriggerAction
    {
        public Uri Source { get; set; }

        protected internal override void Invoke(object parameter)
        {
            if (Source != null)
                new SoundPlayer(Source.IsAbsoluteUri ? Source.LocalPath : Source.OriginalString).Play();
        }
    }
}
