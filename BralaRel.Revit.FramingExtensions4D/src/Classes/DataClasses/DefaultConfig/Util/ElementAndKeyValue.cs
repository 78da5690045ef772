/*
 * Pairs a Revit element with a KeyValue so both travel together as one object.
 */
using BralaRel.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util {
  public class ElementAndKeyValue {
    public Element Element;
    public KeyValue KeyValue;

    /// <summary>
    /// Stores both arguments as given, with no null check on either.
    /// </summary>
    public ElementAndKeyValue(Element element, KeyValue keyValue) {
      Element = element;
      KeyValue = keyValue;
    }
  }
}
