namespace BralaRel.CutOpening.Domain.Enums
{
    /// <summary>
    /// The MEP system kinds that openings are cut for.
    /// </summary>
    public enum ElementCategory
    {
        DuctCurves,
        FlexDuctCurves,
        OvalDuctCurves,
        PipeFireProtection,
        PipePlumbing,
        PipeCurves,
        PipeSegments,
        FlexPipeCurves
    }
}
