/*
 * Draws a workspace's geometry on a WinForms control and maps between the workspace viewport, in
 * Cartesian units, and the control's pixels. Painting draws the grid, then the axes, then each
 * workspace object through its Render method, which calls back into CartesianToPixel, and finally
 * raises FinishPaint. Mouse presses and moves are converted to Cartesian coordinates, optionally
 * snapped, before being passed to subscribers. Workspace must be assigned before painting draws
 * anything and before mouse subscribers can be served, since both conversions read the viewport
 * from it.
 */
using System;
using System.Windows.Forms;
using TELSABEX;
using System.Drawing;
using System.Drawing.Drawing2D;
using GeometrySandbox.GeomObjs;

namespace GeometrySandbox.Controls
{
    class GeometryCanvas : UserControl
    {
        /// <summary>
        /// Holds the viewport bounds and the object list; while it is null, Paint draws only the
        /// background colour.
        /// </summary>
        protected Workspace m_ws;
        protected float m_grid = 1;

        public delegate void CartesianMouseDelegate(float x, float y, MouseEventArgs e);

        /// <summary>
        /// Backing delegates for the custom events stay null until something subscribes, and the
        /// handlers test them before doing any conversion.
        /// </summary>
        private CartesianMouseDelegate m_cartesian_click;
        private CartesianMouseDelegate m_cartesian_moved;
        private PaintEventHandler m_finish_paint;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GeometryCanvas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.DoubleBuffered = true;
            this.Name = "GeometryCanvas";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.GeometryCanvas_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GeometryCanvas_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GeometryCanvas_MouseDown);
            this.Resize += new System.EventHandler(this.GeometryCanvas_Resize);
            this.ResumeLayout(false);

        }

        public GeometryCanvas()
        {
            InitializeComponent();
            m_ws = null;
            m_cartesian_click = null;
            m_cartesian_moved = null;
            m_finish_paint = null;
            SnapToGrid = true;
        }

        public bool SnapToGrid;

        public PointF CartesianToPixel(Vector2D point)
        {
            return CartesianToPixel(point.X, point.Y);
        }

        /// <summary>
        /// Scales linearly across the viewport and flips y, because pixel rows grow downward. With
        /// ViewportMinX -10, a viewport width of 20 and a 400-pixel control, x 0 maps to 200; with
        /// ViewportMinY -5, a height of 10 and a 200-pixel control, y 0 maps to 200 - 100 = 100.
        /// </summary>
        public PointF CartesianToPixel(float x, float y)
        {
            return new PointF(
                (x - m_ws.ViewportMinX) / m_ws.ViewportWidth * Width,
                Height - (y - m_ws.ViewportMinY) / m_ws.ViewportHeight * Height);
        }

        public event CartesianMouseDelegate CartesianMouseDown
        {
            add
            {
                m_cartesian_click += value;
            }
            remove
            {
                m_cartesian_click -= value;
            }
        }

        public event CartesianMouseDelegate CartesianMouseMove
        {
            add
            {
                m_cartesian_moved += value;
            }
            remove
            {
                m_cartesian_moved -= value;
            }
        }

        public event PaintEventHandler FinishPaint
        {
            add
            {
                m_finish_paint += value;
            }
            remove
            {
                m_finish_paint -= value;
            }
        }

        private void GeometryCanvas_MouseDown(object sender, MouseEventArgs e)
        {
            if (null != m_cartesian_click)
            {
                // Conversion reads the viewport from m_ws, so Workspace must be set before a
                // subscribed handler sees a press.
                Vector2D cartesian = PixelToCartesian(e.X, e.Y, SnapToGrid);
                m_cartesian_click(cartesian.X, cartesian.Y, e);
            }
        }

        private void GeometryCanvas_MouseMove(object sender, MouseEventArgs e)
        {
            if (null != m_cartesian_moved)
            {
                Vector2D cartesian = PixelToCartesian(e.X, e.Y, SnapToGrid);
                m_cartesian_moved(cartesian.X, cartesian.Y, e);
            }
        }

        private void GeometryCanvas_Paint(object sender, PaintEventArgs e)
        {
            if (null == m_ws)
            {
                return;
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Pen lineouter = new Pen(Color.Black, 2);
            Pen linein = new Pen(Color.Gray, 1);
            // Vertical lines on the positive side start exactly at 0; the next loop covers the
            // negative side, starting at ViewportMinX and stepping toward 0.
            for (float i = 0; i < m_ws.ViewportMaxX; i += m_grid)
            {
                e.Graphics.DrawLine(linein, CartesianToPixel(i, m_ws.ViewportMaxY), CartesianToPixel(i, m_ws.ViewportMinY));
            }
            for (float i = m_ws.ViewportMinX; i < 0; i += m_grid)
            {
                e.Graphics.DrawLine(linein, CartesianToPixel(i, m_ws.ViewportMaxY), CartesianToPixel(i, m_ws.ViewportMinY));
            }
            for (float j = 0; j < m_ws.ViewportMaxY; j += m_grid)
            {
                e.Graphics.DrawLine(linein, CartesianToPixel(m_ws.ViewportMaxX, j), CartesianToPixel(m_ws.ViewportMinX, j));
            }
            for (float j = m_ws.ViewportMinY; j < 0; j += m_grid)
            {
                e.Graphics.DrawLine(linein, CartesianToPixel(m_ws.ViewportMaxX, j), CartesianToPixel(m_ws.ViewportMinX, j));
            }
            PointF origin = CartesianToPixel(new Vector2D(0, 0));


            // Each axis is drawn only when zero lies inside the viewport range on that side, and
            // after the grid so the heavier black pen lies on top.
            if (m_ws.ViewportMinX <= 0 && m_ws.ViewportMaxX >= 0)
            {
                e.Graphics.DrawLine(lineouter,
                    new PointF(origin.X, 0),
                    new PointF(origin.X, Height));
            }
            if (m_ws.ViewportMinY <= 0 && m_ws.ViewportMaxY >= 0)
            {
                e.Graphics.DrawLine(lineouter,
                    new PointF(0, origin.Y),
                    new PointF(Width, origin.Y));
            }


            // Objects are drawn after the grid and axes so they appear above them.
            foreach (GeometryObject obj in m_ws.AllObjects)
            {
                obj.Render(e.Graphics, this);
            }
            lineouter.Dispose();
            linein.Dispose();

            // FinishPaint subscribers run last with the same Graphics, so whatever they draw
            // covers the objects.
            if (null != m_finish_paint)
            {
                m_finish_paint(sender, e);
            }
        }

        private void GeometryCanvas_Resize(object sender, EventArgs e)
        {
            // The pixel mapping depends on Width and Height, so a resize forces an immediate full
            // repaint.
            Refresh();
        }

        public float GridSize
        {
            get
            {
                return m_grid;
            }
        }

        /// <summary>
        /// Convert pixel location on canvas to a cartesian vector2d
        /// </summary>
        public Vector2D PixelToCartesian(float x, float y, bool snapToGrid)
        {
            // Inverse of CartesianToPixel: the fraction across the control times the viewport
            // size, plus the minimum, with y measured up from the bottom edge.
            Vector2D coord = new Vector2D(
                (x / Width) * m_ws.ViewportWidth + m_ws.ViewportMinX,
                ((Height - y) / Height) * m_ws.ViewportHeight + m_ws.ViewportMinY
                );
            if (snapToGrid)
            {
                // Rounds to the nearest multiple of 1 / m_grid; with m_grid 1, a point at (2.6,
                // -1.4) becomes (3, -1).
                coord.X = (float)Math.Round(coord.X * m_grid) / m_grid;
                coord.Y = (float)Math.Round(coord.Y * m_grid) / m_grid;
            }
            return coord;
        }

        public Workspace Workspace
        {
            get
            {
                return m_ws;
            }
            set
            {
                m_ws = value;
            }
        }
    }
}
