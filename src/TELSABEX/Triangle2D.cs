/*
 * Holds a triangle as three vertex fields and answers geometric questions from those points alone.
 * Containment uses barycentric coordinates, and the angle properties use the law of cosines on
 * squared side lengths. The obtuse, acute, right, largest and smallest angle properties are built
 * on those angles. Equality and hashing ignore vertex order, the edge-sharing and opposite-vertex
 * helpers match vertices by exact Equals, and Intersects combines vertex containment in both
 * directions with edge-against-edge tests against any IPolygon2D.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TELSABEX
{
    /// <summary>
    /// A data structure representing a triangle in 2D space
    /// </summary>
    struct Triangle2D : IEquatable<Triangle2D>, IPolygon2D
    {
        /// <summary>
        /// First point of the triangle
        /// </summary>
        public Vector2D Pt1;
        /// <summary>
        /// Second point of the triangle
        /// </summary>
        public Vector2D Pt2;
        /// <summary>
        /// Third point of the triangle
        /// </summary>
        public Vector2D Pt3;

        #region Constructors

        /// <summary>
        /// Constructs a triangle from the points (x1, y1), (x2, y2), and (x3, y3)
        /// </summary>
        public Triangle2D(float x1, float y1, float x2, float y2, float x3, float y3)
        {
            Pt1 = new Vector2D(x1, y1);
            Pt2 = new Vector2D(x2, y2);
            Pt3 = new Vector2D(x3, y3);
        }

        /// <summary>
        /// Constructs a triangle from the 3 points pt1, pt2, pt3
        /// </summary>
        public Triangle2D(Vector2D pt1, Vector2D pt2, Vector2D pt3)
        {
            Pt1 = pt1;
            Pt2 = pt2;
            Pt3 = pt3;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets a boolean value indicating whether or not this triangle contains the given point
        /// </summary>
        public bool Contains(float x, float y)
        {
            // The point is written as Pt1 + u*v0 + v*v1, with v0 running to Pt3 and v1 to Pt2; den
            // is the cross product of the two edge vectors, twice the signed area.
            Vector2D v0 = Pt3 - Pt1;
            Vector2D v1 = Pt2 - Pt1;

            float den = (v0.X * v1.Y) - (v1.X * v0.Y);

            // if denominator is 0 then the triangle is degenerate
            if (0 == den)
                return false;

            float x0 = x - Pt1.X, y0 = y - Pt1.Y;

            // Cramer's rule solves for u and v. Example: Pt1=(0,0), Pt2=(1,0), Pt3=(0,1) gives
            // v0=(0,1), v1=(1,0) and den=-1; the point (0.25,0.25) gives x0=y0=0.25, so u=0.25 and
            // v=0.25.
            float u = ((x0 * v1.Y) - (v1.X * y0)) / den;
            float v = ((v0.X * y0) - (x0 * v0.Y)) / den;

            // Both weights must be non-negative and sum to at most 1. The inclusive comparisons
            // make points on an edge or a vertex count as contained. In the example above, (1,1)
            // gives u=1 and v=1, so u+v=2 and the test fails.
            return u >= 0 && v >= 0 && (u + v <= 1);
        }

        /// <summary>
        /// Gets a boolean value indicating whether or not the given point is contained in this triangle's area
        /// </summary>
        public bool Contains(Vector2D pt)
        {
            return Contains(pt.X, pt.Y);
        }

        public override bool Equals(object obj)
        {
            // A boxed value of any other type, including null, is never equal.
            if (!(obj is Triangle2D))
                return false;

            // Delegates to the typed overload, which treats two triangles as equal when they hold
            // the same three vertices in any of the six orders. It finds which vertex of other
            // matches Pt1, then accepts the remaining two in either order.
            return Equals((Triangle2D)obj);
        }

        /// <summary>
        /// Tests the equality between this triangle and another
        /// </summary>
        public bool Equals(Triangle2D other)
        {
            // check (pt1, pt2, pt3) == (other.pt1, other.pt2, other.pt3)
            if (Pt1.Equals(other.Pt1))
            {
                // check the rest of the points
                if ((Pt2.Equals(other.Pt2) && Pt3.Equals(other.Pt3)) || (Pt2.Equals(other.Pt3) && Pt3.Equals(other.Pt2)))
                    return true;
                else
                    return false;
            }
            // check (pt1, pt2, pt3) == (other.pt2, other.pt1, other.pt3)
            else if (Pt1.Equals(other.Pt2))
            {
                // check the rest of the point
                if ((Pt2.Equals(other.Pt1) && Pt3.Equals(other.Pt3)) || (Pt2.Equals(other.Pt3) && Pt3.Equals(other.Pt1)))
                    return true;
                else
                    return false;
            }
            // check (pt1, pt2, pt3) == (other.pt3, other.pt1, other.pt2)
            else if (Pt1.Equals(other.Pt3))
            {
                // check the rest of the points
                if ((Pt2.Equals(other.Pt1) && Pt3.Equals(other.Pt2)) || (Pt2.Equals(other.Pt2) && Pt3.Equals(other.Pt1)))
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns a List containing the edges that make up this triangle
        /// </summary>
        public List<LineSegment2D> GetEdges()
        {
            List<LineSegment2D> edges = new List<LineSegment2D>();

            // Edges run Pt1-Pt2, Pt2-Pt3, Pt3-Pt1, the same order as Side1Length to Side3Length;
            // Intersects indexes these three entries directly.
            edges.Add(new LineSegment2D(Pt1, Pt2));
            edges.Add(new LineSegment2D(Pt2, Pt3));
            edges.Add(new LineSegment2D(Pt3, Pt1));

            return edges;
        }

        public override int GetHashCode()
        {
            // XOR does not depend on operand order, so triangles that Equals treats as the same
            // vertex set in another order get the same hash.
            return Pt1.GetHashCode() ^ Pt2.GetHashCode() ^ Pt3.GetHashCode();
        }

        /// <summary>
        /// Asigns outPt1 and outPt2 to the longest side of the triangle's endpoints
        /// </summary>
        public void GetLongestEdge(out Vector2D outPt1, out Vector2D outPt2)
        {
            // Squared lengths are compared because taking the square root would not change which
            // side is longest.
            float s1len = (Pt1 - Pt2).LengthSquared;
            float s2len = (Pt2 - Pt3).LengthSquared;
            float s3len = (Pt3 - Pt1).LengthSquared;
            float max = Math.Max(Math.Max(s1len, s2len), s3len);

            // Ties go to Pt1-Pt2, then to Pt2-Pt3; PointOppositeLongestSide uses the same order,
            // so both pick the same edge.
            if (s1len == max)
            {
                outPt1 = Pt1;
                outPt2 = Pt2;
            }
            else if (s2len == max)
            {
                outPt1 = Pt2;
                outPt2 = Pt3;
            }
            else
            {
                outPt1 = Pt3;
                outPt2 = Pt1;
            }
        }

        /// <summary>
        /// Returns the angle in radians at the point opposite of the given edge
        /// </summary>
        /// <param name="pt1">An endpoint of an edge</param>
        /// <param name="pt2">The other endpoint of an edge</param>
        public double GetOppositeAngle(Vector2D pt1, Vector2D pt2)
        {
            // Each branch accepts the edge with its endpoints in either order and returns the
            // angle at the vertex not on it, matching points by exact Equals. A pair that is not
            // an edge of this triangle throws InvalidOperationException.
            if ((Pt1.Equals(pt1) && Pt2.Equals(pt2)) || (Pt1.Equals(pt2) && Pt2.Equals(pt1)))
                return Angle3;
            else if ((Pt1.Equals(pt1) && Pt3.Equals(pt2)) || (Pt1.Equals(pt2) && Pt3.Equals(pt1)))
                return Angle2;
            else if ((Pt2.Equals(pt1) && Pt3.Equals(pt2)) || (Pt2.Equals(pt2) && Pt3.Equals(pt1)))
                return Angle1;
            else
                throw new InvalidOperationException("A call to GetOppositeAngle specified an edge that is not in the triangle");
        }

        /// <summary>
        /// Returns the point that neither pt1 nor pt2 hold
        /// </summary>
        public Vector2D GetOppositePoint(Vector2D pt1, Vector2D pt2)
        {
            // Uses the same matching as GetOppositeAngle, but returns the vertex itself instead of
            // its angle.
            if ((Pt1.Equals(pt1) && Pt2.Equals(pt2)) || (Pt1.Equals(pt2) && Pt2.Equals(pt1)))
                return Pt3;
            else if ((Pt1.Equals(pt1) && Pt3.Equals(pt2)) || (Pt1.Equals(pt2) && Pt3.Equals(pt1)))
                return Pt2;
            else if ((Pt2.Equals(pt1) && Pt3.Equals(pt2)) || (Pt2.Equals(pt2) && Pt3.Equals(pt1)))
                return Pt1;
            else
                throw new InvalidOperationException("A call to GetOppositePoint specified an edge that is not in the triangle");
        }

        /// <summary>
        /// Returns a List containing the three points that make up this triangle
        /// </summary>
        public List<Vector2D> GetPoints()
        {
            List<Vector2D> points = new List<Vector2D>();
            points.Add(Pt1);
            points.Add(Pt2);
            points.Add(Pt3);

            return points;
        }

        /// <summary>
        /// Returns a boolean value indicating whether or not this Triangle2D intersects the given IPolygon2D
        /// </summary>
        public bool Intersects(IPolygon2D polygon)
        {
            // Check where each point from one is in relation to the other.
            foreach (Vector2D pt in polygon.GetPoints())
            {
                // First stage: any vertex of the other polygon inside this triangle, edges
                // included, means they overlap.
                if (Contains(pt))
                {
                    return true;
                }
            }

            // If the polygons don't have intersecting points then its possible that
            // one polygon is completely inside another, so we take a point from one
            // and see if its enclosed in the other.
            if (polygon.Contains(Pt1) || polygon.Contains(Pt2) || polygon.Contains(Pt3))
            {
                return true;
            }

            // The last stage covers shapes that cross without either holding a vertex of the
            // other, such as two triangles forming a six-pointed star. Every edge of the polygon
            // is tested against all three edges of this one.
            List<LineSegment2D> edges1 = GetEdges();
            foreach (LineSegment2D edge2 in polygon.GetEdges())
            {
                // The value that LineSegment2D.Intersects writes to fraction is not used here; only
                // the boolean result counts.
                float fraction = 0;
                if (edges1[0].Intersects(edge2, ref fraction) || edges1[1].Intersects(edge2, ref fraction) || edges1[2].Intersects(edge2, ref fraction))
                {
                    return true;
                }
            }

            // Reached only when no vertex is contained in either direction and no edges cross.
            return false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the angle in radians at Pt1
        /// </summary>
        public double Angle1
        {
            get
            {
                // Law of cosines: cos A = (b² + c² − a²) / (2bc), where b and c are the sides
                // meeting at Pt1 and a is the side opposite. Example: Pt1=(0,0), Pt2=(1,0),
                // Pt3=(0,1) gives adj1=1, adj2=1 and opp=2, so cos A = 0 and Angle1 = π/2.
                float adj1 = (Pt2 - Pt1).LengthSquared;
                float adj2 = (Pt3 - Pt1).LengthSquared;
                float opp = (Pt3 - Pt2).LengthSquared;
                // If either adjacent side has zero length the division yields NaN, so the angle is
                // NaN and the comparisons in IsAcute, IsObtuse and IsRight all come out false.
                return Math.Acos((adj1 + adj2 - opp) / (2 * Math.Sqrt(adj1) * Math.Sqrt(adj2)));
            }
        }

        /// <summary>
        /// Gets the angle in radians at Pt2
        /// </summary>
        public double Angle2
        {
            get
            {
                // Same formula with Pt2 as the vertex: adj1 and adj2 are the sides to Pt1 and Pt3,
                // and opp is Pt1-Pt3.
                float adj1 = (Pt1 - Pt2).LengthSquared;
                float adj2 = (Pt3 - Pt2).LengthSquared;
                float opp = (Pt1 - Pt3).LengthSquared;
                return Math.Acos((adj1 + adj2 - opp) / (2 * Math.Sqrt(adj1) * Math.Sqrt(adj2)));
            }
        }

        /// <summary>
        /// Gets the angle in radians at Pt3
        /// </summary>
        public double Angle3
        {
            get
            {
                // Same formula with Pt3 as the vertex; the opposite side is Pt1-Pt2.
                float adj1 = (Pt1 - Pt3).LengthSquared;
                float adj2 = (Pt2 - Pt3).LengthSquared;
                float opp = (Pt1 - Pt2).LengthSquared;
                return Math.Acos((adj1 + adj2 - opp) / (2 * Math.Sqrt(adj1) * Math.Sqrt(adj2)));
            }
        }

        /// <summary>
        /// Gets a boolean value indicating whether or not this triangle is acute
        /// </summary>
        public bool IsAcute
        {
            get
            {
                double pi_2 = Math.PI / 2;
                // Every angle must be strictly below π/2, so a right triangle is neither acute nor
                // obtuse under these strict comparisons.
                return Angle1 < pi_2 && Angle2 < pi_2 && Angle3 < pi_2;
            }
        }

        /// <summary>
        /// Gets a boolean value indicating whether or not this triangle is degenerate (has two equal points)
        /// </summary>
        public bool IsDegenerate
        {
            // Only exactly equal vertices count; three distinct collinear points are not reported
            // as degenerate even though their area is zero.
            get { return Pt1.Equals(Pt2) || Pt2.Equals(Pt3) || Pt1.Equals(Pt3); }
        }

        /// <summary>
        /// Gets a boolean value indicating whether or not this triangle is obtuse
        /// </summary>
        public bool IsObtuse
        {
            get
            {
                double pi_2 = Math.PI / 2;
                // At most one angle of a triangle can exceed π/2, so any one of them is enough.
                return Angle1 > pi_2 || Angle2 > pi_2 || Angle3 > pi_2;
            }
        }

        /// <summary>
        /// Gets a boolean value indicating whether or not this triangle is a right triangle
        /// </summary>
        public bool IsRight
        {
            get
            {
                double pi_2 = Math.PI / 2;
                // The exact comparison holds when a cosine works out to exactly 0, as in the
                // Angle1 example, where Acos(0) returns π/2.
                return Angle1 == pi_2 || Angle2 == pi_2 || Angle3 == pi_2;
            }
        }

        /// <summary>
        /// Gets a radian value indicating the value of the largest angle
        /// </summary>
        public float LargestAngle
        {
            // The angles are computed as doubles and narrowed to float only at the end.
            get { return (float)Math.Max(Math.Max(Angle1, Angle2), Angle3); }
        }

        /// <summary>
        /// Gets the point opposite the side that has the longest length
        /// </summary>
        public Vector2D PointOppositeLongestSide
        {
            get
            {
                // Uses the same squared lengths and tie order as GetLongestEdge; side s1 joins Pt1
                // and Pt2, so its opposite vertex is Pt3.
                float s1len = (Pt1 - Pt2).LengthSquared;
                float s2len = (Pt2 - Pt3).LengthSquared;
                float s3len = (Pt3 - Pt1).LengthSquared;
                float max = Math.Max(Math.Max(s1len, s2len), s3len);

                if (s1len == max)
                    return Pt3;
                else if (s2len == max)
                    return Pt1;
                else
                    return Pt2;
            }
        }

        /// <summary>
        /// Returns a boolean value indicating whether or not the given triangle shares an edge with this one
        /// </summary>
        public bool SharesEdgeWith(Triangle2D tri2)
        {
            // Counts how many of this triangle's vertices appear anywhere in tri2. Two shared
            // vertices mean a shared edge, and three (the same triangle) also returns true.
            int count = 0;

            if (Pt1.Equals(tri2.Pt1) || Pt1.Equals(tri2.Pt2) || Pt1.Equals(tri2.Pt3))
                count += 1;
            if (Pt2.Equals(tri2.Pt1) || Pt2.Equals(tri2.Pt2) || Pt2.Equals(tri2.Pt3))
                count += 1;
            if (Pt3.Equals(tri2.Pt1) || Pt3.Equals(tri2.Pt2) || Pt3.Equals(tri2.Pt3))
                count += 1;

            return count >= 2;
        }

        /// <summary>
        /// Returns a boolean value indicating whether or not the given triangle shares an edge with this one. Also assigns
        /// to oppAngleSum the value of the angles opposite the shared edge
        /// </summary>
        public bool SharesEdgeWith(Triangle2D tri2, ref double oppAngleSum)
        {
            // Each flag records whether that vertex of this triangle appears in tri2. The first
            // pair found, in the order Pt1-Pt2, Pt1-Pt3, Pt2-Pt3, is taken as the shared edge.
            bool pt1 = Pt1.Equals(tri2.Pt1) || Pt1.Equals(tri2.Pt2) || Pt1.Equals(tri2.Pt3);
            bool pt2 = Pt2.Equals(tri2.Pt1) || Pt2.Equals(tri2.Pt2) || Pt2.Equals(tri2.Pt3);
            bool pt3 = Pt3.Equals(tri2.Pt1) || Pt3.Equals(tri2.Pt2) || Pt3.Equals(tri2.Pt3);

            if (pt1 && pt2)
            {
                // Adds this triangle's angle opposite the edge to tri2's angle opposite the same
                // edge; oppAngleSum is left untouched when false is returned. Example: two right
                // isosceles triangles sharing a hypotenuse give π/2 + π/2 = π.
                oppAngleSum = Angle3 + tri2.GetOppositeAngle(Pt1, Pt2);
                return true;
            }
            else if (pt1 && pt3)
            {
                oppAngleSum = Angle2 + tri2.GetOppositeAngle(Pt1, Pt3);
                return true;
            }
            else if (pt2 && pt3)
            {
                oppAngleSum = Angle1 + tri2.GetOppositeAngle(Pt2, Pt3);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns a boolean value indicating whether or not a triangle shares an edge with this one. Also assigns
        /// to the value of the shared edge the values pt1, pt2.
        /// </summary>
        public bool SharesEdgeWith(Triangle2D tri2, ref Vector2D outPt1, ref Vector2D outPt2)
        {
            // Same vertex matching and pair order as the overload above; the ref points are
            // written only when true is returned.
            bool pt1 = Pt1.Equals(tri2.Pt1) || Pt1.Equals(tri2.Pt2) || Pt1.Equals(tri2.Pt3);
            bool pt2 = Pt2.Equals(tri2.Pt1) || Pt2.Equals(tri2.Pt2) || Pt2.Equals(tri2.Pt3);
            bool pt3 = Pt3.Equals(tri2.Pt1) || Pt3.Equals(tri2.Pt2) || Pt3.Equals(tri2.Pt3);

            if (pt1 && pt2)
            {
                outPt1 = Pt1;
                outPt2 = Pt2;
                return true;
            }
            else if (pt1 && pt3)
            {
                outPt1 = Pt1;
                outPt2 = Pt3;
                return true;
            }
            else if (pt2 && pt3)
            {
                outPt1 = Pt2;
                outPt2 = Pt3;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Gets the length of side 1 which runs between Pt1 and Pt2
        /// </summary>
        public float Side1Length
        {
            // Unlike the angle code, the side lengths take the square root, so they are true
            // distances.
            get { return (Pt2 - Pt1).Length; }
        }

        /// <summary>
        /// Gets the length of side 2 which runs between Pt2 and Pt3
        /// </summary>
        public float Side2Length
        {
            get { return (Pt3 - Pt2).Length; }
        }

        /// <summary>
        /// Gets the length of side 3 which runs between Pt3 and Pt1
        /// </summary>
        public float Side3Length
        {
            get { return (Pt1 - Pt3).Length; }
        }

        /// <summary>
        /// Gets a radian value indicating the value of the smallest angle
        /// </summary>
        public float SmallestAngle
        {
            get
            {
                // Like LargestAngle, this is computed in double and narrowed to float.
                return (float)Math.Min(Math.Min(Angle1, Angle2), Angle3);
            }
        }

        #endregion
    }
}
