// Stand-in for Microsoft.VisualBasic.PowerPacks (ShapeContainer, OvalShape), which no package
// registry here serves. 645ClearE uses two oval lamps; only the members it calls are here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// Only Transparent and Solid exist here, while the library's FillStyle also holds hatch
    /// patterns.
    /// </summary>
    public enum FillStyle { Transparent, Solid }

    public abstract class Shape
    {
        internal ShapeContainer Parent;
        Color fillColor;

        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
        public FillStyle FillStyle { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public event EventHandler Click;

        public Color FillColor
        {
            get { return fillColor; }
            set { fillColor = value; if (Parent != null) Parent.Invalidate(); }
        }

        internal Rectangle Bounds { get { return new Rectangle(Location, Size); } }
        internal void OnClick() { if (Click != null) Click(this, EventArgs.Empty); }
        internal abstract void Paint(Graphics g);
    }

    public class OvalShape : Shape
    {
        internal override void Paint(Graphics g)
        {
            if (FillStyle == FillStyle.Solid)
                using (Brush b = new SolidBrush(FillColor)) g.FillEllipse(b, Bounds);
            g.DrawEllipse(Pens.Black, Bounds);
        }
    }

    /// <summary>A control that holds shapes, paints them and passes clicks on to them.</summary>
    public class ShapeContainer : UserControl
    {
        public ShapeCollection Shapes { get; }

        public ShapeContainer()
        {
            Shapes = new ShapeCollection(this);
        }

        // Shapes follow the form's automatic scaling, as the controls beside them do.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            foreach (Shape s in Shapes)
            {
                if ((specified & BoundsSpecified.Location) != 0)
                    s.Location = new Point((int)(s.Location.X * factor.Width), (int)(s.Location.Y * factor.Height));
                if ((specified & BoundsSpecified.Size) != 0)
                    s.Size = new Size((int)(s.Size.Width * factor.Width), (int)(s.Size.Height * factor.Height));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape s in Shapes) s.Paint(e.Graphics);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // A click is tested against the shape's bounding rectangle, so a click in an oval's
            // corner still raises its Click. The library tests against the shape's own outline.
            foreach (Shape s in Shapes)
                if (s.Enabled && s.Bounds.Contains(e.Location)) s.OnClick();
        }
    }

    /// <summary>
    /// Only AddRange sets Parent. Shapes added through the inherited Add or Insert keep a null
    /// Parent, so their FillColor changes repaint nothing, whereas the library's collection sets
    /// the container on every add.
    /// </summary>
    public class ShapeCollection : List<Shape>
    {
        readonly ShapeContainer owner;
        internal ShapeCollection(ShapeContainer owner) { this.owner = owner; }

        public void AddRange(Shape[] shapes)
        {
            foreach (Shape s in shapes) s.Parent = owner;
            base.AddRange(shapes);
            owner.Invalidate();
        }
    }
}
