/*
 * Feeds mouse positions straight to each drawer, with no window, and checks the object returned
 * once enough clicks have arrived. MouseDown is expected to return null while a shape is
 * incomplete. A click that repeats the previous accepted point is expected to be ignored rather
 * than counted. For the rectangle, a click in line with the first two is also expected to be
 * ignored. Each created object must carry the name and colour given to the drawer.
 */
using System.Drawing;
using GeometrySandbox.Drawers;
using GeometrySandbox.GeomObjs;
using TELSABEX;
using Xunit;

namespace GeometrySandbox.Tests
{
    public class DrawerTests
    {
        [Fact]
        public void PointDrawerMakesThePointClickedAndHintsAtIt()
        {
            PointDrawer drawer = new PointDrawer("Point1", Color.Orange);
            string hint = "Mouse Position: (2, 3)";
            // The hint is passed by ref and is expected to be replaced with the click prompt.
            drawer.MouseMove(2, 3, ref hint);
            Assert.Equal("(2, 3), click to create a point here", hint);

            PointObject point = (PointObject)drawer.MouseDown(2, 3);
            Assert.Equal(new Vector2D(2, 3), point.Point);
            Assert.Equal("Point1", point.Name);
            Assert.Equal(Color.Orange, point.Color);
        }

        [Fact]
        public void LineDrawerJoinsTwoDifferentClicks()
        {
            InfLineDrawer drawer = new InfLineDrawer("Line1", Color.Red);
            Assert.Null(drawer.MouseDown(1, 1));
            // A repeat of (1, 1) would make the two-point line constructor give A = B = 0, so it
            // must not complete the line.
            Assert.Null(drawer.MouseDown(1, 1));
            GeneralLine2D line = ((LineObject)drawer.MouseDown(3, 2)).Line;
            Assert.True(line.IsPointOnLine(new Vector2D(1, 1)));
            Assert.True(line.IsPointOnLine(new Vector2D(3, 2)));
            Assert.False(line.IsPointOnLine(new Vector2D(0, 0)));
        }

        [Fact]
        public void CircleDrawerTakesCentreThenEdge()
        {
            CircleDrawer drawer = new CircleDrawer("Circle1", Color.Orange);
            Assert.Null(drawer.MouseDown(1, 1));
            Assert.Null(drawer.MouseDown(1, 1));
            // From centre (1, 1) to edge (4, 5) is a 3-4-5 step, so the radius is 5.
            Circle2D circle = ((CircleObject)drawer.MouseDown(4, 5)).Circle;
            Assert.Equal(new Vector2D(1, 1), circle.Center);
            Assert.Equal(5, circle.Radius);
        }

        [Fact]
        public void RectangleDrawerRefusesRepeatedAndCollinearClicks()
        {
            RectangleDrawer drawer = new RectangleDrawer("Rectangle1", Color.Cyan);
            Assert.Null(drawer.MouseDown(0, 0));
            Assert.Null(drawer.MouseDown(0, 0));
            Assert.Null(drawer.MouseDown(4, 0));
            Assert.Null(drawer.MouseDown(8, 0));
            // (8, 0) lies in line with the first two clicks, and (4, 0) repeats the last accepted
            // click; neither is expected to count.
            Assert.Null(drawer.MouseDown(4, 0));
            // The side from (0, 0) to (4, 0) gives U = (2, 0). The third click lies 3 from that
            // side, which gives V = (0, 1.5) and the centre (2, 1.5).
            Rectangle2D rect = ((RectangleObject)drawer.MouseDown(5, 3)).Rectangle;
            Assert.Equal(new Vector2D(2, 1.5f), rect.Center);
            Assert.Equal(new Vector2D(2, 0), rect.U);
            Assert.Equal(new Vector2D(0, 1.5f), rect.V);
        }

        [Fact]
        public void TriangleDrawerTakesThreeDifferentClicks()
        {
            TriangleDrawer drawer = new TriangleDrawer("Triangle1", Color.Green);
            Assert.Null(drawer.MouseDown(0, 0));
            Assert.Null(drawer.MouseDown(0, 0));
            Assert.Null(drawer.MouseDown(4, 0));
            Assert.Null(drawer.MouseDown(4, 0));
            Triangle2D tri = ((TriangleObject)drawer.MouseDown(0, 3)).Triangle;
            Assert.Equal(new Vector2D(0, 0), tri.Pt1);
            Assert.Equal(new Vector2D(4, 0), tri.Pt2);
            Assert.Equal(new Vector2D(0, 3), tri.Pt3);
        }
    }
}
