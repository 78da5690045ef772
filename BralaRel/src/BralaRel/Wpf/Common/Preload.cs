namespace BralaRel.Wpf.Common
{
    public class Preload
    {
    }
}
