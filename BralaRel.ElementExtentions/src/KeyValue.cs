namespace BralaRel.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A key with its tag: markers separated by ';'.
    /// </summary>
    public class KeyValue
    {
        public string Key { get; set; }

        public string Tag { get; set; } = "";
    }
}
