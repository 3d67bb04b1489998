namespace Alvovo.Entity
{
    /// <summary>
    /// Plain data holder; setters accept any value, including null names, unchecked.
    /// </summary>
    public class CmdEntity
    {
        int byte_cmdType;

        public int cmdType
        {
            get { return byte_cmdType; }
            set { byte_cmdType = value; }
        }

        string string_cmdName;

        public string cmdName
        {
            get { return string_cmdName; }
            set { string_cmdName = value; }
        }
    }
}
