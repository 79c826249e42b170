/*
 * Builds an infinite line from two clicks: the first MouseDown stores a starting point and returns
 * null, and a later MouseDown at a different point returns a LineObject through both points.
 * MouseMove records the cursor for Paint, which draws a dashed segment from the first point to the
 * cursor.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using TELSABEX;

namespace GeometrySandbox.Drawers
{
  class InfLineDrawer : IGeometryObjectDrawer
  {
    Vector2D m_first;
    Vector2D m_moving;

    string m_name;
    Color m_clr;

    /// <summary>
    /// Set by the first click and never cleared in this class, so every later click at a new point
    /// returns another line from the same first point.
    /// </summary>
    bool m_haveFirst = false;

    public InfLineDrawer(string name, Color color)
    {
      m_clr = color;
      m_name = name;
    }

    public GeometryObject MouseDown(float x, float y)
    {
      if (m_haveFirst)
      {
        // A second click exactly on the first point would give no direction, so it is ignored and
        // null is returned.
        if (x == m_first.X && y == m_first.Y)
          return null;
        else
          return new LineObject(new GeneralLine2D(m_first, new Vector2D(x, y)), m_name, m_clr);
      }
      else
      {
        m_first = new Vector2D(x, y);
        m_haveFirst = true;
        return null;
      }
    }

    public void MouseMove(float x, float y, ref string mouseMessage)
    {
      m_moving = new Vector2D(x, y);

      if (m_haveFirst && x == m_first.X && y == m_first.Y)
      {
        mouseMessage = string.Format("({0}, {1}), current starting point of line", x, y);
      }
      else if (m_haveFirst)
      {
        mouseMessage = string.Format("({0}, {1}), click to choose second of 2 points for line", x, y);
      }
      else
      {
        mouseMessage = string.Format("({0}, {1}), click to choose first of 2 points for line", x, y);
      }
    }

    public void Paint(Controls.GeometryCanvas gs, Graphics g)
    {
      if (!m_haveFirst)
        return;

      Pen pen = new Pen(m_clr, 2);
      pen.DashStyle = DashStyle.Dash;

      // line in progress
      g.DrawLine(pen, gs.CartesianToPixel(m_first), gs.CartesianToPixel(m_moving));

      pen.Dispose();
    }
  }
}
