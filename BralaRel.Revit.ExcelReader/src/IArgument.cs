namespace BralaRel.Revit.ExcelReader.Utils
{
    internal interface IArgument<T>
    {
        T Value { get; }
    }
}
