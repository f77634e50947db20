/*
 * Returns the screen rectangle of the application's main window, using its rendered size.
 */
using System.Windows;

namespace LeDu.ThreeDBookPage
{
    public class LeDuSize
    {
        //乐读主窗口所在的区域
        public static Rect GetLeDuWebRect()
        {
            Window w = Application.Current.MainWindow;
            return new Rect(w.Left, w.Top, w.ActualWidth, w.ActualHeight);
        }
    }
}
