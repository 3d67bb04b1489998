/*
 * Holds three integer settings, a mode, a color index and a light index, as plain get/set
 * properties over private fields, with no checks and a default of zero.
 */
namespace Alvovo.Entity
{
    ///<summary>
    ///类描述：模式设置实体
    /// </summary>
    public class ModeSetEntity
    {
        private int _mode;

        public int mode
        {
            set { this._mode = value; }
            get { return this._mode; }
        }

        private int _colorIndex;

        public int colorIndex
        {
            set { this._colorIndex = value; }
            get { return this._colorIndex; }
        }
        private int _lightIndex;

        public int lightIndex
        {
            set { this._lightIndex = value; }
            get { return this._lightIndex; }
        }
    }
}
