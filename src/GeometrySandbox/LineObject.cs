/*
 * Wraps a general line A·x + B·y + C = 0 as a sandbox object that can be drawn, described and
 * saved. GeneralInfo reports the standard form and, through SlopeInterceptString, the
 * slope-intercept form. Render clips the infinite line to the canvas viewport before drawing it,
 * Intersects tests it against polygon edges, and WriteBlock writes it as a length-prefixed, tagged
 * binary record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Drawing;
using TELSABEX;

namespace GeometrySandbox
{
    class LineObject : GeometryObject
    {
        protected GeneralLine2D m_line;

        public LineObject(GeneralLine2D line, string name, Color color)
            : base(name, color)
        {
            // Stores its own GeneralLine2D built from the argument rather than the caller's
            // instance.
            m_line = new GeneralLine2D(line);
        }

        #region Public Properties
        public override string GeneralInfo
        {
            get
            {
                // A degenerate line gets no equations at all.
                if (m_line.IsDegenerate)
                {
                    return "Line is degenerate";
                }
                return string.Format("Standard form: {0} * x + {1} * y + {2} = 0\r\nSlope-intercept form: {3}", m_line.A, m_line.B, m_line.C, SlopeInterceptString);
            }
        }

        #region Protected Properties
        protected string SlopeInterceptString
        {
            get
            {
                if (m_line.IsVertical)
                {
                    return "Line is vertical and cannot be represented in slope-intercept form";
                }
                // Solves for y by dividing by B; for example A=2, B=1, C=-4 gives y = -2 * x + 4.
                return string.Format("y = {0} * x + {1}", -m_line.A / m_line.B, -m_line.C / m_line.B);
            }
        }
        #endregion

        public GeneralLine2D Line
        {
            get { return m_line; }
        }
        #endregion

        /// <summary>
        /// Returns true at the first polygon edge that meets the line, and false for a polygon with
        /// no edges.
        /// </summary>
        public bool Intersects(IPolygon2D polygon)
        {
            List<LineSegment2D> edges = polygon.GetEdges();

            Vector2D iPt = new Vector2D();
            foreach (LineSegment2D edge in edges)
            {
                if (edge.Intersects(m_line, ref iPt))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// An infinite line can't be drawn directly, so two endpoints on the viewport border are
        /// chosen and joined.
        /// </summary>
        public override void Render(Graphics canvas, GeometrySandbox.Controls.GeometryCanvas gc)
        {
            Pen p = new Pen(Color, 2);

            float minX = gc.Workspace.ViewportMinX;
            float maxX = gc.Workspace.ViewportMaxX;
            float minY = gc.Workspace.ViewportMinY;
            float maxY = gc.Workspace.ViewportMaxY;

            Vector2D p1;
            Vector2D p2;
            // Vertical and horizontal lines are spanned straight across the viewport, using the
            // line's x at the top edge or its y at the left edge.
            if (m_line.IsVertical)
            {
                p1 = new Vector2D(m_line.GetXCoord(gc.Workspace.ViewportMaxY), gc.Workspace.ViewportMaxY);
                p2 = new Vector2D(p1.X, gc.Workspace.ViewportMinY);
            }
            else if (m_line.IsHorizontal)
            {
                p1 = new Vector2D(gc.Workspace.ViewportMinX, m_line.GetYCoord(gc.Workspace.ViewportMinX));
                p2 = new Vector2D(gc.Workspace.ViewportMaxX, p1.Y);
            }
            else
            {
                // The viewport as a rectangle made of a center and half-extents; a viewport of
                // [0,10]×[0,10] gives center (5,5) and half-sides (5,0) and (0,5).
                Rectangle2D r = new Rectangle2D(new Vector2D((maxX - minX) / 2 + minX, (maxY - minY) / 2 + minY), new Vector2D((maxX - minX) / 2, 0), new Vector2D(0, (maxY - minY) / 2));
                List<Vector2D> intersections = r.LineIntersections(m_line);
                // A line that the viewport does not show meets fewer than two of its edges and is
                // not drawn.
                if (intersections.Count < 2)
                {
                    p.Dispose();
                    return;
                }
                p1 = intersections[0];
                p2 = intersections[1];
                // A line through one corner meets both edges there, so the last point is the
                // other end.
                if (p1.Equals(p2))
                    p2 = intersections[intersections.Count - 1];
                // When four intersection points come back, the first and third are used as
                // endpoints.
                if (4 == intersections.Count)
                {
                    p1 = intersections[0];
                    p2 = intersections[2];
                }
            }
            
            canvas.DrawLine(p, gc.CartesianToPixel(p1), gc.CartesianToPixel(p2));

            p.Dispose();
        }

        #region Serialization
        public override void WriteBlock(BinaryWriter bw)
        {
            // Counts every byte of the block, including this length field itself: the length, the
            // 8-byte tag, the name length, the name bytes, the color and three floats. A name of
            // "L1" gives 4+8+4+2+4+12 = 34.
            int length = sizeof(int) + "GSB_LINE".Length + sizeof(int) + Name.Length + sizeof(int) + 3 * sizeof(float);

            bw.Write(length);
            // Writing a byte array emits the raw bytes with no length prefix, so readers rely on
            // the tag being exactly 8 bytes.
            bw.Write(ASCIIEncoding.ASCII.GetBytes("GSB_LINE"));
            bw.Write(Name.Length);
            bw.Write(ASCIIEncoding.ASCII.GetBytes(Name));
            bw.Write(Color.ToArgb());

            bw.Write(m_line.A);
            bw.Write(m_line.B);
            bw.Write(m_line.C);
        }
        #endregion

    }
}
