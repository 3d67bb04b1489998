using System;

namespace HIDClass.Entity
{
    /// <summary>
    /// A profile linked to an application.
    /// </summary>
    [Serializable]
    public class ConfigAppEntity
    {
        public string AppName { get; set; }
        public string ConfigFileName { get; set; }
        public bool IsLock { get; set; }
        public bool IsStart { get; set; }
    }
}
