using System;
using GeometrySandbox.GeomObjs;

namespace GeometrySandbox
{
    internal static class ObjectRelationships
    {
        public static string GetString(GeometryObject one, GeometryObject two)
        {
            string ret = two.Name + ": ";
            if (one.Equals(two))
            {
                return ret + "Objects are equal";
            }

            // If both of "one" and "two" are points
            if (one is PointObject && two is PointObject)
            {
                return ret + "Distance between points = " + Convert.ToString((((PointObject)one).Point - ((PointObject)two).Point).Length);
            }

            // if "one" is a point but "two" is a line
            else if (one is PointObject && two is LineObject)
            {
                return ret + "Shortest distance from point to line = " + Convert.ToString(((LineObject)two).Line.PointDistanceUnsigned(((PointObject)one).Point));
            }

            // if one is a line, but two is a point
            else if (one is LineObject && two is PointObject)
            {
                return ret + "Shortest distance from point to line = " + Convert.ToString(((LineObject)one).Line.PointDistanceUnsigned(((PointObject)two).Point));
            }

            // if one is a point but two is a circle
            else if (one is PointObject && two is CircleObject)
            {
                if (((CircleObject)two).Circle.Contains(((PointObject)one).Point))
                {
                    return ret + "Point lies within the circle";
                }
                else
                {
                    return ret + "Point does NOT lie within the circle";
                }
            }

            // if one is a circle and two is a point
            else if (one is CircleObject && two is PointObject)
            {
                if (((CircleObject)one).Circle.Contains(((PointObject)two).Point))
                {
                    return ret + "Point lies within the circle";
                }
                else
                {
                    return ret + "Point does NOT lie within the circle";
                }
            }

            // if one is a pooint but two is a triangle
            else if (one is PointObject && two is TriangleObject)
            {
                if (((TriangleObject)two).Triangle.Contains(((PointObject)one).Point))
                {
                    return ret + "Point lies within the triangle";
                }
                else
                {
                    return ret + "Point does NOT lie within the triangle";
                }
            }

            // if one is a triangle but two is a point
            else if (one is TriangleObject && two is PointObject)
            {
                if (((TriangleObject)one).Triangle.Contains(((PointObject)two).Point))
                {
                    return ret + "Point lies within the triangle";
                }
                else
                {
                    return ret + "Point does NOT lie within the triangle";
                }
            }

            // if one is a point but two is a rectangle
            else if (one is PointObject && two is RectangleObject)
            {
                if (((RectangleObject)two).Rectangle.Contains(((PointObject)one).Point))
                {
                    return ret + "Point lies within the rectangle";
                }
                else
                {
                    return ret + "Point does NOT lie within the rectangle";
                }
            }

            // if one is a rectangle but two is a point
            else if (one is RectangleObject && two is PointObject)
            {
                if (((RectangleObject)one).Rectangle.Contains(((PointObject)two).Point))
                {
                    return ret + "Point lies within the rectangle";
                }
                else
                {
                    return ret + "Point does NOT lie within the rectangle";
                }
            }

            // if both one and two are lines
            else if (one is LineObject && two is LineObject)
            {
                TELSABEX.Vector2D pt = new TELSABEX.Vector2D();
                if (((LineObject)one).Line.Intersects(((LineObject)two).Line, ref pt))
                {
                    return String.Format("{0}Lines intersect at ({1})", ret, pt);
                }
                else
                {
                    return ret + "Lines are parallel and do NOT intersect";
                }
            }

            // if one is a line but two is a circle
            else if (one is LineObject && two is CircleObject)
            {
                TELSABEX.Circle2D circ = ((CircleObject)two).Circle;
                TELSABEX.Vector2D pt1 = new TELSABEX.Vector2D(), pt2 = new TELSABEX.Vector2D();
                if (((LineObject)one).Line.IntersectsCircle(circ.Center, circ.Radius, ref pt1, ref pt2))
                {
                    if (pt1.Equals(pt2))
                        return String.Format("{0}Line is tangent to circle at({1})", ret, pt1);
                    else
                        return String.Format("{0}Line intersects circle edge at ({1}) and ({2})", ret, pt1, pt2);
                }
                else
                {
                    return ret + "Line and circle do NOT intersect";
                }
            }

            // if one is a circle but two is a line
            else if (one is CircleObject && two is LineObject)
            {
                TELSABEX.Circle2D circ = ((CircleObject)one).Circle;
                TELSABEX.Vector2D pt1 = new TELSABEX.Vector2D(), pt2 = new TELSABEX.Vector2D();
                if (((LineObject)two).Line.IntersectsCircle(circ.Center, circ.Radius, ref pt1, ref pt2))
                {
                    if (pt1.Equals(pt2))
                        return String.Format("{0}Line is tangent to circle at({1})", ret, pt1);
                    else
                        return String.Format("{0}Line intersects circle edge at ({1}) and ({2})", ret, pt1, pt2);
                }
                else
                {
                    return ret + "Line and circle do NOT intersect";
                }
            }

            // if one is a line but two is a triangle
            else if (one is LineObject && two is TriangleObject)
            {
                if (((LineObject)one).Intersects(((TriangleObject)two).Triangle))
                {
                    return ret + "Line and triangle intersect";
                }
                return ret + "Line and triangle do NOT intersect";
            }

            // if one is a triangle but two is a line
            else if (one is TriangleObject && two is LineObject)
            {
                if (((LineObject)two).Intersects(((TriangleObject)one).Triangle))
                {
                    return ret + "Line and triangle intersect";
                }
                return ret + "Line and triangle do NOT intersect";
            }

            // if one is a line but two is a rectangle
            else if (one is LineObject && two is RectangleObject)
            {
                if (((LineObject)one).Intersects(((RectangleObject)two).Rectangle))
                {
                    return ret + "Line and rectangle intersect";
                }
                return ret + "Line and rectangle do NOT intersect";
            }

            // if one is a rectangle but two is a line
            else if (one is RectangleObject && two is LineObject)
            {
                if (((LineObject)two).Intersects(((RectangleObject)one).Rectangle))
                {
                    return ret + "Line and rectangle intersect";
                }
                return ret + "Line and rectangle do NOT intersect";
            }

            // if both one and two are circles
            else if (one is CircleObject && two is CircleObject)
            {
                float radiusSum = ((CircleObject)one).Circle.Radius + ((CircleObject)two).Circle.Radius;
                float dist = (((CircleObject)one).Circle.Center - ((CircleObject)two).Circle.Center).Length;
                // Both lengths are rounded floats, so circles that touch differ by a rounding error.
                if (Math.Abs(radiusSum - dist) <= radiusSum * 1e-6f)
                {
                    return ret + "Circles lie tangent to each other (intersection at a single point)";
                }
                else if (radiusSum > dist)
                {
                    return ret + "Circles have overlapping regions";
                }
                return ret + "Circles do NOT have overlapping regions";
            }

            // if one is a circle but two is a triangle
            else if (one is CircleObject && two is TriangleObject)
            {
                if (((CircleObject)one).ContainsAllVertices(((TriangleObject)two).Triangle))
                {
                    return ret + "Triangle is completely contained within the circle";
                }
                else if (((CircleObject)one).Intersects(((TriangleObject)two).Triangle))
                {
                    return ret + "Triangle and circle have overlapping regions";
                }
                return ret + "Triangle and circle do NOT have overlapping regions";
            }

            // if one is a triangle but two is a circle
            else if (one is TriangleObject && two is CircleObject)
            {
                if (((CircleObject)two).ContainsAllVertices(((TriangleObject)one).Triangle))
                {
                    return ret + "Triangle is completely contained within the circle";
                }
                else if (((CircleObject)two).Intersects(((TriangleObject)one).Triangle))
                {
                    return ret + "Triangle and circle have overlapping regions";
                }
                return ret + "Triangle and circle do NOT have overlapping regions";
            }

            // if one is a circle but two is a rectangle
            else if (one is CircleObject && two is RectangleObject)
            {
                if (((CircleObject)one).Intersects(((RectangleObject)two).Rectangle))
                {
                    return ret + "Rectangle and circle have overlapping regions";
                }
                return ret + "Rectangle and circle do NOT have overlapping regions";
            }

            // if one is a rectangle but two is a circle
            else if (one is RectangleObject && two is CircleObject)
            {
                if (((CircleObject)two).Intersects(((RectangleObject)one).Rectangle))
                {
                    return ret + "Rectangle and circle have overlapping regions";
                }
                return ret + "Rectangle and circle do NOT have overlapping regions";
            }

            // if one is a triangle and two is a rectangle
            else if (one is TriangleObject && two is RectangleObject ||
                     one is RectangleObject && two is TriangleObject)
            {
                if (((TELSABEX.IPolygon2D)one).Intersects((TELSABEX.IPolygon2D)two))
                {
                    return ret + "Triangle and rectangle have overlapping regions";
                }
                return ret + "Triangle and rectangle do NOT have overlapping regions";
            }

            // if one is a triangle and two is a triangle
            else if (one is TriangleObject && two is TriangleObject)
            {
                if (((TriangleObject)one).Intersects((TriangleObject)two))
                {
                    return ret + "Triangles have overlapping regions";
                }
                return ret + "Triangles do NOT have overlapping regions";
            }

            // if one is a rectangle and two is a rectangle
            else if (one is RectangleObject && two is RectangleObject)
            {
                if (((TELSABEX.IPolygon2D)one).Intersects((TELSABEX.IPolygon2D)two))
                {
                    return ret + "Rectangles have overlapping regions";
                }
                return ret + "Rectangles do NOT have overlapping regions";
            }
            throw new NotImplementedException();
        }
    }
}
