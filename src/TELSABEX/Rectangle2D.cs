/*
 * Models a rectangle at any angle as a centre plus two half-axis vectors u and v, so each corner
 * is the centre plus or minus u plus or minus v. Containment solves for a point's coordinates in
 * the u, v basis. The corner list builds the edges, and the polygon and line intersection tests
 * use both. Expand, Rotate and Shift change the fields in place, so on this struct they only
 * affect the copy they are called on.
 */
using System;
using System.Collections.Generic;

namespace TELSABEX
{
    internal struct Rectangle2D : IEquatable<Rectangle2D>, IPolygon2D
    {
        private Vector2D m_center;
        private Vector2D m_u;
        private Vector2D m_v;

        public Rectangle2D(Rectangle2D copyme)
        {
            this.m_center = copyme.m_center;
            this.m_u = copyme.m_u;
            this.m_v = copyme.m_v;
        }

        public Rectangle2D(Vector2D center, Vector2D u, Vector2D v)
        {
            this.m_center = center;
            this.m_u = u;
            this.m_v = v;
        }

        public Vector2D Center
        {
            get { return m_center; }
            set { m_center = value; }
        }

        /// <summary>
        /// Writes point minus centre as lambda1*u + lambda2*v and solves with Cramer's rule; the
        /// point is inside when both lambdas lie in [-1, 1]. Example: centre (0,0), u (2,0), v
        /// (0,1), point (1, 0.5) gives determinant 2, lambda1 0.5 and lambda2 0.5, so it is inside.
        /// </summary>
        public bool Contains(Vector2D point)
        {
            // essentially just have a matrix for the system [m_u | m_v]
            // i'm trying to solve [m_u | m_v] x = pt - center
            float b1 = point.X - m_center.X;
            float b2 = point.Y - m_center.Y;
            // det is the determinant of [u | v]; it is zero when u and v are parallel or either is
            // zero, and such a flat rectangle contains nothing.
            float det = (m_u.X * m_v.Y) - (m_v.X * m_u.Y);
            if (0f == det)
            {
                return false;
            }

            float lambda1 = ((b1 * m_v.Y) - (m_v.X * b2)) / det;
            float lambda2 = ((m_u.X * b2) - (b1 * m_u.Y)) / det;
            return (lambda1 >= -1.0f && lambda1 <= 1.0f && lambda2 >= -1.0f && lambda2 <= 1.0f);
        }

        public bool Equals(Rectangle2D other)
        {
            return (this.m_center.Equals(other.m_center) && this.m_u.Equals(other.m_u)
                && this.m_v.Equals(other.m_v));
        }

        /// <summary>
        /// Lengthens each half-axis by amount along its own direction, so width and height each
        /// grow by twice amount: u (3,0) with amount 1 becomes (4,0), and width goes from 6 to 8.
        /// </summary>
        public void Expand(float amount)
        {
            Vector2D t = m_u;
            t.Normalize();
            t *= amount;
            this.m_u = m_u + t;

            t = m_v;
            t.Normalize();
            t *= amount;
            this.m_v = m_v + t;
        }

        public List<LineSegment2D> GetEdges()
        {
            // [0], [1], [2], [3] clockwise from upper-left
            List<Vector2D> points = GetPoints();
            List<LineSegment2D> edges = new List<LineSegment2D>();
            edges.Add(new LineSegment2D(points[0], points[1]));
            edges.Add(new LineSegment2D(points[1], points[2]));
            edges.Add(new LineSegment2D(points[2], points[3]));
            edges.Add(new LineSegment2D(points[3], points[0]));
            return edges;
        }

        /// <summary>
        /// Fills the first four slots of a caller's array instead of returning a new list, so the
        /// array needs at least four elements.
        /// </summary>
        public void GetEdges(LineSegment2D[] array)
        {
            List<Vector2D> points = GetPoints();
            array[0] = new LineSegment2D(points[0], points[1]);
            array[1] = new LineSegment2D(points[1], points[2]);
            array[2] = new LineSegment2D(points[2], points[3]);
            array[3] = new LineSegment2D(points[3], points[0]);
        }

