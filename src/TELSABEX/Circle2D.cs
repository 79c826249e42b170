/*
 * A circle as a centre and a radius. A radius of zero makes it degenerate; Contains counts the
 * edge as inside.
 */
using System;

namespace TELSABEX
{
    internal struct Circle2D
    {
        private Vector2D m_center;
        private float m_radius;

        public Circle2D(Vector2D center, float radius)
        {
            m_center = center;
            m_radius = radius;
        }

        public Circle2D(float x, float y, float radius)
            : this(new Vector2D(x, y), radius)
        {
        }

        public Vector2D Center
        {
            get { return m_center; }
        }

        public float Radius
        {
            get { return m_radius; }
        }

        /// <summary>
        /// Computed in double and then narrowed to float, so radius 3 gives about 28.274.
        /// </summary>
        public float Area
        {
            get { return (float)(Math.PI * m_radius * m_radius); }
        }

        public float Circumference
        {
            get { return (float)(2 * Math.PI * m_radius); }
        }

        /// <summary>
        /// The comparison is exact, so any nonzero radius, however small, counts as a real circle.
        /// </summary>
        public bool IsDegenerate
        {
            get { return 0 == m_radius; }
        }

        /// <summary>
        /// Comparing squared lengths avoids a square root. With centre (1, 1) and radius 3, the
        /// edge point (4, 1) gives 9 &lt;= 9 and counts as inside.
        /// </summary>
        public bool Contains(Vector2D pt)
        {
            return (pt - m_center).LengthSquared <= m_radius * m_radius;
        }
    }
}
