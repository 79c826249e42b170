/*
 * Wraps a Rectangle2D as a drawable, saveable workspace object. The polygon queries pass straight
 * through to the stored rectangle. Render maps each edge through the canvas into pixels, and
 * WriteBlock emits a tagged binary record holding the name, colour, center and the U and V
 * vectors.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TELSABEX;
using System.Drawing;
using GeometrySandbox;
using GeometrySandbox.Controls;

namespace GeometrySandbox.GeomObjs
{
    class RectangleObject : GeometryObject, IPolygon2D
    {
        private Rectangle2D m_rect;

        /// <summary>
        /// Construct a rectangle object
        /// </summary>
        /// <param name="rectangle">Rectangle to copy and render</param>
        /// <param name="name">Friendly name of the rectangle</param>
        /// <param name="color">Color of the rectangle</param>
        public RectangleObject(Rectangle2D rectangle, string name, Color color)
            : base(name, color)
        {
            m_rect = new Rectangle2D(rectangle);
        }

        public override string GeneralInfo
        {
            get
            {
                // The rectangle counts as axis parallel when either component of U is exactly
                // zero, so a slightly rotated rectangle reports no.
                return string.Format(
                    "Rectangle width: {0}\r\nRectangle height: {1}\r\nIs axis parallel? {2}",
                    m_rect.Width,
                    m_rect.Height,
                    ((m_rect.U.X == 0 || m_rect.U.Y == 0) ? "yes" : "no"));
            }
        }

        public Rectangle2D Rectangle
        {
            get
            {
                return m_rect;
            }
        }

        public override void Render(Graphics canvas, GeometryCanvas gc)
        {
            List<LineSegment2D> edges = m_rect.GetEdges();
            Pen p = new Pen(this.Color, 2);
            foreach (LineSegment2D edge in edges)
            {
                // Both endpoints go through the canvas mapping, so the outline follows its y-up
                // orientation.
                canvas.DrawLine(p, gc.CartesianToPixel(edge.Point1), gc.CartesianToPixel(edge.Point2));
            }
            p.Dispose();
        }

        public override void WriteBlock(System.IO.BinaryWriter bw)
        {
            // Counts every byte of the record, including this int: 4 for the size, 8 for the tag,
            // 4 for the name length, one per name character, 4 for the colour and 24 for six
            // 4-byte coordinates, giving 44 plus the name length.
            int block_size = 16 + this.Name.Length + 28;
            bw.Write(block_size);
            bw.Write(System.Text.Encoding.ASCII.GetBytes("GSB_RECT"));
            bw.Write(this.Name.Length);
            // ASCII encoding writes one byte per character and substitutes '?' for characters
            // outside ASCII, so the byte count matches Name.Length.
            bw.Write(System.Text.Encoding.ASCII.GetBytes(this.Name));
            bw.Write(this.Color.ToArgb());
            bw.Write(m_rect.Center.X);
            bw.Write(m_rect.Center.Y);
            bw.Write(m_rect.U.X);
            bw.Write(m_rect.U.Y);
            bw.Write(m_rect.V.X);
            bw.Write(m_rect.V.Y);
        }

        public bool Contains(Vector2D point)
        {
 	        return m_rect.Contains(point);
        }

        public List<LineSegment2D> GetEdges()
        {
            return m_rect.GetEdges();
        }

        public List<Vector2D> GetPoints()
        {
            return m_rect.GetPoints();
        }

        public bool Intersects(IPolygon2D polygon)
        {
            return m_rect.Intersects(polygon);
        }
    }
}
