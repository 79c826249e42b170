/*
 * Toolbar commands and canvas events are tied to a workspace held by the canvas. Objects are
 * created in one of two ways. A modal dialog can build one and hand it to AddAndUpdate. Otherwise
 * a drawer is stored in m_drawer and receives canvas mouse moves, clicks and paints until a click
 * completes an object or Escape discards it. AddAndUpdate rebuilds the object combo in AllObjects
 * order, and every handler relies on that, because the combo's selected index is used directly as
 * an index into AllObjects.
 */
using System;
using System.Drawing;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using GeometrySandbox.Controls;
using GeometrySandbox.Forms;
using GeometrySandbox.Drawers;
using TELSABEX;

namespace GeometrySandbox
{
    internal partial class GSMainForm : Form
    {
		#region UI Events
		/// <summary>
		/// The canvas follows the checkbox only when it changes; the designer starts the checkbox
		/// checked.
		/// </summary>
		private void cbSnapToGrid_CheckedChanged(object sender, EventArgs e)
		{
			geometryCanvas1.SnapToGrid = cbSnapToGrid.Checked;
		}

		/// <summary>
		/// With no selection, only the info text is cleared and the relationship list is left as it
		/// is.
		/// </summary>
		private void cbAllObjs_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (-1 == cbAllObjs.SelectedIndex)
			{
				tbObjGenInfo.Text = string.Empty;
			}
			else
			{
				GeometryObject chosenObject = geometryCanvas1.Workspace.AllObjects[cbAllObjs.SelectedIndex];
				tbObjGenInfo.Text = chosenObject.GeneralInfo;
				lbRelationships.Items.Clear();

				// Every object gets a row, including the chosen one, so row i of the list matches
				// AllObjects[i]; the list's DrawItem and MeasureItem handlers depend on this.
				foreach (GeometryObject obj in geometryCanvas1.Workspace.AllObjects)
				{
					lbRelationships.Items.Add(ObjectRelationships.GetString(chosenObject, obj));
				}
			}
		}

		private void btnDeleteObject_Click(object sender, EventArgs e)
		{
			if (-1 == cbAllObjs.SelectedIndex)
				return;

			// The name is read before removal, while the index still points at the object.
			string msg = string.Format("You are about to delete \"{0}\". This action cannot be undone. Are you sure you want to delete this object?",
				geometryCanvas1.Workspace.AllObjects[cbAllObjs.SelectedIndex].Name);

			if (DialogResult.Yes == MessageBox.Show(this, msg, Text,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question))
			{
				// After removal, AddAndUpdate can no longer find the old name, so the selection
				// falls to the first object, or the panels are cleared if none are left.
				geometryCanvas1.Workspace.RemoveAt(cbAllObjs.SelectedIndex);
				AddAndUpdate(null);
			}
		}

		private void tsmiCreateCircleDraw_Click(object sender, EventArgs e)
		{
			// Only arms the drawer; the object is built later from canvas clicks with the name and
			// color reserved here, and any drawer already in progress is replaced.
			m_drawer = new CircleDrawer(
			    geometryCanvas1.Workspace.CreateNewObjectName("Circle"), 
			    geometryCanvas1.Workspace.GetUnusedColor(Color.Orange));
		}

		private void tsmiCreateInfLineDraw_Click(object sender, EventArgs e)
		{
			m_drawer = new InfLineDrawer(
			    geometryCanvas1.Workspace.CreateNewObjectName("Line"),
			    geometryCanvas1.Workspace.GetUnusedColor(Color.Red));
		}

		private void geometryCanvas1_CartesianMouseMove(float x, float y, MouseEventArgs e)
		{
			// The status text is passed by ref, so the active drawer can replace or extend it; the
			// Refresh repaints the canvas so FinishPaint draws the drawer's preview.
			string strStatus = string.Format("Mouse Position: ({0}, {1})", x, y);

			if (null != m_drawer)
			{
				m_drawer.MouseMove(x, y, ref strStatus);
				geometryCanvas1.Refresh();
			}

			lblMouse.Text = strStatus;

			if (-1 != cbAllObjs.SelectedIndex)
			{
				// The cursor is wrapped in a temporary black PointObject that is never added to
				// the workspace, so the same relationship text used between objects can describe
				// it.
				tbMouseRelationship.Text = ObjectRelationships.GetString(
			            geometryCanvas1.Workspace.AllObjects[cbAllObjs.SelectedIndex],
			            new PointObject(new Vector2D(x, y), string.Format("({0}, {1})", x, y), Color.Black));
			}
			else
			{
				tbMouseRelationship.Text = string.Empty;
			}
		}

