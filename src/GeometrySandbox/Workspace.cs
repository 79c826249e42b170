using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Drawing;
using TELSABEX;
using GeometrySandbox.GeomObjs;

namespace GeometrySandbox
{
    /// <summary>
    /// Defines a geometry workspace, and is a container for some kind of
    /// geometry primitive
    /// </summary>
    internal class Workspace
    {
        protected float m_minx, m_miny, m_maxx, m_maxy;
        protected List<GeometryObject> m_objs;
        private static Color[] s_clrs = new Color[]
        {
            Color.Red, Color.Lime, Color.Blue, Color.Cyan, Color.Magenta, Color.Yellow,
            Color.Orange, Color.Green, Color.Wheat, Color.SteelBlue, Color.Navy, Color.Olive,
            Color.AliceBlue, Color.Tan, Color.White
        };

        /// <summary>
        /// Constructor
        /// </summary>
        public Workspace()
        {
            m_objs = new List<GeometryObject>();
            m_minx = -10;
            m_miny = -10;
            m_maxx = 10;
            m_maxy = 10;
        }

        /// <summary>
        /// Adds a geometry object to the current workspace
        /// </summary>
        /// <param name="o">The object to be added</param>
        public bool Add(GeometryObject o)
        {
            if (m_objs.Contains(o))
            {
                return false;
            }
            m_objs.Add(o);
            return true;
        }
        /// <summary>
        /// Gets the list of all objects in this workspace
        /// </summary>
        public List<GeometryObject> AllObjects
        {
            get { return m_objs; }
        }

        /// <summary>
        /// Deletes all objects from this workspace
        /// </summary>
        internal void Clear()
        {
            m_objs.Clear();
        }

        /// <summary>
        /// Creates a new object name by appending a number to the given prefix string
        /// </summary>
        /// <param name="prefix">The prefix to add to the name</param>
        /// <returns>A string that doesn't exist in the current workspace</returns>
        public string CreateNewObjectName(string prefix)
        {
            int i = 1;
            string ret = prefix + Convert.ToString(i);
            while (ObjectExists(ret))
            {
                i++;
                ret = prefix + Convert.ToString(i);
            }
            return ret;
        }

        public static Workspace FromFile(string fileName)
        {
            FileStream fs = null;
            try
            {
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            }
            catch (System.IO.FileNotFoundException)
            {
                return null;
            }

            using (fs)
            {
                return FromStream(fs);
            }
        }

