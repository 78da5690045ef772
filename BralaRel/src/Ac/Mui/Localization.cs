using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Looks texts up in string tables: files "Languages/&lt;language&gt;/&lt;assembly name&gt;.txt" beside an
    /// assembly, one "key=text" a line. Calls without an assembly use the calling assembly's table.
    /// </summary>
    public static class Localization
    {
        public const string DefaultLanguage = "en";

        public static string Language { get; set; } = DefaultLanguage;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue = null)
        {
            return GetString(Assembly.GetCallingAssembly(), key, defaultValue);
        }

        /// <summary>
        /// The key's text in the language (the current one when null), else the default given (when not
        /// empty), else the key.
        /// </summary>
        public static string GetString(Assembly assembly, string key, string defaultValue = null, string language = null,
            bool ignoreCase = false, bool fallbackToDefaultLanguage = false)
        {
            var text = Lookup(assembly, language ?? Language, key, ignoreCase);
            if (text == null && fallbackToDefaultLanguage)
                text = Lookup(assembly, DefaultLanguage, key, ignoreCase);
            return text ?? (string.IsNullOrEmpty(defaultValue) ? key : defaultValue);
        }

        /// <summary>
        /// Sets the text of the container and of every control below it from the calling assembly's
        /// table, by control name; a control the table has no text for keeps its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetControlsText(Control container)
        {
            SetControlsText(Assembly.GetCallingAssembly(), container);
        }

        private static void SetControlsText(Assembly assembly, Control control)
        {
            if (!string.IsNullOrEmpty(control.Name))
                control.Text = Lookup(assembly, Language, control.Name, false) ?? control.Text;
            foreach (Control child in control.Controls)
                SetControlsText(assembly, child);
        }

        private static string Lookup(Assembly assembly, string language, string key, bool ignoreCase)
        {
            if (key == null)
                return null;
            var path = Path.Combine(Path.GetDirectoryName(assembly.Location) ?? "", "Languages", language,
                assembly.GetName().Name + ".txt");
            if (!File.Exists(path))
                return null;
            var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            foreach (var line in File.ReadAllLines(path))
            {
                var split = line.IndexOf('=');
                if (split > 0 && string.Equals(line.Substring(0, split), key, comparison))
                    return line.Substring(split + 1);
            }
            return null;
        }
    }
}
