namespace BralaRel.Repository.Repositories
{
    public enum AccessType
    {
        Read,
        Write
    }
}