        public static Workspace FromStream(Stream s)
        {
            if (s.Length < 4)
                return null;

            BinaryReader br = new BinaryReader(s);
            byte[] sHeader = new byte[4];
            br.Read(sHeader, 0, 4);
            if (!System.Text.Encoding.ASCII.GetString(sHeader).Equals("EDAT")) //Not our file type
                return null;

            Workspace ret = new Workspace();
            int blockSz = 1;
            while (s.Position < s.Length && blockSz > 0)
            {
                blockSz = br.ReadInt32();
                byte[] objType = new byte[8];
                br.Read(objType, 0, 8);
                int nameLength = br.ReadInt32();
                if (nameLength <= 0)
                {
                    throw new InvalidDataException("File data is invalid.");
                }
                byte[] nameBytes = new byte[nameLength];
                br.Read(nameBytes, 0, nameLength);
                string name = System.Text.Encoding.ASCII.GetString(nameBytes);
                int argb = br.ReadInt32();
                Color clr = Color.FromArgb(argb);
                switch (System.Text.Encoding.ASCII.GetString(objType))
                {
                    case "GSBPOINT":
                        float x = br.ReadSingle(), y = br.ReadSingle(); 
                        ret.Add(new PointObject(new Vector2D(x, y), name, clr));
                        break;
                    case "GSB_LINE":
                        float a = br.ReadSingle(), b = br.ReadSingle(), c = br.ReadSingle();
                        ret.Add(new LineObject(new GeneralLine2D(a, b, c), name, clr));
                        break;
                    case "GSB_CRCL":
                        x = br.ReadSingle(); 
                        y = br.ReadSingle();
                        float r = br.ReadSingle();
                        ret.Add(new CircleObject(new Circle2D(x, y, r), name, clr));
                        break;
                    case "GSB_RECT":
                        ret.Add(new RectangleObject(new Rectangle2D(
                            new Vector2D(br.ReadSingle(), br.ReadSingle()),
                            new Vector2D(br.ReadSingle(), br.ReadSingle()),
                            new Vector2D(br.ReadSingle(), br.ReadSingle())),
                            name, clr));
                        break;
                    case "GSB_TRIA":
                        ret.Add(new TriangleObject(new Triangle2D(br.ReadSingle(), br.ReadSingle(),
                            br.ReadSingle(), br.ReadSingle(), br.ReadSingle(), br.ReadSingle()), name, clr));
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }
            return ret;
        }

        /// <summary>
        /// Gets the first color of the palette that no object in this workspace uses
        /// </summary>
        /// <param name="clrIfNoUnused">The color returned if all palette colors are used</param>
        public Color GetUnusedColor(Color clrIfNoUnused)
        {
            Dictionary<int, bool> usedClrs = new Dictionary<int, bool>();
            foreach (GeometryObject o in m_objs)
            {
                usedClrs[o.Color.ToArgb()] = true;
            }
            for (int i = 0; i < s_clrs.Length; i++)
            {
                if (!usedClrs.ContainsKey(s_clrs[i].ToArgb()))
                    return s_clrs[i];
            }
            return clrIfNoUnused;   // if nothing could be found
        }

        /// <summary>
        /// Tells whether a given point is visible within the current viewport boundaries
        /// </summary>
        /// <param name="pt">The point to check</param>
        /// <returns>true is the point is visible, false otherwise</returns>
        public bool IsPointVisible(Vector2D pt)
        {
            return pt.X >= m_minx && pt.X <= m_maxx && pt.Y >= m_miny && pt.Y <= m_maxy;
        }

        /// <summary>
        /// Tells whether a given point is visible within the current viewport boundaries
        /// </summary>
        /// <param name="x">The x-coordinate of the point to check</param>
        /// <param name="y">The y-coordinate of the point to check</param>
        /// <returns>true is the point is visible, false otherwise</returns>
        public bool IsPointVisible(float x, float y)
        {
            return x >= m_minx && x <= m_maxx && y >= m_miny && y <= m_maxy;
        }

        /// <summary>
        /// Tells whether an object of the given name exists in this workspace
        /// </summary>
        /// <param name="name">The name to search for</param>
        public bool ObjectExists(string name)
        {
            foreach (GeometryObject o in m_objs)
            {
                if (o.Name.Equals(name)) 
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the object located at the given index in the list of all objects
        /// </summary>
        public void RemoveAt(int index)
        {
            m_objs.RemoveAt(index);
        }

        public void Save(Stream s)
        {
            BinaryWriter bw = new BinaryWriter(s);
            bw.Write(new byte[] { 0x45, 0x44, 0x41, 0x54 });
            foreach (GeometryObject o in m_objs)
            {
                o.WriteBlock(bw);
            }
            bw.Close();
        }

        /// <summary>
        /// Sets the viewport's display boundaries to the specified values
        /// </summary>
        public void SetViewport(float minx, float miny, float maxx, float maxy)
        {
            if (float.IsNaN(minx) || float.IsNaN(miny) || float.IsNaN(maxx) || float.IsNaN(maxy) ||
                float.IsInfinity(minx) || float.IsInfinity(miny) || float.IsInfinity(maxx) || float.IsInfinity(maxy))
            {
                throw new ArgumentException(String.Format("All viewport boundary values must be real numbers. Values given: ({0}, {1}, {2}, {3})", minx, miny, maxx, maxy));
            }
            if (minx == maxx || miny == maxy)
            {
                throw new ArgumentException("Minimum and maximum x and y values must be different for viewport boundaries");
            }
            m_minx = minx;
            m_miny = miny;
            m_maxx = maxx;
            m_maxy = maxy;
        }

        /// <summary>
        /// Gets the maximum x-coordinate in the current workspace
        /// </summary>
        public float ViewportMaxX
        {
            get { return m_maxx; }
        }

        /// <summary>
        /// Gets the maximum y-coordinate in the current workspace
        /// </summary>
        public float ViewportMaxY
        {
            get { return m_maxy; }
        }

        /// <summary>
        /// Gets the minimum x-coordinate in the current workspace
        /// </summary>
        public float ViewportMinX
        {
            get { return m_minx; }
        }

        /// <summary>
        /// Gets the minimum y-coordinate in the current workspace
        /// </summary>
        public float ViewportMinY
        {
            get { return m_miny; }
        }

        /// <summary>
        /// Gets the difference between the top and bottom y-values
        /// </summary>
        public float ViewportHeight { get { return m_maxy - m_miny; } }

        /// <summary>
        /// Gets the difference between the left and right x-values
        /// </summary>
        public float ViewportWidth { get { return m_maxx - m_minx; } }
    }
}
