namespace GenericHid
{
    /// <summary>
    /// One key event recorded by KeyBordHook.
    /// </summary>
    public class KeyRecord
    {
        public bool extKey;
        public int vCode;
        public string vKName;
        public bool downUp;
        public int sleeptime;
    }
}
