namespace BralaRel.BimCore.Enums
{
    public enum ParameterSource
    {
        BuiltIn,
        Project,
        Shared
    }
}
