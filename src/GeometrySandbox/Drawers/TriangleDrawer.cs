/*
 * Builds a triangle from three clicks: MouseDown steps through the first, second and third points,
 * returning null until the third click yields a TriangleObject, and a click exactly on an earlier
 * point is ignored. MouseMove keeps the cursor position, which Paint uses to preview the
 * unfinished triangle with dashed lines, and names the point to place next in the status message.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using TELSABEX;

namespace GeometrySandbox.Drawers
{
    class TriangleDrawer : IGeometryObjectDrawer
    {
        string m_name;
        Color m_clr;

        bool m_havePt1;
        Vector2D m_pt1;
        bool m_havePt2;
        Vector2D m_pt2;
        Vector2D m_mousePt;

        public TriangleDrawer(string name, Color color)
        {
            m_name = name;
            m_clr = color;
            m_havePt1 = m_havePt2 = false;
        }

        public GeometryObject MouseDown(float x, float y)
        {
            if (m_havePt2)
            {
                // Only coincident points are rejected; a third point in line with the first two is
                // accepted and gives a zero-area triangle.
                if ((m_pt1.X == x && m_pt1.Y == y) || (m_pt2.X == x && m_pt2.Y == y))
                    return null;

                // The flags are not cleared, so a further click would produce another triangle on
                // the same first two points.
                Triangle2D triangle = new Triangle2D(m_pt1, m_pt2, new Vector2D(x, y));
                return new TriangleObject(triangle, m_name, m_clr);
            }
            else if (m_havePt1)
            {
                if (m_pt1.X == x && m_pt1.Y == y)
                    return null;

                m_pt2 = new Vector2D(x, y);
                m_havePt2 = true;
                return null;
            }
            else
            {
                m_pt1 = new Vector2D(x, y);
                m_havePt1 = true;
                return null;
            }
        }

        public void MouseMove(float x, float y, ref string mouseMessage)
        {
            m_mousePt = new Vector2D(x, y);
            mouseMessage = string.Format("({0}, {1}), click to define {2} point",
                x, y, m_havePt2 ? "third" : m_havePt1 ? "second" : "first");
        }

        public void Paint(Controls.GeometryCanvas gs, Graphics g)
        {
            if (!m_havePt1)
                return;

            Pen pen = new Pen(m_clr, 2);
            pen.DashStyle = DashStyle.Dash;

            // triangle in progress
            if (m_havePt2)
            {
                g.DrawLine(pen, gs.CartesianToPixel(m_pt1), gs.CartesianToPixel(m_pt2));
                // While the cursor sits on an existing vertex, the two closing edges would have
                // zero length, so only the first edge is drawn.
                if (!m_mousePt.Equals(m_pt1) && !m_mousePt.Equals(m_pt2))
                {
                    g.DrawLine(pen, gs.CartesianToPixel(m_pt2), gs.CartesianToPixel(m_mousePt));
                    g.DrawLine(pen, gs.CartesianToPixel(m_mousePt), gs.CartesianToPixel(m_pt1));
                }
            }
            else if (m_havePt1)
            {
                g.DrawLine(pen, gs.CartesianToPixel(m_pt1), gs.CartesianToPixel(m_mousePt));
            }

            pen.Dispose();
        }
    }
}
