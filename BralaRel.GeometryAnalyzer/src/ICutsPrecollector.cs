using System.Collections.Generic;
using BralaRel.GeometryAnalyzer.Models;

namespace BralaRel.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}

public interface IParsedElement
{
}
