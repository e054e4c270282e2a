// Stand-in for DevExpress.XtraLayout: the layout control keeps the designer's bounds of its
// controls and shows the captions of their items. DevExpress is not served by any registry here.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }
}

namespace DevExpress.XtraLayout
{
    public abstract class BaseLayoutItem : ISupportInitialize
    {
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public string Text { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Locations TextLocation { get; set; }
        public Utils.Padding Padding { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public string CustomizationFormText { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        private readonly Dictionary<Control, int> rightMargins = new Dictionary<Control, int>();

        private IEnumerable<LayoutControlItem> ControlItems => Root.Items.OfType<LayoutControlItem>();

        /// <summary>
        /// Only captions of items whose text is on top are drawn, 2 pixels above their control, and
        /// no control is moved or sized from its item. DevExpress arranges the controls by their
        /// items and also draws captions placed elsewhere.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var item in ControlItems.Where(x => x.TextVisible && x.TextLocation == Locations.Top))
            {
                var textLocation = new Point(item.Control.Left, item.Control.Top - item.TextSize.Height - 2);
                TextRenderer.DrawText(e.Graphics, item.Text, Font, textLocation, ForeColor);
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // A control aligned to the right of its item keeps its distance to the right edge.
            foreach (var item in ControlItems.Where(x => x.ControlAlignment == ContentAlignment.TopRight))
            {
                rightMargins[item.Control] = Width - item.Control.Right;
            }
        }

        /// <summary>
        /// Only top-right aligned controls move, keeping the margin taken at EndInit. For example,
        /// a width of 400 and a control ending at 380 give a margin of 20; at a client width of
        /// 500, a 75-pixel control then moves to left 405.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            foreach (var rightMargin in rightMargins)
            {
                rightMargin.Key.Left = ClientSize.Width - rightMargin.Value - rightMargin.Key.Width;
            }
        }
    }
}
