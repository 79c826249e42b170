/*
 * A straight piece between two end points, the edge of a polygon. Each intersection test counts
 * the end points as part of the segment: against another segment it reports the fraction along
 * this one where they meet, and against an infinite line the meeting point. DistanceU is the
 * unsigned distance to the nearest point of the segment.
 */
namespace TELSABEX
{
    internal struct LineSegment2D
    {
        private Vector2D m_pt1;
        private Vector2D m_pt2;

        public LineSegment2D(Vector2D pt1, Vector2D pt2)
        {
            m_pt1 = pt1;
            m_pt2 = pt2;
        }

        public Vector2D Point1
        {
            get { return m_pt1; }
        }

        public Vector2D Point2
        {
            get { return m_pt2; }
        }

        private static float Cross(Vector2D a, Vector2D b)
        {
            return a.X * b.Y - a.Y * b.X;
        }

        /// <summary>
        /// Writes each segment as start + fraction * direction and solves for both fractions; the
        /// segments meet when both lie in [0, 1]. Collinear segments meet where their fraction
        /// ranges along this segment overlap [0, 1].
        /// </summary>
        public bool Intersects(LineSegment2D other, ref float fraction)
        {
            Vector2D dir = m_pt2 - m_pt1;
            Vector2D otherDir = other.m_pt2 - other.m_pt1;
            Vector2D toOther = other.m_pt1 - m_pt1;
            float denom = Cross(dir, otherDir);
            if (0 == denom)
            {
                if (0 != Cross(toOther, dir))
                {
                    return false;
                }
                float t0 = Vector2D.Dot(toOther, dir) / dir.LengthSquared;
                float t1 = t0 + Vector2D.Dot(otherDir, dir) / dir.LengthSquared;
                if (System.Math.Max(t0, t1) < 0 || System.Math.Min(t0, t1) > 1)
                {
                    return false;
                }
                fraction = System.Math.Max(0, System.Math.Min(t0, t1));
                return true;
            }
            float t = Cross(toOther, otherDir) / denom;
            float u = Cross(toOther, dir) / denom;
            if (t < 0 || t > 1 || u < 0 || u > 1)
            {
                return false;
            }
            fraction = t;
            return true;
        }

        /// <summary>
        /// The line's value A*x + B*y + C changes sign between the ends where the line crosses;
        /// where it is zero at both ends the segment lies on the line and its first end is given.
        /// </summary>
        public bool Intersects(GeneralLine2D line, ref Vector2D pt)
        {
            float d1 = line.Evaluate(m_pt1);
            float d2 = line.Evaluate(m_pt2);
            if ((d1 > 0 && d2 > 0) || (d1 < 0 && d2 < 0) || line.IsDegenerate)
            {
                return false;
            }
            pt = (d1 == d2) ? m_pt1 : m_pt1 + (m_pt2 - m_pt1) * (d1 / (d1 - d2));
            return true;
        }

        /// <summary>
        /// Projects the point onto the segment's direction, clamps the fraction to [0, 1] so that
        /// a foot beyond an end falls on that end, and measures to the point found.
        /// </summary>
        public float DistanceU(Vector2D pt)
        {
            Vector2D dir = m_pt2 - m_pt1;
            float t = (0 == dir.LengthSquared) ? 0 : Vector2D.Dot(pt - m_pt1, dir) / dir.LengthSquared;
            t = System.Math.Max(0, System.Math.Min(1, t));
            return (pt - (m_pt1 + dir * t)).Length;
        }
    }
}
