namespace BralaRel.Wpf.Styles
{
    public class WpfStylesPreload
    {
    }
}
