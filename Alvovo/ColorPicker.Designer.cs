namespace Alvovo
{
    partial class ColorPicker
    {
        #region Windows 窗体设计器生成的代码
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int SendMessage(System.IntPtr hWnd, int Msg, int wParam, int lParam);
        #endregion
    }
}
