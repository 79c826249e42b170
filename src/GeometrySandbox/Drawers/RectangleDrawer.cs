/*
 * Collects three clicks into a rectangle: the first two clicks fix one side, and the third click,
 * projected onto the perpendicular of that side through the second point, sets the length of the
 * adjacent side. MouseDown moves through the states held in m_havePt1 and m_havePt2, and returns a
 * RectangleObject only on the completing click. MouseMove refreshes the shared mouse point and the
 * status text. Paint reads the same fields to draw a dashed preview, so it depends on m_mousePt
 * having been set by one of the mouse handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GeometrySandbox.GeomObjs;
using TELSABEX;

namespace GeometrySandbox.Drawers
{
    class RectangleDrawer : IGeometryObjectDrawer
    {
        protected Vector2D m_pt1;
        protected Vector2D m_pt2;
        /// <summary>
        /// Latest cursor position, written by both MouseDown and MouseMove and read by Paint for
        /// the live preview.
        /// </summary>
        protected Vector2D m_mousePt;

        /// <summary>
        /// m_havePt2 is only set once m_havePt1 is already true, so the pair moves through none,
        /// first point, then both points.
        /// </summary>
        protected bool m_havePt1;
        protected bool m_havePt2;

        protected string m_name;
        protected Color m_clr;


        public RectangleDrawer(string name, Color color)
        {
            m_name = name;
            m_clr = color;
            m_havePt1 = false;
            m_havePt2 = false;
        }


        /// <summary>
        /// Returns true for any repeated point, and otherwise compares the slope of pt1→pt2 with
        /// the slope of pt2→pt3 using exact float equality.
        /// </summary>
        public static bool AreCollinear(Vector2D pt1, Vector2D pt2, Vector2D pt3)
        {
            // Three points on one vertical line are caught here, before any slope division.
            if ((pt1.X == pt2.X) &&
                (pt2.X == pt3.X))
            {
                return true;
            }
            else if (pt1.Equals(pt2) ||
                pt2.Equals(pt3) ||
                pt3.Equals(pt1))
            {
                return true;
            }
            else
            {
                float deltaX = pt2.X - pt1.X;

                if (0 == deltaX)
                {
                    // Reaching here means pt3.X differs from pt2.X (the first branch failed), so
                    // this returns false.
                    return (0 == pt3.X - pt2.X);
                }
                // Check whether the 3 points are collinear
                else
                {
                    // For example (0,0), (1,1), (2,2) gives m1 = 1 and m2 = 1, so the points are
                    // collinear.
                    float m1 = (pt2.Y - pt1.Y) / (deltaX);
                    float m2 = (pt3.Y - pt2.Y) / (pt3.X - pt2.X);
                    return m1 == m2;
                }
            }
        }


        /// <summary>
        /// First click stores pt1, second stores pt2 (if it differs from pt1), and third builds the
        /// rectangle. Every click except a valid third one returns null.
        /// </summary>
        public GeometryObject MouseDown(float x, float y)
        {
            m_mousePt = new Vector2D(x, y);

            // completing rectangle
            if (m_havePt2)
            {
                // If any points are coincident, or the mouse location is collinear
                // with the two existing points don't create a rectangle; just return.
                if (m_mousePt.Equals(m_pt1) ||
                    m_mousePt.Equals(m_pt2) ||
                    AreCollinear(m_pt1, m_pt2, m_mousePt))
                {
                    // A degenerate third click leaves the state unchanged, so the user can simply
                    // click again.
                    return null;
                }

                // Find the projection of the mouse point onto the perpendicular of pt2-pt1, 
                // and then add it to pt2 to find the third point of the rectangle
                Vector2D segmentDir = m_pt2 - m_pt1;
                // Rotating the side vector by 90 degrees gives the direction of the adjacent side.
                Vector2D perpDir = new Vector2D(-segmentDir.Y, segmentDir.X);
                // Example: pt1 (0,0), pt2 (4,0), mouse (5,3) gives segmentDir (4,0), perpDir
                // (0,4), and projecting (1,3) onto it gives (0,3), so projOntoLine is (4,3) and
                // fourthPoint is (0,3).
                Vector2D projOntoLine = m_pt2 + Vector2D.Project(m_mousePt - m_pt2, perpDir);

                // The adjacency property tells us we will arrive back at inital point 2 by displacing initial point 1 by the 
                // difference of the projection point and initial point 2, so now we have the 4th point of the rectangle
                Vector2D fourthPoint = projOntoLine + (m_pt1 - m_pt2);

                // And we have defined our rectangle
                Rectangle2D rect = new Rectangle2D((m_pt1 + m_pt2 + projOntoLine + fourthPoint) / 4,
                                                    (m_pt2 - m_pt1) / 2,
                                                    (projOntoLine - m_pt2) / 2);

                // rect was built from the average of the four corners plus half of each side
                // vector; in the example this is center (2,1.5) with half-sides (2,0) and (0,1.5).
                return new RectangleObject(rect, m_name, m_clr);
            }
            else if (m_havePt1)
            {
                // Clicking the first point again does not count as the second point.
                if (m_mousePt.Equals(m_pt1))
                {
                    return null;
                }
                m_pt2 = m_mousePt;
                m_havePt2 = true;
                return null;
            }
            else
            {
                m_pt1 = m_mousePt;
                m_havePt1 = true;
                return null;
            }
        }

        /// <summary>
        /// Only updates the cursor and the hint text; it does not change which points are defined.
        /// </summary>
        public void MouseMove(float x, float y, ref string mouseMessage)
        {
            m_mousePt = new Vector2D(x, y);

            if (m_havePt2)
            {
                if (AreCollinear(m_mousePt, m_pt1, m_pt2))
                {
                    mouseMessage = string.Format("({0}, {1}), this location is collinear with the two already defined points", x, y);
                }
                else
                {
                    mouseMessage = string.Format("({0}, {1}), click to finalize and create rectangle", x, y);
                }
            }
            else
            {
                // Before any click this asks for the first point, and after one click it asks for
                // the second.
                mouseMessage = string.Format("({0}, {1}), click to define {2} point", x, y, m_havePt1 ? "second" : "first");
            }
        }


        /// <summary>
        /// Draws nothing until the first point exists; the pen is dashed so the preview looks
        /// different from finished shapes.
        /// </summary>
        public void Paint(GeometrySandbox.Controls.GeometryCanvas gs, Graphics g)
        {
            if (!m_havePt1)
                return;

            Pen p = new Pen(m_clr, 2);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            if (m_havePt2)
            {
                // The defined side is drawn even when the cursor is collinear with it.
                g.DrawLine(p, gs.CartesianToPixel(m_pt1), gs.CartesianToPixel(m_pt2));
                // The other three sides use the same corner construction as MouseDown, so the
                // preview matches the rectangle the next click would create.
                if (!AreCollinear(m_pt1, m_pt2, m_mousePt))
                {
                    // Find the projection of the mouse point onto the perpendicular of pt2-pt1, 
                    // and then add it to pt2 to find the third point of the rectangle
                    Vector2D segmentDir = m_pt2 - m_pt1;
                    Vector2D perpDir = new Vector2D(-segmentDir.Y, segmentDir.X);
                    Vector2D projOntoLine = m_pt2 + Vector2D.Project(m_mousePt - m_pt2, perpDir);

                    // The adjacency property tells us we will arrive back at inital point 2 by displacing initial point 1 by 
                    // the difference of the projection point and initial point 2, so now we have the 4th point of the rectangle
                    Vector2D fourthPoint = projOntoLine + (m_pt1 - m_pt2);

                    g.DrawLine(p, gs.CartesianToPixel(m_pt2), gs.CartesianToPixel(projOntoLine));
                    g.DrawLine(p, gs.CartesianToPixel(projOntoLine), gs.CartesianToPixel(fourthPoint));
                    g.DrawLine(p, gs.CartesianToPixel(fourthPoint), gs.CartesianToPixel(m_pt1));
                }
            }
            else
            {
                // With only one point defined, a rubber-band line follows the cursor.
                g.DrawLine(p, gs.CartesianToPixel(m_pt1), gs.CartesianToPixel(m_mousePt));
            }

            p.Dispose();
        }
    }
}
