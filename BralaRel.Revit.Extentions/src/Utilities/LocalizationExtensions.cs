using System.Reflection;
using System.Runtime.CompilerServices;
using Ac.Mui;

namespace BralaRel.Revit.Extentions.Utilities
{
    public static class LocalizationExtensions
    {
        /// <summary>
        /// The key's text from this assembly's string table, else the default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(this string key, string defaultValue = null)
        {
            return Localization.GetString(Assembly.GetExecutingAssembly(), key, defaultValue);
        }
    }
}
