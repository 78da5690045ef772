namespace BralaRel.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;

/// <summary>
/// An item of a custom join, as the join analysis found it.
/// </summary>
public class CustomJoinItemAnalyzed
{
}
