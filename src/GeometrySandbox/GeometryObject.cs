/*
 * Defines the shared base for workspace shapes: a name and colour fixed at construction, plus the
 * info text, rendering and binary writing that each shape must supply.
 */
using System.Drawing;
using TELSABEX;
using GeometrySandbox.Controls;

namespace GeometrySandbox
{
    abstract class GeometryObject
    {
        private Color m_clr;
        private string m_name;

        public GeometryObject(string name, Color color)
        {
            m_name = name;
            m_clr = color;
        }

        public Color Color
        {
            get
            {
                return m_clr;
            }
        }

        /// <summary>
        /// By default reports no bounds and leaves bound unchanged; a shape overrides this to
        /// supply its extent.
        /// </summary>
        public virtual bool ComputeBounds(ref RectangleF bound)
        {
            return false;
        }

        public string Name
        {
            get
            {
                return m_name;
            }
        }

        public abstract string GeneralInfo
        {
            get;
        }

        public abstract void Render(Graphics canvas, GeometryCanvas gc);

        public abstract void WriteBlock(System.IO.BinaryWriter bw);
    }
}
