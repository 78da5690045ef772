/*
 * Describes one end of a framing member: a Revit plane marking where that end stops, a flag saying
 * how the lengthening was determined, and an optional bag of serialized settings. The plane is
 * fixed at construction; the lengthen type and settings can change afterwards.
 */
using BralaRel.Revit.Extentions;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using Autodesk.Revit.DB;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public class EndLengthen
    {
        public EndLengthenType LengthenType;
        public readonly Plane Plane;

        public AdditionalSerializableSettingsBase Settings
        {
            get;
            set;
        }

        public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = plane;
            LengthenType = lengthenType;
        }
        public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = Plane.CreateByNormalAndOrigin(normal, origin);
            LengthenType = lengthenType;
        }

        /// <summary>
        /// The plane sits at origin + normal * distance, so with origin (0,0,0), normal (1,0,0) and
        /// distance 2 it lies at (2,0,0).
        /// </summary>
        public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, XYZ origin, XYZ normal, double distance)
        {
            return new EndLengthen(
            normal,
            origin + normal * distance,
            EndLengthenType.ExternallyLengthenedByOtherElements
            );
        }

        public void SetSetting<T>(string key, T value)
        {
            // Settings are created on the first call, so callers need no setup beforehand.
            if(Settings == null)
            { 
                Settings = new AdditionalSerializableSettingsBase();
            }
            Settings.SetSerializedSetting(key, value);
        }
    }
}
