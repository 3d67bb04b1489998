using System;

namespace HIDClass.Entity
{
    /// <summary>
    /// One packet or event of a command, and a report received from the device.
    /// </summary>
    [Serializable]
    public class CmdContentEntity
    {
        public int ID { get; set; }
        public int CmdID { get; set; }
        public string CmdName { get; set; }
        public int CmdDetail { get; set; }
        public int OperteType { get; set; }
        public int StatusFlag { get; set; }
        public int KeyValue { get; set; }
        public string Content { get; set; }
        public int EventStatus { get; set; }
        public int EventNumber { get; set; }
        public int EventTime { get; set; }
        public int Gnumber { get; set; }
        public int Mode { get; set; }
    }
}
