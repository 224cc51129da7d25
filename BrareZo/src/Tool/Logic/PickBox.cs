/*
 * Lets the user move and resize controls with the left mouse button. WireControl hooks a control's
 * mouse events. MouseDown records the control as target, with the screen cursor position and
 * starting bounds, and decides from the grab point whether to resize. MouseMove applies the cursor
 * offset to that snapshot, and MouseUp or RemoveControl clears the target.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrareZo.Tool.Logic
{
    /// <summary>
    /// 布局调整时移动、缩放打印框：WireControl 之后按住控件拖动即移动，按住它的右边或下边（EDGE 像素内）拖动即改变大小。
    /// 不往父容器里加任何控件，保存和打印遍历 Controls 时只见打印框本身。
    /// </summary>
    public class PickBox
    {
        private const int EDGE = 6;
        private Control target;
        private Point start;
        private Rectangle startBounds;
        /// <summary>
        /// Decided once at MouseDown, so a drag keeps resizing or keeps moving even after the
        /// cursor leaves the edge band.
        /// </summary>
        private bool sizeX, sizeY;

        public void WireControl(Control c)
        {
            c.MouseDown += Control_MouseDown;
            c.MouseMove += Control_MouseMove;
            c.MouseUp += Control_MouseUp;
        }

        public void RemoveControl(Control c)
        {
            c.MouseDown -= Control_MouseDown;
            c.MouseMove -= Control_MouseMove;
            c.MouseUp -= Control_MouseUp;
            c.Cursor = Cursors.Default;
            if (c == target)
                Remove();
        }

        public void Remove()
        {
            target = null;
        }

        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            target = (Control)sender;
            // Uses screen coordinates because e.X and e.Y are relative to the control, which
            // itself moves during the drag.
            start = Control.MousePosition;
            startBounds = target.Bounds;
            sizeX = e.X >= target.Width - EDGE;
            sizeY = e.Y >= target.Height - EDGE;
        }

        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
            Control c = (Control)sender;
            if (target != c || e.Button != MouseButtons.Left)
            {
                // While this control is not being dragged, only sets the cursor to show what a
                // press at this point would do.
                bool x = e.X >= c.Width - EDGE, y = e.Y >= c.Height - EDGE;
                c.Cursor = x && y ? Cursors.SizeNWSE : x ? Cursors.SizeWE : y ? Cursors.SizeNS : Cursors.SizeAll;
                return;
            }
            int dx = Control.MousePosition.X - start.X, dy = Control.MousePosition.Y - start.Y;
            if (sizeX || sizeY)
                c.Size = new Size(sizeX ? Math.Max(EDGE * 2, startBounds.Width + dx) : startBounds.Width,
                    sizeY ? Math.Max(EDGE * 2, startBounds.Height + dy) : startBounds.Height);
            else
                c.Location = new Point(startBounds.X + dx, startBounds.Y + dy);
        }

        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
            target = null;
        }
    }
}
