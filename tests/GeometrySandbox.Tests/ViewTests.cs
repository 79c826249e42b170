/*
 * Checks GeometryCanvas's view arithmetic and drawing: converting pixels to coordinates, the
 * viewport set by the zoom menu, and which lines reach the rendered bitmap. A helper builds each
 * canvas off-screen at 200 by 200 pixels with a fresh Workspace, and drawing is judged by counting
 * pixels of one exact colour.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GeometrySandbox.Controls;
using TELSABEX;
using Xunit;

namespace GeometrySandbox.Tests
{
    public class ViewTests
    {
        /// <summary>
        /// Every canvas is 200 by 200 pixels, the same area CountPixels renders.
        /// </summary>
        static GeometryCanvas Canvas(params GeometryObject[] objs)
        {
            GeometryCanvas canvas = new GeometryCanvas();
            canvas.Size = new Size(200, 200);
            canvas.Workspace = new Workspace();
            foreach (GeometryObject obj in objs)
                canvas.Workspace.Add(obj);
            return canvas;
        }

        static int CountPixels(GeometryCanvas canvas, Color color)
        {
            using (Bitmap bmp = new Bitmap(200, 200))
            {
                // DrawToBitmap paints the control without showing it; a pixel counts only if its
                // ARGB value matches the colour exactly.
                canvas.DrawToBitmap(bmp, new Rectangle(0, 0, 200, 200));
                int count = 0;
                for (int x = 0; x < 200; x++)
                    for (int y = 0; y < 200; y++)
                        if (bmp.GetPixel(x, y).ToArgb() == color.ToArgb())
                            count++;
                return count;
            }
        }

        [Fact]
        public void PixelsSnapToTheGridOnlyWhenAsked()
        {
            GeometryCanvas canvas = Canvas();
            // The expected values fit a viewport of -10 to 10 on each axis, with y growing upward:
            // pixel x 113 gives (113 - 100) / 10 = 1.3 and pixel y 88 gives (100 - 88) / 10 = 1.2,
            // and snapping rounds both to 1.
            Assert.Equal(new Vector2D(1, 1), canvas.PixelToCartesian(113, 88, true));
            Vector2D free = canvas.PixelToCartesian(113, 88, false);
            Assert.Equal(1.3, free.X, 4);
            Assert.Equal(1.2, free.Y, 4);
        }

        [Fact]
        public void ZoomSetsTheViewportAndEqualBoundsAreRefused()
        {
            using (GSMainForm form = new GSMainForm())
            {
                form.Show();
                ToolStripDropDownItem zoom = (ToolStripDropDownItem)form.Controls.OfType<ToolStrip>().Single().Items["tsddbZoom"];
                ToolStripMenuItem zoom5 = (ToolStripMenuItem)zoom.DropDownItems["tsmiZoom5"];
                zoom5.PerformClick();
                Workspace ws = ((GeometryCanvas)form.Controls.Find("geometryCanvas1", true)[0]).Workspace;
                Assert.Equal(new[] { -5f, -5f, 5f, 5f }, new[] { ws.ViewportMinX, ws.ViewportMinY, ws.ViewportMaxX, ws.ViewportMaxY });
                Assert.True(zoom5.Checked);
                Assert.False(((ToolStripMenuItem)zoom.DropDownItems["tsmiZoom10"]).Checked);
                // The first and third arguments are both 2, a range with no width.
                Assert.Throws<ArgumentException>(() => ws.SetViewport(2, 0, 2, 5));
            }
        }

        [Fact]
        public void LinesAreDrawnOnlyWhereTheViewportShowsThem()
        {
            LineObject outside = new LineObject(new GeneralLine2D(1, 1, 100), "Line1", Color.Red);
            LineObject diagonal = new LineObject(new GeneralLine2D(1, -1, 0), "Line2", Color.Blue);
            // Through the corner (10, 10) and the bottom edge at (0, -10).
            LineObject corner = new LineObject(new GeneralLine2D(2, -1, -10), "Line3", Color.Lime);
            GeometryCanvas canvas = Canvas(outside, diagonal, corner);
            // x + y + 100 = 0 never enters the view, where x + y is at least -20 at the corner
            // (-10, -10), while y = x crosses the whole canvas.
            Assert.Equal(0, CountPixels(canvas, Color.Red));
            Assert.True(CountPixels(canvas, Color.Blue) > 100);
            Assert.True(CountPixels(canvas, Color.Lime) > 50);
        }
    }
}
