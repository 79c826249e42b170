/*
 * An infinite line in general form A*x + B*y + C = 0. A and B both zero leave no line at all
 * (degenerate); B zero makes it vertical and A zero horizontal. It answers where it passes at a
 * given x or y, how far a point lies from it, and where it crosses another line or a circle.
 */
using System;

namespace TELSABEX
{
    internal class GeneralLine2D : ILine2D
    {
        protected float m_a, m_b, m_c;

        public GeneralLine2D(float a, float b, float c)
        {
            m_a = a;
            m_b = b;
            m_c = c;
        }

        public GeneralLine2D(GeneralLine2D copyme)
            : this(copyme.m_a, copyme.m_b, copyme.m_c)
        {
        }

        /// <summary>
        /// The line through two points: (0,0) and (1,1) give x - y = 0.
        /// </summary>
        public GeneralLine2D(Vector2D pt1, Vector2D pt2)
            : this(pt2.Y - pt1.Y, pt1.X - pt2.X, pt2.X * pt1.Y - pt1.X * pt2.Y)
        {
        }

        public float A
        {
            get { return m_a; }
        }

        public float B
        {
            get { return m_b; }
        }

        public float C
        {
            get { return m_c; }
        }

        public bool IsDegenerate
        {
            get { return 0 == m_a && 0 == m_b; }
        }

        public bool IsHorizontal
        {
            get { return 0 == m_a; }
        }

        public bool IsVertical
        {
            get { return 0 == m_b; }
        }

        public bool IsPointOnLine(Vector2D pt)
        {
            return 0 == Evaluate(pt);
        }

        /// <summary>
        /// A*x + B*y + C at the point: zero on the line, its sign telling the side.
        /// </summary>
        public float Evaluate(Vector2D pt)
        {
            return m_a * pt.X + m_b * pt.Y + m_c;
        }

        public float GetXCoord(float y)
        {
            return -(m_b * y + m_c) / m_a;
        }

        public float GetYCoord(float x)
        {
            return -(m_a * x + m_c) / m_b;
        }

        public float PointDistanceUnsigned(Vector2D pt)
        {
            return Math.Abs(Evaluate(pt)) / (float)Math.Sqrt(m_a * m_a + m_b * m_b);
        }

        /// <summary>
        /// Solves the two equations by Cramer's rule; parallel (and equal) lines give false.
        /// </summary>
        public bool Intersects(GeneralLine2D line, ref Vector2D pt)
        {
            float det = m_a * line.m_b - line.m_a * m_b;
            if (0 == det)
            {
                return false;
            }
            pt = new Vector2D((m_b * line.m_c - line.m_b * m_c) / det, (m_c * line.m_a - line.m_c * m_a) / det);
            return true;
        }

        /// <summary>
        /// Drops the perpendicular from the centre to the line and steps half the chord along the
        /// line both ways from its foot; a tangent gives two equal points.
        /// </summary>
        public bool IntersectsCircle(Vector2D center, float radius, ref Vector2D pt1, ref Vector2D pt2)
        {
            float normSquared = m_a * m_a + m_b * m_b;
            float s = Evaluate(center) / normSquared;
            float halfChordSquared = radius * radius - s * s * normSquared;
            if (IsDegenerate || halfChordSquared < 0)
            {
                return false;
            }
            Vector2D foot = new Vector2D(center.X - m_a * s, center.Y - m_b * s);
            Vector2D along = new Vector2D(-m_b, m_a) * (float)Math.Sqrt(halfChordSquared / normSquared);
            pt1 = foot + along;
            pt2 = foot - along;
            return true;
        }
    }
}
