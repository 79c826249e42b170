/*
 * Checks the texts shown when inspecting objects. GeneralInfo is tested for each kind of object,
 * including its degenerate form. The relationship sentences from ObjectRelationships.GetString are
 * tested for points, lines and areas. The helpers give every object a fixed name and colour, so
 * only the geometry varies. Several pairs are passed with the kinds in either order, so GetString
 * is expected to answer regardless of argument order. One test calls the relationship list's draw
 * handler with item -1 and passes only if that does not throw.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GeometrySandbox.GeomObjs;
using TELSABEX;
using Xunit;

namespace GeometrySandbox.Tests
{
    public class InspectTests
    {
        static PointObject Point(float x, float y) { return new PointObject(new Vector2D(x, y), "P", Color.Blue); }
        static LineObject Line(float a, float b, float c) { return new LineObject(new GeneralLine2D(a, b, c), "L", Color.Red); }
        static CircleObject Circle(float x, float y, float r) { return new CircleObject(new Circle2D(x, y, r), "C", Color.Orange); }
        static TriangleObject Triangle(float x1, float y1, float x2, float y2, float x3, float y3)
        {
            return new TriangleObject(new Triangle2D(x1, y1, x2, y2, x3, y3), "T", Color.Green);
        }
        /// <summary>
        /// The last two arguments are half-axes, so Rectangle(0, 0, 3, 2) is 6 wide and 4 high.
        /// </summary>
        static RectangleObject Rectangle(float x, float y, float halfWidth, float halfHeight)
        {
            return new RectangleObject(new Rectangle2D(new Vector2D(x, y), new Vector2D(halfWidth, 0), new Vector2D(0, halfHeight)), "R", Color.Cyan);
        }
        static string Relation(GeometryObject one, GeometryObject two)
        {
            // Drops as many characters as the second object's name plus two, leaving only the
            // sentence; with these one-letter names that is three characters.
            return ObjectRelationships.GetString(one, two).Substring(two.Name.Length + 2);
        }

        [Fact]
        public void EmptyRelationshipListDrawsItsFocusWithNoItem()
        {
            using (GSMainForm form = new GSMainForm())
            using (Bitmap bmp = new Bitmap(100, 30))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                form.Show();
                // OnDrawItem is protected, so reflection calls it directly with a focus-only state
                // and index -1.
                ListBox list = (ListBox)form.Controls.Find("lbRelationships", true)[0];
                // Windows draws the focus of an empty list box as item -1.
                typeof(ListBox).GetMethod("OnDrawItem", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list,
                    new object[] { new DrawItemEventArgs(g, list.Font, new Rectangle(0, 0, 100, 30), -1, DrawItemState.Focus) });
            }
        }

        [Fact]
        public void GeneralInfoDescribesEachKindAndItsDegenerateForm()
        {
            Assert.Equal("Point at (1, -2)", Point(1, -2).GeneralInfo);
            // The slope-intercept form is y = -(A * x + C) / B, here -(2x - 4) / 1.
            Assert.Equal("Standard form: 2 * x + 1 * y + -4 = 0\r\nSlope-intercept form: y = -2 * x + 4", Line(2, 1, -4).GeneralInfo);
            // B = 0 means a vertical line, so no slope-intercept form is expected.
            Assert.EndsWith("Line is vertical and cannot be represented in slope-intercept form", Line(1, 0, -3).GeneralInfo);
            Assert.Equal("Line is degenerate", Line(0, 0, 1).GeneralInfo);
            // Pi * 9 is about 28.274, and it is compared by prefix so that further digits do not
            // matter.
            Assert.StartsWith("Center: (1, 2)\r\nRadius: 3\r\nArea: 28.27", Circle(1, 2, 3).GeneralInfo);
            Assert.Equal("Circle is degenerate because the radius is zero", Circle(1, 2, 0).GeneralInfo);
            Assert.Equal("Rectangle width: 6\r\nRectangle height: 4\r\nIs axis parallel? yes", Rectangle(0, 0, 3, 2).GeneralInfo);
            string tri = Triangle(0, 0, 4, 0, 0, 3).GeneralInfo;
            // The 3-4-5 triangle gives the side lengths 4, 5 and 3. The 53.13 prefix avoids
            // comparing more digits of the angle.
            Assert.StartsWith("Is obtuse? no\r\nIs acute? no\r\nIs Right? yes\r\nSide 1 Length = 4\r\nSide 2 Length = 5\r\nSide 3 Length = 3\r\nAngle 1 = 53.13", tri);
            Assert.Contains("Angle 2 = 90°", tri);
            // Vertices 1 and 3 are both (0, 0).
            Assert.Equal("Triangle is degenerate because two or more of its vertices are equal", Triangle(0, 0, 4, 0, 0, 0).GeneralInfo);
        }

        [Fact]
        public void PointRelationships()
        {
            PointObject origin = Point(0, 0), far = Point(3, 4);
            Assert.Equal("Objects are equal", Relation(origin, origin));
            // (3, 4) lies 5 from the origin.
            Assert.Equal("Distance between points = 5", Relation(origin, far));
            Assert.Equal("Shortest distance from point to line = 3", Relation(origin, Line(0, 1, -3)));
            Assert.Equal("Shortest distance from point to line = 1", Relation(Line(0, 1, -3), far));
            // The origin lies exactly on the edge of this circle and is expected to count as
            // inside.
            Assert.Equal("Point lies within the circle", Relation(origin, Circle(1, 0, 1)));
            Assert.Equal("Point does NOT lie within the circle", Relation(Circle(1, 0, 1), far));
            // The origin is a vertex of the triangle, and below it a corner of the rectangle
            // spanning (0, 0) to (2, 2); both are expected to count as inside.
            Assert.Equal("Point lies within the triangle", Relation(origin, Triangle(0, 0, 4, 0, 0, 3)));
            Assert.Equal("Point does NOT lie within the triangle", Relation(Triangle(0, 0, 4, 0, 0, 3), far));
            Assert.Equal("Point lies within the rectangle", Relation(origin, Rectangle(1, 1, 1, 1)));
            Assert.Equal("Point does NOT lie within the rectangle", Relation(Rectangle(1, 1, 1, 1), far));
        }

        [Fact]
        public void LineRelationships()
        {
            LineObject diagonal = Line(1, -1, 0), apart = Line(1, -1, 5);
            Assert.Equal("Lines intersect at (1, 1)", Relation(diagonal, Line(1, 1, -2)));
            Assert.Equal("Lines are parallel and do NOT intersect", Relation(diagonal, apart));
            // x = 2 passes through the centre (2, 1), so it meets the edge 2 above and 2 below it.
            Assert.Equal("Line intersects circle edge at (2, 3) and (2, -1)", Relation(Line(1, 0, -2), Circle(2, 1, 2)));
            Assert.Equal("Line is tangent to circle at(4, 1)", Relation(Circle(2, 1, 2), Line(1, 0, -4)));
            // x = 5 lies 3 from the centre, beyond the radius 2.
            Assert.Equal("Line and circle do NOT intersect", Relation(Line(1, 0, -5), Circle(2, 1, 2)));
            // y = x passes through the triangle's vertex (0, 0). The apart line y = x + 5 misses
            // it.
            Assert.Equal("Line and triangle intersect", Relation(diagonal, Triangle(0, 0, 4, 0, 0, 3)));
            Assert.Equal("Line and triangle do NOT intersect", Relation(Triangle(0, 0, 4, 0, 0, 3), apart));
            // The rectangle spans (2, 1) to (4, 3), and y = x crosses it, for example at (2, 2).
            Assert.Equal("Line and rectangle intersect", Relation(Rectangle(3, 2, 1, 1), diagonal));
            Assert.Equal("Line and rectangle do NOT intersect", Relation(apart, Rectangle(3, 2, 1, 1)));
        }

        [Fact]
        public void AreaRelationships()
        {
            CircleObject circle = Circle(0, 0, 2);
            TriangleObject inside = Triangle(0, 0, 1, 0, 0, 1), across = Triangle(1, 1, 5, 1, 1, 5), far = Triangle(5, 5, 6, 5, 5, 6);
            RectangleObject square = Rectangle(0, 0, 1, 1), distant = Rectangle(8, 8, 1, 1);
            // Centres 4 apart with radii summing to 4 touch once; centres 3 apart overlap; centres
            // 5 apart are separate.
            Assert.Equal("Circles lie tangent to each other (intersection at a single point)", Relation(circle, Circle(4, 0, 2)));
            Assert.Equal("Circles have overlapping regions", Relation(circle, Circle(3, 0, 2)));
            Assert.Equal("Circles do NOT have overlapping regions", Relation(circle, Circle(5, 0, 2)));
            // Every vertex of the inside triangle lies within radius 2 of the origin.
            Assert.Equal("Triangle is completely contained within the circle", Relation(circle, inside));
            // The across triangle's vertex (1, 1) lies about 1.41 from the centre, inside the
            // circle.
            Assert.Equal("Triangle and circle have overlapping regions", Relation(across, circle));
            Assert.Equal("Triangle and circle do NOT have overlapping regions", Relation(circle, far));
            // The circle reaches the square's far edge without holding a corner.
            Assert.Equal("Rectangle and circle have overlapping regions", Relation(Circle(0, 3, 2.1f), square));
            Assert.Equal("Rectangle and circle do NOT have overlapping regions", Relation(distant, circle));
            // The across triangle's vertex (1, 1) is a corner of the square spanning (-1, -1) to
            // (1, 1).
            Assert.Equal("Triangle and rectangle have overlapping regions", Relation(across, square));
            Assert.Equal("Triangle and rectangle do NOT have overlapping regions", Relation(distant, inside));
            // The small triangle lies within the 3-4-5 triangle, sharing its corner at the origin.
            Assert.Equal("Triangles have overlapping regions", Relation(inside, Triangle(0, 0, 4, 0, 0, 3)));
            Assert.Equal("Triangles do NOT have overlapping regions", Relation(inside, far));
            // The squares spanning (-1, -1) to (1, 1) and (0, 0) to (2, 2) share the region from
            // (0, 0) to (1, 1).
            Assert.Equal("Rectangles have overlapping regions", Relation(square, Rectangle(1, 1, 1, 1)));
            Assert.Equal("Rectangles do NOT have overlapping regions", Relation(square, distant));
        }
    }
}
