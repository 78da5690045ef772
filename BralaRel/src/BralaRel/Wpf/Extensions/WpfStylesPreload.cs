namespace BralaRel.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}
