/*
 * Implements ICutsPrecollector without reading any geometry: CollectPossibleCuts ignores its
 * arguments and returns the settable Cuts list, which starts empty.
 */
using System.Collections.Generic;
using BralaRel.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using BralaRel.GeometryAnalyzer.Models;

namespace BralaRel.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the Cuts list itself, not a copy, so a caller that changes the result also
        // changes Cuts.
        return Cuts;
    }

    public List<CutInfo> Cuts { get; set; } = [];
}
