// Stand-in for DevComponents.DotNetBar.Rendering: the SuperTab colour tables the BrareZo forms set.
// Every table creates its parts, so a chain like TabColor.Left.Selected.Background.Colors is never null.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevComponents.DotNetBar.Rendering
{
    /// <summary>Background colours; one colour fills flat, more fill a gradient.</summary>
    public class SuperTabLinearGradientColorTable
    {
        public Color[] Colors { get; set; } = new Color[0];

        internal bool Fill(Graphics g, Rectangle r, bool vertical)
        {
            if (Colors == null || Colors.Length == 0 || r.Width <= 0 || r.Height <= 0)
                return false;
            if (Colors.Length == 1)
            {
                using (Brush b = new SolidBrush(Colors[0]))
                    g.FillRectangle(b, r);
                return true;
            }
            using (LinearGradientBrush b = new LinearGradientBrush(r, Colors[0], Colors[Colors.Length - 1],
                vertical ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal))
            {
                ColorBlend blend = new ColorBlend(Colors.Length);
                for (int i = 0; i < Colors.Length; i++)
                    blend.Positions[i] = (float)i / (Colors.Length - 1);
                blend.Colors = Colors;
                b.InterpolationColors = blend;
                g.FillRectangle(b, r);
            }
            return true;
        }

        /// <summary>Draws the outer border on the rectangle and the inner one just inside it.</summary>
        internal static void DrawBorders(Graphics g, Rectangle r, Color outer, Color inner)
        {
            DrawBorder(g, new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1), outer);
            DrawBorder(g, new Rectangle(r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3), inner);
        }

        private static void DrawBorder(Graphics g, Rectangle r, Color c)
        {
            if (c.IsEmpty || r.Width <= 0 || r.Height <= 0)
                return;
            using (Pen p = new Pen(c))
                g.DrawRectangle(p, r);
        }
    }

    public class SuperTabControlBoxStateColorTable
    {
        public Color Background { get; set; }
        public Color Border { get; set; }
        public Color Image { get; set; }
    }

    /// <summary>Colours of the tab strip.</summary>
    public class SuperTabColorTable
    {
        public SuperTabLinearGradientColorTable Background { get; set; } = new SuperTabLinearGradientColorTable();
        public Color InnerBorder { get; set; }
        public Color OuterBorder { get; set; }
        public Color InsertMarker { get; set; }
        public Color SelectionMarker { get; set; }
        public SuperTabControlBoxStateColorTable ControlBoxDefault { get; set; } = new SuperTabControlBoxStateColorTable();
        public SuperTabControlBoxStateColorTable ControlBoxMouseOver { get; set; } = new SuperTabControlBoxStateColorTable();
        public SuperTabControlBoxStateColorTable ControlBoxPressed { get; set; } = new SuperTabControlBoxStateColorTable();
    }

    /// <summary>Colours of one tab in one state.</summary>
    public class SuperTabItemStateColorTable
    {
        public SuperTabLinearGradientColorTable Background { get; set; } = new SuperTabLinearGradientColorTable();
        public Color InnerBorder { get; set; }
        public Color OuterBorder { get; set; }
    }

    public class SuperTabColorStates
    {
        public SuperTabItemStateColorTable Normal { get; set; } = new SuperTabItemStateColorTable();
        public SuperTabItemStateColorTable Selected { get; set; } = new SuperTabItemStateColorTable();
        public SuperTabItemStateColorTable SelectedMouseOver { get; set; } = new SuperTabItemStateColorTable();
        public SuperTabItemStateColorTable MouseOver { get; set; } = new SuperTabItemStateColorTable();
    }

    /// <summary>Tab colours: Default for a strip on top, Left for a strip on the left.</summary>
    public class SuperTabItemColorTable
    {
        public SuperTabColorStates Default { get; set; } = new SuperTabColorStates();
        public SuperTabColorStates Left { get; set; } = new SuperTabColorStates();
    }

    public class SuperTabPanelItemColorTable
    {
        public SuperTabLinearGradientColorTable Background { get; set; } = new SuperTabLinearGradientColorTable();
        public Color InnerBorder { get; set; }
        public Color OuterBorder { get; set; }
    }

    /// <summary>Panel colours, one set per strip position: Default (top), Left, Right, Bottom.</summary>
    public class SuperTabPanelColorTable
    {
        public SuperTabPanelItemColorTable Default { get; set; } = new SuperTabPanelItemColorTable();
        public SuperTabPanelItemColorTable Left { get; set; } = new SuperTabPanelItemColorTable();
        public SuperTabPanelItemColorTable Right { get; set; } = new SuperTabPanelItemColorTable();
        public SuperTabPanelItemColorTable Bottom { get; set; } = new SuperTabPanelItemColorTable();
    }
}
