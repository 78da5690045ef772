namespace BralaRel.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}
