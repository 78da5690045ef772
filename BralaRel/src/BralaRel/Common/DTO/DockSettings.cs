using System.Collections.Generic;

namespace BralaRel.Common.DTO
{
    /// <summary>
    /// The kept configuration locations and the active one.
    /// </summary>
    public class DockSettings
    {
        public string ActiveLocation { get; set; }

        public List<string> Configs { get; set; } = new List<string>();
    }
}
