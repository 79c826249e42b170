/*
 * Checks the geometry types against hand-worked cases: lines crossing and parallel, a line
 * cutting, touching and missing a circle, segments meeting at and beyond their ends, distance past
 * a segment's end, viewport clipping, and projection and rotation. Exact float equality is used
 * where the arithmetic stays in small integers. Rotation is compared to five places, because
 * cos(pi/2) is not exactly zero in floating point.
 */
using System;
using System.Collections.Generic;
using TELSABEX;
using Xunit;

namespace GeometrySandbox.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void LinesCrossAtOnePointUnlessParallel()
        {
            Vector2D pt = new Vector2D();
            // For x - y = 0 and x + y - 2 = 0, det = 1*1 - 1*(-1) = 2, x = ((-1)(-2) - 1*0) / 2 =
            // 1 and y = (0*1 - (-2)*1) / 2 = 1.
            Assert.True(new GeneralLine2D(1, -1, 0).Intersects(new GeneralLine2D(1, 1, -2), ref pt));
            Assert.Equal(new Vector2D(1, 1), pt);
            // For 2x - 2y + 5 = 0, det = 1*(-2) - 2*(-1) = 0.
            Assert.False(new GeneralLine2D(1, -1, 0).Intersects(new GeneralLine2D(2, -2, 5), ref pt));
        }

        [Fact]
        public void LineMeetsCircleTwiceTouchesItOrMissesIt()
        {
            Vector2D center = new Vector2D(1, 1), pt1 = new Vector2D(), pt2 = new Vector2D();
            // The line passes through the centre (3 + 4 - 7 = 0), so the half chord equals the
            // radius 5, and the points lie (-4, 3) either way from (1, 1).
            Assert.True(new GeneralLine2D(3, 4, -7).IntersectsCircle(center, 5, ref pt1, ref pt2));
            Assert.Equal(new Vector2D(-3, 4), pt1);
            Assert.Equal(new Vector2D(5, -2), pt2);

            // Evaluate gives -25 and s = -1, so the half chord squared is 25 - 25 = 0, a tangent
            // whose foot is (1 + 3, 1 + 4).
            Assert.True(new GeneralLine2D(3, 4, -32).IntersectsCircle(center, 5, ref pt1, ref pt2));
            Assert.Equal(new Vector2D(4, 5), pt1);
            Assert.Equal(pt1, pt2);

            // Evaluate gives -33, so s^2 * 25 = 43.56, which exceeds 25.
            Assert.False(new GeneralLine2D(3, 4, -40).IntersectsCircle(center, 5, ref pt1, ref pt2));
        }

        [Fact]
        public void SegmentsMeetOnlyWithinTheirEnds()
        {
            LineSegment2D diagonal = new LineSegment2D(new Vector2D(0, 0), new Vector2D(4, 4));
            float fraction = -1;
            // dir = (4, 4), otherDir = (4, -4) and toOther = (0, 4) give denom -32 and t = -16 /
            // -32 = 0.5.
            Assert.True(diagonal.Intersects(new LineSegment2D(new Vector2D(0, 4), new Vector2D(4, 0)), ref fraction));
            Assert.Equal(0.5f, fraction);
            // The lines cross at (5, 5), beyond the diagonal's end.
            Assert.False(diagonal.Intersects(new LineSegment2D(new Vector2D(10, 0), new Vector2D(0, 10)), ref fraction));

            Vector2D pt = new Vector2D();
            // x = 4 gives d1 = -4 and d2 = 0, so d1 / (d1 - d2) = 1 and the end (4, 4) itself
            // counts.
            Assert.True(diagonal.Intersects(new GeneralLine2D(1, 0, -4), ref pt));
            Assert.Equal(new Vector2D(4, 4), pt);
            // x = 5 gives d1 = -5 and d2 = -1, both on one side.
            Assert.False(diagonal.Intersects(new GeneralLine2D(1, 0, -5), ref pt));
        }

        [Fact]
        public void DistanceToASegmentBeyondAnEndIsToThatEnd()
        {
            LineSegment2D segment = new LineSegment2D(new Vector2D(0, 0), new Vector2D(4, 0));
            // t = 28 / 16 is clamped to 1, so the distance is measured from (4, 0) to (7, 4),
            // which is 5.
            Assert.Equal(5, segment.DistanceU(new Vector2D(7, 4)));
            Assert.Equal(3, segment.DistanceU(new Vector2D(2, -3)));
        }

        [Fact]
        public void ViewportClipsASlantedLineToTwoPointsAndACornerLineToFour()
        {
            Rectangle2D viewport = new Rectangle2D(new Vector2D(0, 0), new Vector2D(10, 0), new Vector2D(0, 10));
            // Both expected points satisfy x + 2y - 4 = 0 at x = 10 and x = -10. The corner line
            // is expected to give each corner twice.
            Assert.Equal(new List<Vector2D> { new Vector2D(10, -3), new Vector2D(-10, 7) },
                viewport.LineIntersections(new GeneralLine2D(1, 2, -4)));
            Assert.Equal(new List<Vector2D> { new Vector2D(10, 10), new Vector2D(10, 10), new Vector2D(-10, -10), new Vector2D(-10, -10) },
                viewport.LineIntersections(new GeneralLine2D(1, -1, 0)));
        }

        [Fact]
        public void ProjectAndRotate()
        {
            // Dot 12 over length squared 16 scales (0, 4) by 0.75.
            Assert.Equal(new Vector2D(0, 3), Vector2D.Project(new Vector2D(1, 3), new Vector2D(0, 4)));

            Rectangle2D rect = new Rectangle2D(new Vector2D(1, 1), new Vector2D(2, 0), new Vector2D(0, 1));
            // A quarter turn counter-clockwise should take U (2, 0) to (0, 2) and V (0, 1) to (-1,
            // 0).
            rect.Rotate(Math.PI / 2);
            Assert.Equal(0, rect.U.X, 5);
            Assert.Equal(2, rect.U.Y, 5);
            Assert.Equal(-1, rect.V.X, 5);
            Assert.Equal(0, rect.V.Y, 5);
        }
    }
}