        public List<Vector2D> GetPoints()
        {
            // [0], [1], [2], [3] clockwise from upper-left
            List<Vector2D> points = new List<Vector2D>();
            // Consecutive corners are adjacent, so each pair and the last with the first form an
            // edge; centre (0,0), u (2,0), v (0,1) gives (-2,1), (2,1), (2,-1), (-2,-1).
            points.Add(m_center - m_u + m_v);
            points.Add(m_center + m_u + m_v);
            points.Add(m_center + m_u - m_v);
            points.Add(m_center - m_u - m_v);
            return points;
        }

        public float Height
        {
            get { return m_v.Length * 2.0f; }
        }

        /// <summary>
        /// Stops at the first hit: our corners inside the other polygon, then its corners inside
        /// us, then crossing edges.
        /// </summary>
        public bool Intersects(IPolygon2D polygon)
        {
            // check for containment of vertices:
            // - the corners of one are inside the other
            // - the corners of the other are inside one

            List<Vector2D> points = GetPoints();
            foreach (Vector2D pt in points)
            {
                if (polygon.Contains(pt))
                {
                    return true;
                }
            }

            points = polygon.GetPoints();
            foreach (Vector2D pt in points)
            {
                if (this.Contains(pt))
                {
                    return true;
                }
            }

            // no containment of the type above, check for edge intersections

            // if none of our edges intersect with any of these polygon edges
            //      then there is no intersection
            List<LineSegment2D> ourEdges = GetEdges();
            List<LineSegment2D> otherEdges = polygon.GetEdges();
            foreach (LineSegment2D theirEdge in otherEdges)
            {
                // fraction only satisfies the ref parameter; its value is never read here.
                float fraction = 0.0f;
                if (ourEdges[0].Intersects(theirEdge, ref fraction)
                    || ourEdges[1].Intersects(theirEdge, ref fraction)
                    || ourEdges[2].Intersects(theirEdge, ref fraction)
                    || ourEdges[3].Intersects(theirEdge, ref fraction))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Adds one point for each edge that reports a hit; an empty list means the line meets no
        /// edge.
        /// </summary>
        public List<Vector2D> LineIntersections(GeneralLine2D line)
        {
            List<Vector2D> listOfIntersections = new List<Vector2D>();
            LineSegment2D[] edges = new LineSegment2D[4];
            GetEdges(edges);
            Vector2D pt = new Vector2D();
            foreach (LineSegment2D edge in edges)
            {
                if (edge.Intersects(line, ref pt))
                {
                    listOfIntersections.Add(pt);
                }
            }
            return listOfIntersections;
        }

        public List<Vector2D> LineIntersections(NormalizedGeneralLine2D line)
        {
            List<Vector2D> listOfIntersections = new List<Vector2D>();
            LineSegment2D[] edges = new LineSegment2D[4];
            GetEdges(edges);
            Vector2D pt = new Vector2D();
            foreach (LineSegment2D edge in edges)
            {
                if (edge.Intersects(line, ref pt))
                {
                    listOfIntersections.Add(pt);
                }
            }
            return listOfIntersections;
        }

        /// <summary>
        /// Only the axes turn, so the rectangle rotates about its fixed centre.
        /// </summary>
        public void Rotate(double angle)
        {
            m_u.Rotate(angle);
            m_v.Rotate(angle);
        }

        /// <summary>
        /// Moves the centre only; size and orientation stay unchanged.
        /// </summary>
        public void Shift(float xAmount, float yAmount)
        {
            m_center.X += xAmount;
            m_center.Y += yAmount;
        }

        public Vector2D U
        {
            set { m_u = value; }
            get { return m_u; }
        }

        public Vector2D V
        {
            set { m_v = value; }
            get { return m_v; }
        }

        public float Width
        {
            get { return m_u.Length * 2.0f; }
        }
    }
}
