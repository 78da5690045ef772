/*
 * Stores an analyzed join item's start, mid and end points and tests whether a given point equals
 * any of them.
 */
using System.Collections.Generic;
using BralaRel.Geometry;
using Autodesk.Revit.DB;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;

public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
{
	public XYZ? StartPoint { get; set; }

	public XYZ? EndPoint { get; set; }

	public XYZ? MidPoint { get; set; }

	/// <summary>
	/// The list is in start, mid, end order, and unset points stay in it as null entries.
	/// </summary>
	internal IEnumerable<XYZ> GetPoints()
	{
		return new List<XYZ> { StartPoint, MidPoint, EndPoint }!;
	}

	/// <summary>
	/// Checks start, then mid, then end, and stops at the first match.
	/// </summary>
	public bool ContainsPoint(XYZ point)
	{
		if (!PointUtils.IsTwoPointsEqual(StartPoint, point) && !PointUtils.IsTwoPointsEqual(MidPoint, point))
		{
			return PointUtils.IsTwoPointsEqual(EndPoint, point);
		}
		return true;
	}
}
