/*
 * Turns a bound value into a pack URI for a PNG image under the assembly's Images resource folder.
 * A string value becomes the file name with its underscores removed. A key-value item also has its
 * underscores removed from the key, and its semicolon-separated tags can add a subfolder and a "V"
 * prefix.
 */
using AcKeyValue = BralaRel.ElementExtentions.StorageClasses.KeyValue;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup; 

namespace BralaRel.Revit.FramingExtensions4D.Forms.Converters
{
    public class EnumToImageConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return null;

            string result = string.Empty;
            // The base ends in a slash, so file names and subpaths are appended directly.
            string resPath = $@"pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component/Forms/Resources/Images/";

            if (value is string)
            {
                result = $@"{(resPath)}{value.ToString().Replace("_", "")}.png";
            }
            else if (value is AcKeyValue)
            {
                AcKeyValue cur = value as AcKeyValue;
                string valKey = cur.Key.Replace("_", "");

                List<string> tags = cur.Tag.Split(';').ToList();

                // For example, Key "Beam_Top" with Tag "V;RES_IMG_SUBPATHSteel/" yields
                // ".../Images/Steel/VBeamTop.png"; only the first matching tag is used.
                string addPath = tags.Find(x => x.Contains("RES_IMG_SUBPATH"));

                if (!string.IsNullOrWhiteSpace(addPath))
                {
                    addPath = addPath.Replace("RES_IMG_SUBPATH", "");
                    resPath += addPath;
                }

                // The tag must equal "V" exactly.
                bool isVisible = tags.Any(x => x == "V");

                if (isVisible)
                    valKey = $@"V{valKey}";

                result = $@"{(resPath)}{valKey}.png";
            }

            // Any other non-null type yields an empty string.
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returning itself lets XAML use the converter inline, without declaring a resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
