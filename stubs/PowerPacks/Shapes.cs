// Stand-in for Microsoft.VisualBasic.PowerPacks (Shape, LineShape, ShapeContainer, ShapeCollection), which
// cannot be had here. Only the members the programs call: a container control that draws its lines.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape : Component
    {
        private Color borderColor = SystemColors.WindowText;

        public string Name { get; set; }

        public ShapeContainer Parent { get; internal set; }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Changed(); }
        }

        protected void Changed()
        {
            if (Parent != null)
                Parent.Invalidate();
        }

        internal abstract void Draw(Graphics graphics);
    }

    public class LineShape : Shape
    {
        private int x1, x2, y1, y2;

        public int X1 { get { return x1; } set { x1 = value; Changed(); } }
        public int X2 { get { return x2; } set { x2 = value; Changed(); } }
        public int Y1 { get { return y1; } set { y1 = value; Changed(); } }
        public int Y2 { get { return y2; } set { y2 = value; Changed(); } }

        internal override void Draw(Graphics graphics)
        {
            // Draws a one-pixel solid line in BorderColor only; the PowerPacks LineShape also
            // honours BorderWidth and BorderStyle, which this stub does not have.
            using (Pen pen = new Pen(BorderColor))
                graphics.DrawLine(pen, X1, Y1, X2, Y2);
        }
    }

    public sealed class ShapeCollection : Collection<Shape>
    {
        private readonly ShapeContainer owner;

        internal ShapeCollection(ShapeContainer owner)
        {
            this.owner = owner;
        }

        public void AddRange(Shape[] shapes)
        {
            foreach (Shape shape in shapes)
                Add(shape);
        }

        protected override void InsertItem(int index, Shape item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            owner.Invalidate();
        }
    }

    /// <summary>A transparent control on which its shapes are drawn.</summary>
    public class ShapeContainer : UserControl
    {
        private readonly ShapeCollection shapes;

        public ShapeContainer()
        {
            shapes = new ShapeCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
        }

        public ShapeCollection Shapes
        {
            get { return shapes; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in shapes)
                shape.Draw(e.Graphics);
        }
    }
}
