namespace Alvovo.Entity
{
    /// <summary>
    /// Plain data holder pairing an integer command type with a command name; setters store any
    /// value unchecked, including a null name.
    /// </summary>
    public class CmdEntity
    {
        int int_cmdType;

        public int cmdType
        {
            get { return int_cmdType; }
            set { int_cmdType = value; }
        }

        string string_cmdName;

        public string cmdName
        {
            get { return string_cmdName; }
            set { string_cmdName = value; }
        }
    }
}
