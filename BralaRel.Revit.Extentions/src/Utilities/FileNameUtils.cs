using System;
using System.Linq;

namespace BralaRel.Revit.Extentions.Utilities
{
    public static class FileNameUtils
    {
        private static readonly char[] InvalidFileNameChars =
            "<>:\"/\\|?*".Concat(Enumerable.Range(0, 32).Select(i => (char)i)).ToArray();

        private static readonly string[] ReservedNames = new[] { "CON", "PRN", "AUX", "NUL" }
            .Concat(Enumerable.Range(1, 9).SelectMany(i => new[] { "COM" + i, "LPT" + i })).ToArray();

        /// <summary>
        /// True for a name a file can have on Windows: none of its invalid characters, no trailing dot
        /// or space, and not a reserved device name (CON, NUL, COM1, ...; with an extension too); a
        /// blank name only when allowed.
        /// </summary>
        public static bool IsFileNameValid(string fileName, bool allowEmpty)
        {
            if (string.IsNullOrWhiteSpace(fileName))
                return allowEmpty;
            return fileName.IndexOfAny(InvalidFileNameChars) < 0 && !fileName.EndsWith(".") && !fileName.EndsWith(" ")
                && !ReservedNames.Contains(fileName.Split('.')[0], StringComparer.OrdinalIgnoreCase);
        }
    }
}