		private void geometryCanvas1_CartesianMouseDown(float x, float y, MouseEventArgs e)
		{
			if (null == m_drawer)
				return;

			// A null result means the drawer needs more clicks. m_drawer is cleared before
			// AddAndUpdate so that its refresh no longer paints the preview.
			GeometryObject obj = m_drawer.MouseDown(x, y);
			if (null != obj)
			{
				m_drawer = null;
				AddAndUpdate(obj);
			}
		}

		private void geometryCanvas1_FinishPaint(object sender, PaintEventArgs e)
		{
			// Runs after the canvas has painted its content, so the drawer's preview appears on
			// top.
			if (null != m_drawer)
			{
				m_drawer.Paint(geometryCanvas1, e.Graphics);
			}
		}

		private void tsmiZoomClick(object sender, EventArgs e)
		{
			// The old item is unchecked before the sender is checked, so clicking the current zoom
			// leaves it checked.
			m_lastZoom.Checked = false;

			// The Tag strings hold the half-width; for example, Tag "10" gives a square viewport
			// from (-10, -10) to (10, 10).
			int viewLimit = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
			geometryCanvas1.Workspace.SetViewport(-viewLimit, -viewLimit, viewLimit, viewLimit);
			AddAndUpdate(null); // refreshes labels.

			m_lastZoom = (ToolStripMenuItem)sender;
			m_lastZoom.Checked = true;
		}

		private void tsmiCreateRectNumerical_Click(object sender, EventArgs e)
		{
			using (RectangleForm rectDlg = new RectangleForm())
			{
				// Only OK creates an object; cancelling the dialog changes nothing.
				if (rectDlg.ShowDialog() == DialogResult.OK)
				{
					AddAndUpdate(new GeomObjs.RectangleObject(
					    rectDlg.GetRectangle(),
					    geometryCanvas1.Workspace.CreateNewObjectName("Rectangle"),
					    geometryCanvas1.Workspace.GetUnusedColor(Color.Cyan)));
				}
			}
		}

		private void tsmiCreateRectangleDraw_Click(object sender, EventArgs e)
		{
			m_drawer = new RectangleDrawer(
			    geometryCanvas1.Workspace.CreateNewObjectName("Rectangle"),
			    geometryCanvas1.Workspace.GetUnusedColor(Color.Cyan));
		}

