using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// Settings kept by key, each value saved as its XML text.
    /// </summary>
    public class AdditionalSerializableSettingsBase
    {
        public List<SerializedSetting> SerializedSettings { get; set; } = new List<SerializedSetting>();

        /// <summary>
        /// Saves the value under the key, replacing what the key held.
        /// </summary>
        public void SetSerializedSetting<T>(string key, T value)
        {
            var text = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(text, value);
            SerializedSettings.RemoveAll(s => s.Key == key);
            SerializedSettings.Add(new SerializedSetting { Key = key, Value = text.ToString() });
        }
    }

    public class SerializedSetting
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
