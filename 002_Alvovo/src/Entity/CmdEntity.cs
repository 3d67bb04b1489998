namespace Alvovo.Entity
{

    /// <summary>
    /// Plain holder; cmdType defaults to 0 and cmdName to null until set.
    /// </summary>
    public class CmdEntity
    {

        private int cmdType_;
        public int cmdType
        {
            get { return this.cmdType_; }
            set { this.cmdType_ = value; }
        }
        private string cmdName_;
        public string cmdName
        {
            get { return this.cmdName_;}
            set { this.cmdName_ = value; }
        }
    }
}
