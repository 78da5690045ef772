namespace BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A family type as a layered opening configuration saves it.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
