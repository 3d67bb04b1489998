using System;
using System.Collections.Generic;

namespace HIDClass.Entity
{
    /// <summary>
    /// One stored command: a library command (mode 0, gNumber 0) or the command of a G key.
    /// </summary>
    [Serializable]
    public class CmdWholeEntity
    {
        public int mode { get; set; }
        public int gNumber { get; set; }
        public int cmdType { get; set; }
        public string cmdName { get; set; }
        public List<CmdContentEntity> CmdContent { get; set; }
    }
}
