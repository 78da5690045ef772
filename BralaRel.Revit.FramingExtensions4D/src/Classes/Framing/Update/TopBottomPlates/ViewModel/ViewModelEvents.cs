/*
 * Prism pub-sub events that carry a CustomConnectionBase when top cover or bottom pad block items
 * are added or removed.
 */
using Prism.Events;
using BralaRel.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel
{
    public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {
    }
    public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {
    }
}
