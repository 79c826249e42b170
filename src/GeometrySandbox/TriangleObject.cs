/*
 * Wraps a Triangle2D as a named, coloured object on the canvas. GeneralInfo describes the
 * triangle's type, side lengths and angles, Render draws its solid outline in pixel space, and
 * WriteBlock appends it to a binary save stream. The IPolygon2D members pass straight through to
 * the struct, so the triangle can take part in overlap tests with other shapes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Drawing;
using System.IO;

using GeometrySandbox.Controls;
using TELSABEX;

namespace GeometrySandbox
{
  class TriangleObject : GeometryObject, IPolygon2D
  {
    Triangle2D m_tri;

    public TriangleObject(Triangle2D triangle, string name, Color color)
      : base(name, color)
    {
      m_tri = triangle;
    }

    public override string GeneralInfo
    {
      get
      {
        // Checked first because coincident vertices give zero-length sides, for which the angle
        // formulas produce NaN.
        if (m_tri.IsDegenerate)
          return "Triangle is degenerate because two or more of its vertices are equal";

        // Angles are converted from radians as degrees = radians × 180 / π; sides and angles print
        // with default numeric formatting.
        return string.Format("Is obtuse? {0}\r\nIs acute? {1}\r\nIs Right? {2}\r\n" +
          "Side 1 Length = {3}\r\nSide 2 Length = {4}\r\nSide 3 Length = {5}\r\n" +
          "Angle 1 = {6}°\r\nAngle 2 = {7}°\r\nAngle 3 = {8}°", 
          m_tri.IsObtuse ? "yes" : "no", m_tri.IsAcute ? "yes" : "no", m_tri.IsRight ? "yes" : "no",
          m_tri.Side1Length, m_tri.Side2Length, m_tri.Side3Length,
          m_tri.Angle3 * 180 / Math.PI, m_tri.Angle1 * 180 / Math.PI, m_tri.Angle2 * 180 / Math.PI);
      }
    }

    public override void Render(Graphics canvas, GeometryCanvas gc)
    {
      Pen pen = new Pen(Color, 2);

      // Vertices are mapped from Cartesian to pixel coordinates once and reused for the three
      // edges of the outline.
      PointF pt1 = gc.CartesianToPixel(m_tri.Pt1);
      PointF pt2 = gc.CartesianToPixel(m_tri.Pt2);
      PointF pt3 = gc.CartesianToPixel(m_tri.Pt3);

      canvas.DrawLine(pen, pt1, pt2);
      canvas.DrawLine(pen, pt2, pt3);
      canvas.DrawLine(pen, pt3, pt1);

      pen.Dispose();
    }

    public Triangle2D Triangle
    {
      get { return m_tri; }
    }

    public override void WriteBlock(BinaryWriter bw)
    {
      // Example: a name of length 2 gives 16 + 2 + 28 = 46.
      int len = 16 + Name.Length + 28; //16 for the header, 28 for the data
      bw.Write(len);

      // After the length come an 8-byte ASCII tag, the name length, the name as ASCII, the colour
      // as an ARGB int and the six vertex coordinates as floats, all in BinaryWriter's
      // little-endian layout.
      byte[] tEntryName = Encoding.ASCII.GetBytes("GSB_TRIA");
      bw.Write(tEntryName); // 8 bytes
      bw.Write(Name.Length); // 4 bytes
      bw.Write(Encoding.ASCII.GetBytes(Name)); // name.Length bytes
      bw.Write(Color.ToArgb()); // 4 bytes
      bw.Write(m_tri.Pt1.X); // 4 bytes
      bw.Write(m_tri.Pt1.Y); // 4 bytes
      bw.Write(m_tri.Pt2.X); // 4 bytes
      bw.Write(m_tri.Pt2.Y); // 4 bytes
      bw.Write(m_tri.Pt3.X); // 4 bytes
      bw.Write(m_tri.Pt3.Y); // 4 bytes
    }

    #region IPolygon methods

    public bool Contains(Vector2D point)
    {
      return m_tri.Contains(point);
    }

    public List<LineSegment2D> GetEdges()
    {
      return m_tri.GetEdges();
    }

    public List<Vector2D> GetPoints()
    {
      return m_tri.GetPoints();
    }

    public bool Intersects(IPolygon2D polygon)
    {
      return m_tri.Intersects(polygon);
    }

    #endregion
  }
}
