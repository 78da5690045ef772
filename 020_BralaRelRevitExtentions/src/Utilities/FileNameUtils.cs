using System.Linq;

namespace BralaRel.Revit.Extentions.Utilities
{
    public static class FileNameUtils
    {
        private static readonly char[] InvalidFileNameChars =
            "<>:\"/\\|?*".Concat(Enumerable.Range(0, 32).Select(i => (char)i)).ToArray();

        /// <summary>
        /// True for a name a file can have on Windows: none of its invalid characters and no trailing
        /// dot or space; a blank name only when allowed.
        /// </summary>
        public static bool IsFileNameValid(string fileName, bool allowEmpty)
        {
            if (string.IsNullOrWhiteSpace(fileName))
                return allowEmpty;
            return fileName.IndexOfAny(InvalidFileNameChars) < 0 && !fileName.EndsWith(".") && !fileName.EndsWith(" ");
        }
    }
}
