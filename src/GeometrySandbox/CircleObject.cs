using System;
using System.Text;
using TELSABEX;
using System.IO;
using System.Drawing;
using GeometrySandbox.Controls;

namespace GeometrySandbox
{
    /// <summary>
    /// Represents a circle object created withi a geometry workspace
    /// </summary>
    internal class CircleObject : GeometryObject
    {
        public CircleObject(Circle2D circle, string name, Color color)
            :base(name, color)
        {
            m_circle = circle;
        }

        public Circle2D Circle
        {
            get { return m_circle; }
        }

        /// <summary>
        /// Tells whether this circle contains all vertices of a given triangle within this
        /// circle's interior
        /// </summary>
        /// <param name="tri">The triangle to check</param>
        /// <returns>true if all 3 triangle points are in this circle</returns>
        public bool ContainsAllVertices(Triangle2D tri)
        {
            return m_circle.Contains(tri.Pt1) && m_circle.Contains(tri.Pt2) && m_circle.Contains(tri.Pt3);
        }

        public override string GeneralInfo
        {
            get 
            {
                if (m_circle.IsDegenerate)
                {
                    return "Circle is degenerate because the radius is zero";
                }
                else
                {
                    return String.Format("Center: ({0})\r\nRadius: {1}\r\nArea: {2}\r\nCircumference: {3}", m_circle.Center,
                    m_circle.Radius, m_circle.Area, m_circle.Circumference);
                }
            }
        }

        /// <summary>
        /// Tells whether this circle object intersecst with a given rectangle
        /// </summary>
        /// <param name="rect">The rectangle to check</param>
        /// <returns>true if the objects instersect, false otherwise</returns>
        public bool Intersects(Rectangle2D rect)
        {
            foreach (Vector2D v in rect.GetPoints())
            {
                if (m_circle.Contains(v))
                {
                    return true;
                }
            }
            if (rect.Contains(m_circle.Center))
                return true;
            else
            {
                foreach (LineSegment2D edge in rect.GetEdges())
                {
                    if (edge.DistanceU(m_circle.Center) <= m_circle.Radius)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Tells whether this circle object intersects with a triangle
        /// </summary>
        /// <param name="tri">The triangle to check</param>
        /// <returns>true if the objects intersect, false otherwise</returns>
        public bool Intersects(Triangle2D tri)
        {
            if (m_circle.Contains(tri.Pt1) || m_circle.Contains(tri.Pt2) || m_circle.Contains(tri.Pt3))
            {
                return true;
            }
            LineSegment2D ls = new LineSegment2D(tri.Pt1, tri.Pt2);
            if (ls.DistanceU(m_circle.Center) <= m_circle.Radius)
            {
                return true;
            }
            ls = new LineSegment2D(tri.Pt2, tri.Pt3);
            if (ls.DistanceU(m_circle.Center) <= m_circle.Radius)
            {
                return true;
            }
            ls = new LineSegment2D(tri.Pt3, tri.Pt1);
            if (ls.DistanceU(m_circle.Center) <= m_circle.Radius)
            {
                return true;
            }
            return tri.Contains(m_circle.Center);
        }

        public override void Render(Graphics canvas, GeometryCanvas gc)
        {
            if (m_circle.IsDegenerate)
            {
                return;
            }
            Pen p = new Pen(Color, 2.0f);
            PointF start = gc.CartesianToPixel(m_circle.Center + new Vector2D(-m_circle.Radius, m_circle.Radius));
            PointF end = gc.CartesianToPixel(m_circle.Center + new Vector2D(m_circle.Radius, -m_circle.Radius));
            canvas.DrawEllipse(p, new RectangleF(start, new SizeF(end.X - start.X, end.Y - start.Y)));
            p.Dispose();
        }

        public override void WriteBlock(BinaryWriter bw)
        {
            int bSize = 16 + Name.Length + 16;
            bw.Write(bSize);
            bw.Write(System.Text.Encoding.ASCII.GetBytes("GSB_CRCL"));
            bw.Write(Name.Length);
            bw.Write(System.Text.Encoding.ASCII.GetBytes(Name));
            bw.Write(Color.ToArgb());
            bw.Write(m_circle.Center.X);
            bw.Write(m_circle.Center.Y);
            bw.Write(m_circle.Radius);
        }

        Circle2D m_circle;
    }
}
