/*
 * Drives each numeric-entry dialog through a shown main form. The test clicks a menu item, and an
 * Application.Idle handler finds the dialog, types the values into its boxes and presses OK or
 * Cancel. The test then reads the objects back from the canvas. Each test checks that the typed
 * numbers become the expected shape, including that the rectangle's width and height are halved
 * into half-axes. The cancel case checks that nothing is added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GeometrySandbox.Controls;
using GeometrySandbox.Forms;
using GeometrySandbox.GeomObjs;
using TELSABEX;
using Xunit;

namespace GeometrySandbox.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Clicks a menu item of a shown main form, fills the dialog it opens with the values and
        /// presses OK, or Cancel where no values are given. Returns the objects then on the canvas,
        /// after checking that "Object to inspect" lists them.
        /// </summary>
        static List<GeometryObject> RunDialog(string menuItem, params string[] values)
        {
            using (GSMainForm form = new GSMainForm())
            {
                form.Show();
                // The handler is declared before it is assigned so that it can unsubscribe itself
                // by name.
                EventHandler answer = null;
                answer = delegate
                {
                    // Idle can fire before the dialog has been created or shown, so the handler
                    // waits until one is open and visible.
                    NumericEntryForm dlg = Application.OpenForms.OfType<NumericEntryForm>().FirstOrDefault();
                    if (null == dlg || !dlg.Visible)
                        return;
                    Application.Idle -= answer;
                    // NumericEntryForm adds a label and then a box for each name in order, so box
                    // i takes the value for name i.
                    TextBox[] boxes = dlg.Controls.OfType<TextBox>().ToArray();
                    for (int i = 0; i < values.Length; i++)
                        boxes[i].Text = values[i];
                    ((Button)(values.Length == 0 ? dlg.CancelButton : dlg.AcceptButton)).PerformClick();
                };
                Application.Idle += answer;
                ToolStrip toolStrip = form.Controls.OfType<ToolStrip>().Single();
                // The click is expected to open the dialog modally, so this call returns only
                // after the handler has pressed OK or Cancel. Single fails the test if the item
                // name is absent or repeated.
                toolStrip.Items.OfType<ToolStripDropDownItem>().SelectMany(d => d.DropDownItems.Cast<ToolStripItem>())
                    .Single(item => item.Name == menuItem).PerformClick();
                // Removed again in case the handler never ran, so it cannot act during a later
                // test.
                Application.Idle -= answer;

                List<GeometryObject> objs = ((GeometryCanvas)form.Controls.Find("geometryCanvas1", true)[0]).Workspace.AllObjects;
                ComboBox inspect = (ComboBox)form.Controls.Find("cbAllObjs", true)[0];
                // The inspect list must name the canvas objects in the same order.
                Assert.Equal(objs.Select(o => o.Name), inspect.Items.Cast<string>());
                return objs;
            }
        }

        [Fact]
        public void PointDialogAddsThePoint()
        {
            PointObject point = (PointObject)RunDialog("tsmiCreatePoint", "3", "-2").Single();
            Assert.Equal(new Vector2D(3, -2), point.Point);
            Assert.Equal("Point1", point.Name);
        }

        [Fact]
        public void LineDialogAddsTheLine()
        {
            GeneralLine2D line = ((LineObject)RunDialog("tsbCreateInfLine", "1", "-1", "2").Single()).Line;
            Assert.Equal(new[] { 1f, -1f, 2f }, new[] { line.A, line.B, line.C });
        }

        [Fact]
        public void CircleDialogAddsTheCircleAndCancelAddsNothing()
        {
            Circle2D circle = ((CircleObject)RunDialog("createCircleByEnteringNumericalValuesToolStripMenuItem", "1", "2", "3").Single()).Circle;
            Assert.Equal(new Vector2D(1, 2), circle.Center);
            Assert.Equal(3, circle.Radius);
            // With no values the handler presses Cancel, and the canvas must then be empty.
            Assert.Empty(RunDialog("createCircleByEnteringNumericalValuesToolStripMenuItem"));
        }

        [Fact]
        public void RectangleDialogAddsAnAxisParallelRectangle()
        {
            // RectangleForm halves width 6 and height 4 into the half-axes (3, 0) and (0, 2).
            Rectangle2D rect = ((RectangleObject)RunDialog("tsmiCreateRectNumerical", "1", "2", "6", "4").Single()).Rectangle;
            Assert.Equal(new Vector2D(1, 2), rect.Center);
            Assert.Equal(new Vector2D(3, 0), rect.U);
            Assert.Equal(new Vector2D(0, 2), rect.V);
        }

        [Fact]
        public void TriangleDialogAddsTheTriangle()
        {
            Triangle2D tri = ((TriangleObject)RunDialog("tsmiCreateTriByCoords", "0", "0", "4", "0", "0", "3").Single()).Triangle;
            Assert.Equal(new Triangle2D(0, 0, 4, 0, 0, 3), tri);
            Assert.Equal(new Vector2D(4, 0), tri.Pt2);
        }
    }
}
