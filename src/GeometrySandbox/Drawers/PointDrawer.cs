using System;
using System.Drawing;
using GeometrySandbox.Controls;
using TELSABEX;

namespace GeometrySandbox.Drawers
{
    internal class PointDrawer : IGeometryObjectDrawer
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">The name of the point being drawn</param>
        /// <param name="color">The color of the point being drawn</param>
        public PointDrawer(string name, Color color)
        {
            m_name = name;
            m_clr = color;
        }

        /// <summary>
        /// When on draw mode, mouse down creates a new point in this drawer's geometry object,
        /// which is stored in the workspace
        /// </summary>
        /// <param name="x">The x-coordinate where the mouse was clicked in Cartesian space</param>
        /// <param name="y">The y-coordinate where the mouse was clicked in Cartesian space</param>
        /// <returns>The object that this drawer drew, or null if it hasn't created one yet</returns>
        public GeometryObject MouseDown(float x, float y)
        {
            return new PointObject(new Vector2D(x, y), m_name, m_clr);
        }

        public void MouseMove(float x, float y, ref string mouseMessage)
        {
            mouseMessage = String.Format("({0}, {1}), click to create a point here", x, y);
        }

        public void Paint(GeometryCanvas gs, System.Drawing.Graphics g)
        {

        }

        string m_name;
        Color m_clr;
    }
}
