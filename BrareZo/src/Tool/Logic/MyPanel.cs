/*
 * Panel that paints through an off-screen buffer, with all painting done in WM_PAINT, so redraws
 * do not flicker.
 */
using System.Windows.Forms;

namespace BrareZo.Tool.Logic
{
    /// <summary>
    /// 快递单画布：双缓冲，底图上拖动打印框时不闪烁
    /// </summary>
    public class MyPanel : Panel
    {
        public MyPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
