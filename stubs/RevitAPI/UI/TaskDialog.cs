// Stand-in for the Revit API (Autodesk.Revit.UI): a task dialog writes its text to the console.
using System;

namespace Autodesk.Revit.UI
{
    public class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine(title + ": " + mainInstruction);
        }
    }
}