		private void tsbAbout_Click(object sender, EventArgs e)
		{
			// The message body is stored as bytes rather than text.
			byte[] b = {
				190, 157, 144, 138, 139, 223, 184, 154, 144, 146, 154, 139, 141, 134,
				223, 172, 158, 145, 155, 157, 144, 135, 242, 245, 242, 245, 175,
				141, 144, 152, 141, 158, 146, 146, 154, 155, 223, 157, 134, 223,
				186, 137, 158, 145, 223, 176, 147, 155, 140, 242, 245, 136, 136,
				136, 209, 154, 137, 158, 145, 144, 147, 155, 140, 209, 156, 144,
				146, 242, 245, 242, 245, 171, 151, 150, 140, 223, 143, 141, 144,
				152, 141, 158, 146, 223, 150, 140, 223, 153, 141, 154, 154, 136,
				158, 141, 154
			};
			// Each byte is inverted with bitwise NOT and masked to 8 bits before being decoded as
			// ASCII.
			for (int i = 0; i < b.Length; ++i)
				b[i] = (byte)(~b[i] & 0xff);

			MessageBox.Show(this, ASCIIEncoding.ASCII.GetString(b), "About " + Text,
				MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void tsmiCreatePoint_Click(object sender, EventArgs e)
		{
			using (PointForm ptDlg = new PointForm())
			{
				if (ptDlg.ShowDialog() == DialogResult.OK)
				{
					Vector2D pt;
					ptDlg.GetPoint(out pt);
					AddAndUpdate(new PointObject(pt,
							geometryCanvas1.Workspace.CreateNewObjectName("Point"),
							geometryCanvas1.Workspace.GetUnusedColor(Color.Blue)));
				}
			}
		}

		private void tsmiCreatePointDraw_Click(object sender, EventArgs e)
		{			
			m_drawer = new PointDrawer(
				geometryCanvas1.Workspace.CreateNewObjectName("Point"), 
				geometryCanvas1.Workspace.GetUnusedColor(Color.Orange));
		}

		private void tsmiCreateTriByCoords_Click(object sender, EventArgs e)
		{
			using (TriangleForm triDlg = new TriangleForm())
			{
				if (triDlg.ShowDialog() == DialogResult.OK)
				{
					AddAndUpdate(new TriangleObject(triDlg.Triangle,
						geometryCanvas1.Workspace.CreateNewObjectName("Triangle"), 
						geometryCanvas1.Workspace.GetUnusedColor(Color.Green)));
				}
			}
		}

		private void tsmiCreateTriDraw_Click(object sender, EventArgs e)
		{	
			m_drawer = new TriangleDrawer(
				geometryCanvas1.Workspace.CreateNewObjectName("Triangle"),
			    geometryCanvas1.Workspace.GetUnusedColor(Color.Green));
		}

		private void cbAllObjs_DrawItem(object sender, DrawItemEventArgs e)
		{
			// The index check skips draws that fall outside AllObjects, such as -1 for an empty
			// combo.
			if ((e.Index < 0) || (e.Index >= geometryCanvas1.Workspace.AllObjects.Count))
				return;

			string name = geometryCanvas1.Workspace.AllObjects[e.Index].Name;
			e.DrawBackground();
			Brush brush = new SolidBrush(geometryCanvas1.Workspace.AllObjects[e.Index].Color);
			Brush fontColor = new SolidBrush(Color.Black);
			e.Graphics.DrawString(name, cbAllObjs.Font, fontColor, new PointF(e.Bounds.X, e.Bounds.Y));
			// The name is drawn in black at the left, and a 32-pixel swatch in the object's color
			// fills the right end of the item bounds.
			Rectangle colorBounds = e.Bounds;
			colorBounds.X = e.Bounds.Right - 32;
			colorBounds.Width = 32;
			e.Graphics.FillRectangle(brush, colorBounds);
			brush.Dispose();
			fontColor.Dispose();
		}

		private void tsbAddCircleFrame_Click(object sender, EventArgs e)
		{
			using (CircleForm cirDlg = new CircleForm())
			{
				if (cirDlg.ShowDialog() == DialogResult.OK)
				{
					AddAndUpdate(new CircleObject(
					    cirDlg.GetCircle(),
					    geometryCanvas1.Workspace.CreateNewObjectName("Circle"), 
					    geometryCanvas1.Workspace.GetUnusedColor(Color.Red)));					
				}
			}
		}

		private void tsbCreateInfLine_Click(object sender, EventArgs e)
		{
			using (InfiniteLineForm ifDlg = new InfiniteLineForm())
			{
				if (ifDlg.ShowDialog() == DialogResult.OK)
				{
					AddAndUpdate(new LineObject(
					    ifDlg.Line,
					    geometryCanvas1.Workspace.CreateNewObjectName("Line"),
					    geometryCanvas1.Workspace.GetUnusedColor(Color.Blue)));
				}
			}
		}

		private void lbRelationships_DrawItem(object sender, DrawItemEventArgs e)
		{
			// Row i describes the selected object against AllObjects[i]; with no selection nothing
			// is drawn.
			if ((e.Index < 0) || (e.Index >= geometryCanvas1.Workspace.AllObjects.Count) || (-1 == cbAllObjs.SelectedIndex))
				return;

			Brush colorBrush = null;
			string strFmt = ObjectRelationships.GetString(
				geometryCanvas1.Workspace.AllObjects[cbAllObjs.SelectedIndex],
				geometryCanvas1.Workspace.AllObjects[e.Index]);
			e.DrawBackground();

			// The text starts 16 pixels in, leaving room for the strip of the other object's color
			// drawn at the left.
			RectangleF rectText = new RectangleF(
				e.Bounds.X + 16.0f, e.Bounds.Y, 
				e.Bounds.Width - 16, e.Bounds.Height);
			using (colorBrush = new SolidBrush(
				geometryCanvas1.Workspace.AllObjects[e.Index].Color))
			{
				e.Graphics.FillRectangle(colorBrush, e.Bounds.X, e.Bounds.Y, 16, e.Bounds.Height);
			}
			using (colorBrush = new SolidBrush(e.ForeColor))
			{
				e.Graphics.DrawString(strFmt, lbRelationships.Font, colorBrush, rectText);
			}
		}

		private void lbRelationships_MeasureItem(object sender, MeasureItemEventArgs e)
		{
			string strFmt = ObjectRelationships.GetString(
			    geometryCanvas1.Workspace.AllObjects[cbAllObjs.SelectedIndex],
			    geometryCanvas1.Workspace.AllObjects[e.Index]);
			// The text is wrapped to the list width minus 32, and because the list uses variable
			// owner-drawn rows, the row takes the measured height, so multi-line relationship text
			// fits.
			SizeF sz = e.Graphics.MeasureString(strFmt, lbRelationships.Font, lbRelationships.Width - 32);
			e.ItemWidth = (int)sz.Width;
			e.ItemHeight = (int)sz.Height;
		}

		private void tsbOpenWorkspace_Click(object sender, EventArgs e)
		{
			string name = string.Empty;
			using (OpenFileDialog openDlg = new OpenFileDialog())
			{
				openDlg.Filter = "Geometry Sandbox Workspaces|*.gsb";
				if (DialogResult.OK == openDlg.ShowDialog())
					name = openDlg.FileName;
				else
					return;
			}
			// A damaged file is not a workspace either: it ends early, has a bad name or an unknown kind.
			Workspace opened = null;
			// Only these three exception types are turned into the "not a workspace" message; any
			// other exception from FromFile propagates.
			try
			{
				opened = Workspace.FromFile(name);
			}
			catch (EndOfStreamException) { }
			catch (InvalidDataException) { }
			catch (NotImplementedException) { }
			if (null == opened)
			{
				MessageBox.Show(this, string.Format("\"{0}\" is not a Geometry Sandbox workspace.", name), Text,
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Clearing the combo first leaves AddAndUpdate no previous item to restore, so the
			// first object of the opened workspace becomes selected.
			cbAllObjs.Items.Clear();
			geometryCanvas1.Workspace = opened;
			AddAndUpdate(null);
		}

		private void tsbSaveWorkspace_Click(object sender, EventArgs e)
		{
			string name = string.Empty;
			using (SaveFileDialog saveDlg = new SaveFileDialog())
			{
				saveDlg.Filter = "Geometry Sandbox Files (*.gsb)|*.gsb";
				if (DialogResult.OK != saveDlg.ShowDialog(this))
					return;
				name = saveDlg.FileName;
			}
			// FileMode.Create truncates an existing file of the same name.
			FileStream f = new FileStream(name, FileMode.Create, FileAccess.Write);

			geometryCanvas1.Workspace.Save(f);
		}

		private void tsbNew_Click(object sender, EventArgs e)
		{
			// An empty workspace needs no confirmation.
			if (geometryCanvas1.Workspace.AllObjects.Count == 0)
			{
				// We can skip the hassle because there's nothing to toast.
				return;
			}
			// ask, "1 or more objects exist - toast all: are you sure?"
			if (DialogResult.Yes == MessageBox.Show(
				this, "Clear All Objects?\n\nAre you sure you want to start a new workspace? This action is not undoable.",
				GSMainForm.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
			{
				// The combo is cleared first so that no old name is restored; with zero objects,
				// AddAndUpdate then empties the info and relationship panels.
				cbAllObjs.Items.Clear();
				geometryCanvas1.Workspace.Clear();
				AddAndUpdate(null);
			}
		}

		private void GSMainForm_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set in the designer, so Escape reaches the form even when a child
			// control has focus; dropping the drawer cancels drawing, and Refresh removes the
			// preview.
			if (Keys.Escape == e.KeyCode)
			{
				m_drawer = null;
				geometryCanvas1.Refresh();
			}
		}
		#endregion

		#region Internal Methods

		/// <summary>
		/// Every change to the workspace goes through here, so the canvas and the combo stay in
		/// step with AllObjects.
		/// </summary>
		private void AddAndUpdate(GeometryObject geomObj)
		{
			if (null != geomObj)
			{
				geometryCanvas1.Workspace.Add(geomObj);
			}

			geometryCanvas1.Refresh();

			// Reload the combo box
			object oldItem = cbAllObjs.SelectedItem;
			// Clear resets the index to -1, so the assignments below raise SelectedIndexChanged,
			// which refills the info box and the relationship list.
			cbAllObjs.Items.Clear();
			foreach (GeometryObject obj in geometryCanvas1.Workspace.AllObjects)
			{
				cbAllObjs.Items.Add(obj.Name);
			}

			// If we had a selection, reselect it again
			if (oldItem != null && cbAllObjs.Items.Contains(oldItem))
			{
				// Selection is restored by matching the name string; if two objects share a name,
				// the first match is selected.
				cbAllObjs.SelectedItem = oldItem;
			}
			else if (geometryCanvas1.Workspace.AllObjects.Count > 0)
			{
				cbAllObjs.SelectedIndex = 0;
			}
			else
			{
				tbObjGenInfo.Text = string.Empty;
				lbRelationships.Items.Clear();
			}
		}
		#endregion
		#region Constructor/Member
		public GSMainForm()
		{
			// The controls must exist before they are used, and the designer sets Workspace to
			// null, so a fresh workspace is assigned afterwards.
			InitializeComponent();
			m_drawer = null;
			geometryCanvas1.Workspace = new Workspace();
			// tsmiZoom10 is the item the designer checks, so the zoom handler starts with the
			// right item to uncheck.
			m_lastZoom = tsmiZoom10;
			Text = GSMainForm.AppName;
		}

		/// <summary>
		/// Used for the window title and as the caption of the New confirmation.
		/// </summary>
		public static string AppName = "Geometry Sandbox (September 2009 Version)";

		/// <summary>
		/// Null when no interactive creation is active; set by the draw menu items, and cleared by
		/// a completing click or by Escape.
		/// </summary>
		IGeometryObjectDrawer m_drawer;
		ToolStripMenuItem m_lastZoom;
		#endregion

	}
}
