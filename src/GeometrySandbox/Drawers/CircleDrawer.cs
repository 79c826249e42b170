/*
 * Builds a circle from two clicks. The first click stores a centre; later mouse moves track an
 * edge point that drives the hint text and a dashed preview. A second click elsewhere returns the
 * circle, its radius being the distance from the centre to that click. m_haveCenter tells each
 * mouse event and paint call which step is current.
 */
using System;
using System.Drawing;
using TELSABEX;

namespace GeometrySandbox.Drawers
{
    internal class CircleDrawer : IGeometryObjectDrawer
    {
        Vector2D m_center, m_edge;
        bool m_haveCenter;
        Color m_clr;
        string m_name;

        public CircleDrawer(string name, Color color)
        {
            m_haveCenter = false;
            m_name = name;
            m_clr = color;
        }

        public GeometryObject MouseDown(float x, float y)
        {
        	if (!m_haveCenter)
        	{
                m_center = new Vector2D(x, y);
                m_haveCenter = true;
                return null;
        	}
            else
            {
                // A click exactly on the centre would give radius zero, so it is ignored and the
                // drawer keeps waiting.
                if (m_center.X == x && m_center.Y == y)
                    return null;
            	
            	float radius = (m_center - new Vector2D(x, y)).Length;
                return new CircleObject(new Circle2D(m_center, radius), m_name, m_clr);
            }
        }

        public void MouseMove(float x, float y, ref string mouseMessage)
        {
        	if (!m_haveCenter)
        	{
                mouseMessage = string.Format("({0}, {1}), click to set center point of circle", x, y);
                return;
        	}

            m_edge = new Vector2D(x, y);
            if (m_edge.Equals(m_center))
                mouseMessage = string.Format("({0}, {1}), current circle center point", x, y);
            else
                mouseMessage = string.Format("({0}, {1}), click to create circle", x, y);
        }

        public void Paint(GeometrySandbox.Controls.GeometryCanvas gs, Graphics g)
        {
        	if (!m_haveCenter)
        		return;

            Pen circlePen = new Pen(m_clr, 2.0f);
            circlePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            // The ellipse fills the square of centre ± radius mapped to pixels: centre (1,1) and
            // edge (4,5) give radius 5, upper left corner (-4,6) and lower right corner (6,-4).
            float radius = (m_edge - m_center).Length;
            PointF ulCorner = gs.CartesianToPixel(m_center + new Vector2D(-radius, radius));
            PointF lrCorner = gs.CartesianToPixel(m_center + new Vector2D(radius, -radius));

            g.DrawEllipse(circlePen, ulCorner.X, ulCorner.Y, lrCorner.X - ulCorner.X,
                          lrCorner.Y - ulCorner.Y);
            circlePen.Dispose();
        }
    }
}
