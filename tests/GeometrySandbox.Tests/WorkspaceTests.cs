/*
 * Tests how Workspace hands out object names and palette colours, saves and reopens its objects,
 * and how the main form reacts to files it cannot read. The damaged-file test drives the real open
 * dialog and message box from Application.Idle, which keeps firing while those modal windows run,
 * so the toolbar click returns only after both are answered. The last test checks that FromStream
 * tells a bare header from a stream that is too short or differs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GeometrySandbox.Controls;
using GeometrySandbox.GeomObjs;
using TELSABEX;
using Xunit;

namespace GeometrySandbox.Tests
{
    public class WorkspaceTests
    {
        /// <summary>
        /// Recurses so that controls nested inside a dialog's containers are reached, each parent
        /// before its children.
        /// </summary>
        static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c))
                    yield return d;
            }
        }

        [Fact]
        public void NewObjectsTakeTheFirstFreeNameAndColourUntilRemovedOrCleared()
        {
            Workspace ws = new Workspace();
            // On an empty workspace numbering starts at 1, and the first palette colour, red, is
            // returned instead of the fallback.
            Assert.Equal("Point1", ws.CreateNewObjectName("Point"));
            Assert.Equal(Color.Red, ws.GetUnusedColor(Color.Blue));
            ws.Add(new PointObject(new Vector2D(0, 0), "Point1", Color.Red));
            ws.Add(new PointObject(new Vector2D(1, 1), "Point2", Color.Lime));
            // Numbers are counted per prefix: two points make the next one Point3, while circles
            // still start at Circle1.
            Assert.Equal("Point3", ws.CreateNewObjectName("Point"));
            Assert.Equal("Circle1", ws.CreateNewObjectName("Circle"));
            // Red and lime are taken, so blue comes next in the palette.
            Assert.Equal(Color.Blue, ws.GetUnusedColor(Color.Orange));

            ws.RemoveAt(0);
            Assert.Equal("Point2", ws.AllObjects.Single().Name);
            // Removing Point1 frees both its name and its colour, and these are handed out again
            // ahead of Point3 and blue.
            Assert.Equal("Point1", ws.CreateNewObjectName("Point"));
            Assert.Equal(Color.Red, ws.GetUnusedColor(Color.Orange));

            ws.Clear();
            Assert.Empty(ws.AllObjects);
        }

        [Fact]
        public void EveryPaletteColourUsedGivesTheFallback()
        {
            Workspace ws = new Workspace();
            for (int i = 0; i < 15; i++)
                ws.Add(new PointObject(new Vector2D(i, i), ws.CreateNewObjectName("Point"), ws.GetUnusedColor(Color.Black)));
            Assert.Equal(15, ws.AllObjects.Select(o => o.Color).Distinct().Count());
            Assert.Equal(Color.Black, ws.GetUnusedColor(Color.Black));
        }

        [Fact]
        public void SavedWorkspaceOpensWithEveryObject()
        {
            Workspace ws = new Workspace();
            ws.Add(new PointObject(new Vector2D(1, -2), "Point1", Color.Red));
            ws.Add(new LineObject(new GeneralLine2D(1, -1, 2.5f), "Line1", Color.Lime));
            ws.Add(new CircleObject(new Circle2D(1, 2, 3), "Circle1", Color.Blue));
            ws.Add(new RectangleObject(new Rectangle2D(new Vector2D(1, 2), new Vector2D(2, 1), new Vector2D(-1, 2)), "Rectangle1", Color.Cyan));
            ws.Add(new TriangleObject(new Triangle2D(0, 0, 4, 0, 0, 3), "Triangle1", Color.Magenta));
            string path = Path.GetTempFileName();
            try
            {
                ws.Save(new FileStream(path, FileMode.Create, FileAccess.Write));
                // Each block's length counts its own bytes, so the lengths walk to the file's end.
                byte[] bytes = File.ReadAllBytes(path);
                // Skips the four-byte header; the walk must land exactly on the file's length, not
                // past it.
                int pos = 4;
                while (pos < bytes.Length)
                    pos += BitConverter.ToInt32(bytes, pos);
                Assert.Equal(bytes.Length, pos);

                Workspace opened = Workspace.FromFile(path);
                // Names and colours must come back in the order they were added.
                Assert.Equal(ws.AllObjects.Select(o => o.Name + o.Color.ToArgb()), opened.AllObjects.Select(o => o.Name + o.Color.ToArgb()));
                Assert.Equal(new Vector2D(1, -2), ((PointObject)opened.AllObjects[0]).Point);
                GeneralLine2D line = ((LineObject)opened.AllObjects[1]).Line;
                Assert.Equal(new[] { 1f, -1f, 2.5f }, new[] { line.A, line.B, line.C });
                Assert.Equal(new Vector2D(1, 2), ((CircleObject)opened.AllObjects[2]).Circle.Center);
                Assert.Equal(3, ((CircleObject)opened.AllObjects[2]).Circle.Radius);
                // The rectangle is compared whole, relying on Rectangle2D's equality.
                Assert.Equal(((RectangleObject)ws.AllObjects[3]).Rectangle, ((RectangleObject)opened.AllObjects[3]).Rectangle);
                Assert.Equal(new Vector2D(4, 0), ((TriangleObject)opened.AllObjects[4]).Triangle.Pt2);
            }
            finally
            {
                File.Delete(path);
            }
        }

        // A block that ends before its name, one with no name and one of an unknown kind.
        [Theory]
        [InlineData("EDAT\u001e\0\0\0GSB")]
        [InlineData("EDAT\u0014\0\0\0GSBPOINT\0\0\0\0")]
        [InlineData("EDAT\u0016\0\0\0GSB_OVAL\u0002\0\0\0O1\0\0\0\0")]
        public void OpeningADamagedFileKeepsTheWorkspaceAndReleasesTheFile(string content)
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, System.Text.Encoding.ASCII.GetBytes(content));
            try
            {
                // The form must be shown so that the toolbar click can open its dialogs over it.
                using (GSMainForm form = new GSMainForm())
                {
                    form.Show();
                    GeometryCanvas canvas = (GeometryCanvas)form.Controls.Find("geometryCanvas1", true)[0];
                    Workspace ws = canvas.Workspace;
                    ws.Add(new PointObject(new Vector2D(1, 2), "Point1", Color.Red));
                    string messageCaption = null;
                    // Types the file's name into the open dialog, then answers the message box.
                    EventHandler answer = delegate
                    {
                        // Idle may fire before a dialog appears; the newest visible form other
                        // than the main one is the window waiting for an answer.
                        Form dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && f.Visible);
                        if (null == dlg)
                            return;
                        Control[] all = Descendants(dlg).ToArray();
                        // Only the file dialog has an editable drop-down combo box for the name;
                        // any other form is taken to be the message box.
                        ComboBox fileName = all.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (null != fileName)
                        {
                            fileName.Text = path;
                            all.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                        }
                        else
                        {
                            messageCaption = dlg.Text;
                            dlg.Close();
                        }
                    };
                    // Subscribed before the click because PerformClick blocks until the dialogs
                    // close, and removed afterwards so it never runs in later tests.
                    Application.Idle += answer;
                    form.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Name == "tsbOpenWorkspace").PerformClick();
                    Application.Idle -= answer;
                    // The message box carries the form's title as its caption, and the workspace
                    // shown beforehand stays in place.
                    Assert.Equal(form.Text, messageCaption);
                    Assert.Same(ws, canvas.Workspace);
                }
                // Opening the file for writing would throw if the failed load still held it open.
                new FileStream(path, FileMode.Create, FileAccess.Write).Dispose();
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void OnlyAStreamWithTheHeaderIsAWorkspace()
        {
            // A three-byte stream and a five-byte one whose fourth byte differs both give null,
            // while the four header bytes alone give an empty workspace.
            Assert.Null(Workspace.FromStream(new MemoryStream(new byte[] { 0x45, 0x44, 0x41 })));
            Assert.Null(Workspace.FromStream(new MemoryStream(new byte[] { 0x45, 0x44, 0x41, 0x00, 0x00 })));
            Assert.Empty(Workspace.FromStream(new MemoryStream(new byte[] { 0x45, 0x44, 0x41, 0x54 })).AllObjects);
        }
    }
}
