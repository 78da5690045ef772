namespace BralaRel.GeometryAnalyzer.Models;

public class CutInfo
{
}

public class FaceInfo
{
}
