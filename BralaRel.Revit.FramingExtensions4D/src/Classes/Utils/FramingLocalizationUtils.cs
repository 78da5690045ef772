using System;
using System.ComponentModel;
using System.Reflection;
using Ac.Mui;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// The key's text from this assembly's string table, else the default.
        /// </summary>
        public static string GetString(string key, string defaultValue)
        {
            return Localization.GetString(Assembly.GetExecutingAssembly(), key, defaultValue);
        }
    }

    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The file name of the current language's variant: a trailing "_X" before the extension
        /// becomes the language code, e.g. "Tab_2D_X.png" gives "Tab_2D_EN.png".
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            var extension = System.IO.Path.GetExtension(fileName);
            var name = fileName.Substring(0, fileName.Length - extension.Length);
            if (!name.EndsWith("_X", StringComparison.Ordinal))
                return fileName;
            return name.Substring(0, name.Length - 1) + Localization.Language.ToUpperInvariant() + extension;
        }
    }

    public static class EnumExtensions
    {
        /// <summary>
        /// The value's description attribute text, else its name.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            return field?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
        }
    }
}
