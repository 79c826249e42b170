/*
 * Wraps one coordinate point as a named, coloured object that describes itself as text, draws as a
 * dot at its pixel position, and writes itself as a tagged binary block.
 */
using System.Text;
using System.Drawing;

namespace GeometrySandbox
{
    internal class PointObject : GeometryObject
    {
        private TELSABEX.Vector2D m_pt;
        public PointObject(TELSABEX.Vector2D point, string name, Color color) : base (name, color)
        { m_pt = point; }

        public override string GeneralInfo
        {
        	get 
        	{
                return string.Format("Point at ({0}, {1})", m_pt.X, m_pt.Y);
        	}
        }

        public TELSABEX.Vector2D Point
        { get { return m_pt; } }

        public override void Render(Graphics canvas, GeometrySandbox.Controls.GeometryCanvas gc)
        {
            Brush b = new SolidBrush(this.Color);
            PointF pixPt = gc.CartesianToPixel(m_pt);
            // A 6-by-6 ellipse offset 3 pixels each way centres the dot on the point.
            canvas.FillEllipse(b, pixPt.X - 3.0f, pixPt.Y - 3.0f, 6.0f, 6.0f);
            b.Dispose();
        }

        public override void WriteBlock(System.IO.BinaryWriter bw)
        {
            int blockLength = 16 + Name.Length + 12;
            // Length, tag, name length, name bytes, colour, X and Y follow in this order, and a
            // reader must read them the same way.
            bw.Write(blockLength);
            bw.Write(System.Text.Encoding.ASCII.GetBytes("GSBPOINT"));
            bw.Write(Name.Length);
            bw.Write(System.Text.Encoding.ASCII.GetBytes(Name));
            bw.Write(Color.ToArgb());
            bw.Write(m_pt.X);
            bw.Write(m_pt.Y);
        }
    }
}
