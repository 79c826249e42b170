using GeometrySandbox.Controls;

namespace GeometrySandbox
{
	partial class GSMainForm
    {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSMainForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsddbCreatePoint = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiCreatePoint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCreatePointClick = new System.Windows.Forms.ToolStripMenuItem();
            this.tsddbLine = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbCreateInfLine = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCreateInfLineDraw = new System.Windows.Forms.ToolStripMenuItem();
            this.tsddbCircle = new System.Windows.Forms.ToolStripDropDownButton();
            this.createCircleByEnteringNumericalValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCreateCircleDraw = new System.Windows.Forms.ToolStripMenuItem();
            this.tsddbRectangle = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiCreateRectNumerical = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCreateRectangleDraw = new System.Windows.Forms.ToolStripMenuItem();
            this.tsddbTriangle = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiCreateTriByCoords = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCreateTriDraw = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbAbout = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSaveWorkspace = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbOpenWorkspace = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbZoom = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiZoom5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiZoom10 = new System.Windows.Forms.ToolStripMenuItem();
            this.to20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.geometryCanvas1 = new GeometryCanvas();
            this.label4 = new System.Windows.Forms.Label();
            this.tbMouseRelationship = new System.Windows.Forms.TextBox();
            this.btnDeleteObject = new System.Windows.Forms.Button();
            this.lbRelationships = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbObjGenInfo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbAllObjs = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMouse = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.cbSnapToGrid = new System.Windows.Forms.CheckBox();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsddbCreatePoint,
            this.tsddbLine,
            this.tsddbCircle,
            this.tsddbRectangle,
            this.tsddbTriangle,
            this.tsbAbout,
            this.toolStripSeparator8,
            this.tsbSaveWorkspace,
            this.toolStripSeparator5,
            this.tsbOpenWorkspace,
            this.toolStripSeparator7,
            this.tsddbZoom,
            this.toolStripSeparator9,
            this.tsbNew});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(624, 39);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "Create a point...";
            // 
            // tsddbCreatePoint
            // 
            this.tsddbCreatePoint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbCreatePoint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCreatePoint,
            this.toolStripSeparator4,
            this.tsmiCreatePointClick});
            this.tsddbCreatePoint.Image = global::GeometrySandbox.Properties.Resources.point32;
            this.tsddbCreatePoint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbCreatePoint.Name = "tsddbCreatePoint";
            this.tsddbCreatePoint.Size = new System.Drawing.Size(45, 36);
            this.tsddbCreatePoint.Text = "Create a point...";
            // 
            // tsmiCreatePoint
            // 
            this.tsmiCreatePoint.Image = global::GeometrySandbox.Properties.Resources.form16;
            this.tsmiCreatePoint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiCreatePoint.Name = "tsmiCreatePoint";
            this.tsmiCreatePoint.Size = new System.Drawing.Size(303, 22);
            this.tsmiCreatePoint.Text = "Create point by entering numerical values...";
            this.tsmiCreatePoint.Click += new System.EventHandler(this.tsmiCreatePoint_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(300, 6);
            // 
            // tsmiCreatePointClick
            // 
            this.tsmiCreatePointClick.Name = "tsmiCreatePointClick";
            this.tsmiCreatePointClick.Size = new System.Drawing.Size(303, 22);
            this.tsmiCreatePointClick.Text = "Create a point by clicking on the graph...";
            this.tsmiCreatePointClick.Click += new System.EventHandler(this.tsmiCreatePointDraw_Click);
            // 
            // tsddbLine
            // 
            this.tsddbLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbLine.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbCreateInfLine,
            this.toolStripSeparator1,
            this.tsmiCreateInfLineDraw});
            this.tsddbLine.Image = global::GeometrySandbox.Properties.Resources.line32;
            this.tsddbLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbLine.Name = "tsddbLine";
            this.tsddbLine.Size = new System.Drawing.Size(45, 36);
            this.tsddbLine.Text = "Create a line...";
            // 
            // tsbCreateInfLine
            // 
            this.tsbCreateInfLine.Image = global::GeometrySandbox.Properties.Resources.form16;
            this.tsbCreateInfLine.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbCreateInfLine.Name = "tsbCreateInfLine";
            this.tsbCreateInfLine.Size = new System.Drawing.Size(356, 22);
            this.tsbCreateInfLine.Text = "Create infinite line by entering equation coefficients...";
            this.tsbCreateInfLine.Click += new System.EventHandler(this.tsbCreateInfLine_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(353, 6);
            // 
            // tsmiCreateInfLineDraw
            // 
            this.tsmiCreateInfLineDraw.Name = "tsmiCreateInfLineDraw";
            this.tsmiCreateInfLineDraw.Size = new System.Drawing.Size(356, 22);
            this.tsmiCreateInfLineDraw.Text = "Create infinite line by clicking two points on graph...";
            this.tsmiCreateInfLineDraw.Click += new System.EventHandler(this.tsmiCreateInfLineDraw_Click);
            // 
            // tsddbCircle
            // 
            this.tsddbCircle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbCircle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createCircleByEnteringNumericalValuesToolStripMenuItem,
            this.toolStripSeparator2,
            this.tsmiCreateCircleDraw});
            this.tsddbCircle.Image = ((System.Drawing.Image)(resources.GetObject("tsddbCircle.Image")));
            this.tsddbCircle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbCircle.Name = "tsddbCircle";
            this.tsddbCircle.Size = new System.Drawing.Size(45, 36);
            this.tsddbCircle.Text = "Create a circle...";
            // 
            // createCircleByEnteringNumericalValuesToolStripMenuItem
            // 
            this.createCircleByEnteringNumericalValuesToolStripMenuItem.Image = global::GeometrySandbox.Properties.Resources.form16;
            this.createCircleByEnteringNumericalValuesToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.createCircleByEnteringNumericalValuesToolStripMenuItem.Name = "createCircleByEnteringNumericalValuesToolStripMenuItem";
            this.createCircleByEnteringNumericalValuesToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.createCircleByEnteringNumericalValuesToolStripMenuItem.Text = "Create circle by entering numerical values...";
            this.createCircleByEnteringNumericalValuesToolStripMenuItem.Click += new System.EventHandler(this.tsbAddCircleFrame_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(315, 6);
            // 
            // tsmiCreateCircleDraw
            // 
            this.tsmiCreateCircleDraw.Name = "tsmiCreateCircleDraw";
            this.tsmiCreateCircleDraw.Size = new System.Drawing.Size(318, 22);
            this.tsmiCreateCircleDraw.Text = "Create circle by clicking two points on graph...";
            this.tsmiCreateCircleDraw.Click += new System.EventHandler(this.tsmiCreateCircleDraw_Click);
            // 
            // tsddbRectangle
            // 
            this.tsddbRectangle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbRectangle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCreateRectNumerical,
            this.toolStripSeparator6,
            this.tsmiCreateRectangleDraw});
            this.tsddbRectangle.Image = global::GeometrySandbox.Properties.Resources.rectangle32;
            this.tsddbRectangle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbRectangle.Name = "tsddbRectangle";
            this.tsddbRectangle.Size = new System.Drawing.Size(45, 36);
            this.tsddbRectangle.Text = "Create a rectangle...";
            // 
            // tsmiCreateRectNumerical
            // 
            this.tsmiCreateRectNumerical.Image = global::GeometrySandbox.Properties.Resources.form16;
            this.tsmiCreateRectNumerical.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiCreateRectNumerical.Name = "tsmiCreateRectNumerical";
            this.tsmiCreateRectNumerical.Size = new System.Drawing.Size(389, 22);
            this.tsmiCreateRectNumerical.Text = "Create axis-parallel rectangle by entering numerical values...";
            this.tsmiCreateRectNumerical.Click += new System.EventHandler(this.tsmiCreateRectNumerical_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(386, 6);
            // 
            // tsmiCreateRectangleDraw
            // 
            this.tsmiCreateRectangleDraw.Name = "tsmiCreateRectangleDraw";
            this.tsmiCreateRectangleDraw.Size = new System.Drawing.Size(389, 22);
            this.tsmiCreateRectangleDraw.Text = "Create a rectangle by clicking 3 points...";
            this.tsmiCreateRectangleDraw.Click += new System.EventHandler(this.tsmiCreateRectangleDraw_Click);
            // 
            // tsddbTriangle
            // 
            this.tsddbTriangle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbTriangle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCreateTriByCoords,
            this.toolStripSeparator3,
            this.tsmiCreateTriDraw});
            this.tsddbTriangle.Image = global::GeometrySandbox.Properties.Resources.triangle32;
            this.tsddbTriangle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbTriangle.Name = "tsddbTriangle";
            this.tsddbTriangle.Size = new System.Drawing.Size(45, 36);
            this.tsddbTriangle.Text = "Create a triangle...";
            // 
            // tsmiCreateTriByCoords
            // 
            this.tsmiCreateTriByCoords.Image = global::GeometrySandbox.Properties.Resources.form16;
            this.tsmiCreateTriByCoords.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiCreateTriByCoords.Name = "tsmiCreateTriByCoords";
            this.tsmiCreateTriByCoords.Size = new System.Drawing.Size(328, 22);
            this.tsmiCreateTriByCoords.Text = "Create a triangle by entering coordinate values...";
            this.tsmiCreateTriByCoords.Click += new System.EventHandler(this.tsmiCreateTriByCoords_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(325, 6);
            // 
            // tsmiCreateTriDraw
            // 
            this.tsmiCreateTriDraw.Name = "tsmiCreateTriDraw";
            this.tsmiCreateTriDraw.Size = new System.Drawing.Size(328, 22);
            this.tsmiCreateTriDraw.Text = "Create triangle by clicking 3 points on graph...";
            this.tsmiCreateTriDraw.Click += new System.EventHandler(this.tsmiCreateTriDraw_Click);
            // 
            // tsbAbout
            // 
            this.tsbAbout.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAbout.Image = global::GeometrySandbox.Properties.Resources.help32;
            this.tsbAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAbout.Name = "tsbAbout";
            this.tsbAbout.Size = new System.Drawing.Size(36, 36);
            this.tsbAbout.Text = "About...";
            this.tsbAbout.Click += new System.EventHandler(this.tsbAbout_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbSaveWorkspace
            // 
            this.tsbSaveWorkspace.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSaveWorkspace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveWorkspace.Image = global::GeometrySandbox.Properties.Resources.saveHS;
            this.tsbSaveWorkspace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveWorkspace.Name = "tsbSaveWorkspace";
            this.tsbSaveWorkspace.Size = new System.Drawing.Size(36, 36);
            this.tsbSaveWorkspace.Text = "Save workspace...";
            this.tsbSaveWorkspace.Click += new System.EventHandler(this.tsbSaveWorkspace_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbOpenWorkspace
            // 
            this.tsbOpenWorkspace.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbOpenWorkspace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpenWorkspace.Image = global::GeometrySandbox.Properties.Resources.openHS;
            this.tsbOpenWorkspace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpenWorkspace.Name = "tsbOpenWorkspace";
            this.tsbOpenWorkspace.Size = new System.Drawing.Size(36, 36);
            this.tsbOpenWorkspace.Text = "Open workspace...";
            this.tsbOpenWorkspace.Click += new System.EventHandler(this.tsbOpenWorkspace_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 39);
            // 
            // tsddbZoom
            // 
            this.tsddbZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddbZoom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiZoom5,
            this.tsmiZoom10,
            this.to20ToolStripMenuItem});
            this.tsddbZoom.Image = ((System.Drawing.Image)(resources.GetObject("tsddbZoom.Image")));
            this.tsddbZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbZoom.Name = "tsddbZoom";
            this.tsddbZoom.Size = new System.Drawing.Size(52, 36);
            this.tsddbZoom.Text = "Zoom";
            // 
            // tsmiZoom5
            // 
            this.tsmiZoom5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiZoom5.Name = "tsmiZoom5";
            this.tsmiZoom5.Size = new System.Drawing.Size(120, 22);
            this.tsmiZoom5.Tag = "5";
            this.tsmiZoom5.Text = "-5 to 5";
            this.tsmiZoom5.Click += new System.EventHandler(this.tsmiZoomClick);
            // 
            // tsmiZoom10
            // 
            this.tsmiZoom10.Checked = true;
            this.tsmiZoom10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiZoom10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiZoom10.Name = "tsmiZoom10";
            this.tsmiZoom10.Size = new System.Drawing.Size(120, 22);
            this.tsmiZoom10.Tag = "10";
            this.tsmiZoom10.Text = "-10 to 10";
            this.tsmiZoom10.Click += new System.EventHandler(this.tsmiZoomClick);
            // 
            // to20ToolStripMenuItem
            // 
            this.to20ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.to20ToolStripMenuItem.Name = "to20ToolStripMenuItem";
            this.to20ToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.to20ToolStripMenuItem.Tag = "20";
            this.to20ToolStripMenuItem.Text = "-20 to 20";
            this.to20ToolStripMenuItem.Click += new System.EventHandler(this.tsmiZoomClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 39);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.geometryCanvas1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.tbMouseRelationship);
            this.splitContainer1.Panel2.Controls.Add(this.btnDeleteObject);
            this.splitContainer1.Panel2.Controls.Add(this.lbRelationships);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.tbObjGenInfo);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.cbAllObjs);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2MinSize = 100;
            this.splitContainer1.Size = new System.Drawing.Size(624, 378);
            this.splitContainer1.SplitterDistance = 419;
            this.splitContainer1.TabIndex = 2;
            // 
            // geometryCanvas1
            // 
            this.geometryCanvas1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.geometryCanvas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geometryCanvas1.Location = new System.Drawing.Point(0, 0);
            this.geometryCanvas1.Name = "geometryCanvas1";
            this.geometryCanvas1.Size = new System.Drawing.Size(419, 378);
            this.geometryCanvas1.TabIndex = 0;
            this.geometryCanvas1.Workspace = null;
            this.geometryCanvas1.FinishPaint += new System.Windows.Forms.PaintEventHandler(this.geometryCanvas1_FinishPaint);
            this.geometryCanvas1.CartesianMouseMove += new GeometryCanvas.CartesianMouseDelegate(this.geometryCanvas1_CartesianMouseMove);
            this.geometryCanvas1.CartesianMouseDown += new GeometryCanvas.CartesianMouseDelegate(this.geometryCanvas1_CartesianMouseDown);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 309);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Mouse point relationship:";
            // 
            // tbMouseRelationship
            // 
            this.tbMouseRelationship.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMouseRelationship.Location = new System.Drawing.Point(6, 325);
            this.tbMouseRelationship.Multiline = true;
            this.tbMouseRelationship.Name = "tbMouseRelationship";
            this.tbMouseRelationship.ReadOnly = true;
            this.tbMouseRelationship.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbMouseRelationship.Size = new System.Drawing.Size(183, 50);
            this.tbMouseRelationship.TabIndex = 8;
            // 
            // btnDeleteObject
            // 
            this.btnDeleteObject.Image = global::GeometrySandbox.Properties.Resources.DeleteHS;
            this.btnDeleteObject.Location = new System.Drawing.Point(6, 22);
            this.btnDeleteObject.Name = "btnDeleteObject";
            this.btnDeleteObject.Size = new System.Drawing.Size(21, 21);
            this.btnDeleteObject.TabIndex = 1;
            this.btnDeleteObject.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeleteObject.UseVisualStyleBackColor = true;
            this.btnDeleteObject.Click += new System.EventHandler(this.btnDeleteObject_Click);
            // 
            // lbRelationships
            // 
            this.lbRelationships.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbRelationships.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lbRelationships.FormattingEnabled = true;
            this.lbRelationships.IntegralHeight = false;
            this.lbRelationships.ItemHeight = 26;
            this.lbRelationships.Location = new System.Drawing.Point(6, 190);
            this.lbRelationships.Name = "lbRelationships";
            this.lbRelationships.ScrollAlwaysVisible = true;
            this.lbRelationships.Size = new System.Drawing.Size(183, 110);
            this.lbRelationships.TabIndex = 6;
            this.lbRelationships.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbRelationships_DrawItem);
            this.lbRelationships.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.lbRelationships_MeasureItem);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 174);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(149, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Relationships to other objects:";
            // 
            // tbObjGenInfo
            // 
            this.tbObjGenInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbObjGenInfo.Location = new System.Drawing.Point(6, 76);
            this.tbObjGenInfo.Multiline = true;
            this.tbObjGenInfo.Name = "tbObjGenInfo";
            this.tbObjGenInfo.ReadOnly = true;
            this.tbObjGenInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbObjGenInfo.Size = new System.Drawing.Size(183, 80);
            this.tbObjGenInfo.TabIndex = 4;
            this.tbObjGenInfo.Text = "Select an object from the pulldown menu above to see general information about it" +
                " here. If there are no objects in the list, create one by clicking on a shape in" +
                " the tool bar.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "General information:";
            // 
            // cbAllObjs
            // 
            this.cbAllObjs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAllObjs.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbAllObjs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAllObjs.FormattingEnabled = true;
            this.cbAllObjs.Location = new System.Drawing.Point(33, 22);
            this.cbAllObjs.Name = "cbAllObjs";
            this.cbAllObjs.Size = new System.Drawing.Size(156, 21);
            this.cbAllObjs.TabIndex = 2;
            this.cbAllObjs.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbAllObjs_DrawItem);
            this.cbAllObjs.SelectedIndexChanged += new System.EventHandler(this.cbAllObjs_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Object to inspect:";
            // 
            // lblMouse
            // 
            this.lblMouse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMouse.BackColor = System.Drawing.Color.Wheat;
            this.lblMouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMouse.Location = new System.Drawing.Point(0, 0);
            this.lblMouse.Name = "lblMouse";
            this.lblMouse.Size = new System.Drawing.Size(523, 24);
            this.lblMouse.TabIndex = 0;
            this.lblMouse.Text = "Ready...";
            this.lblMouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlStatus
            // 
            this.pnlStatus.BackColor = System.Drawing.Color.Wheat;
            this.pnlStatus.Controls.Add(this.cbSnapToGrid);
            this.pnlStatus.Controls.Add(this.lblMouse);
            this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlStatus.Location = new System.Drawing.Point(0, 420);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(624, 24);
            this.pnlStatus.TabIndex = 3;
            // 
            // cbSnapToGrid
            // 
            this.cbSnapToGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSnapToGrid.AutoSize = true;
            this.cbSnapToGrid.Checked = true;
            this.cbSnapToGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSnapToGrid.Location = new System.Drawing.Point(529, 3);
            this.cbSnapToGrid.Name = "cbSnapToGrid";
            this.cbSnapToGrid.Size = new System.Drawing.Size(83, 17);
            this.cbSnapToGrid.TabIndex = 1;
            this.cbSnapToGrid.Text = "Snap to grid";
            this.cbSnapToGrid.UseVisualStyleBackColor = true;
            this.cbSnapToGrid.CheckedChanged += new System.EventHandler(this.cbSnapToGrid_CheckedChanged);
            // 
            // tsbNew
            // 
            this.tsbNew.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNew.Image = global::GeometrySandbox.Properties.Resources.new32;
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(36, 36);
            this.tsbNew.Text = "Clear existing content and start a new workspace";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 39);
            // 
            // GSMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 444);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(480, 300);
            this.Name = "GSMainForm";
            this.Text = "Geometry Sandbox";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GSMainForm_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton tsddbLine;
		private System.Windows.Forms.ToolStripMenuItem tsbCreateInfLine;
        private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.ComboBox cbAllObjs;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbObjGenInfo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblMouse;
		private System.Windows.Forms.ListBox lbRelationships;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ToolStripDropDownButton tsddbCreatePoint;
		private System.Windows.Forms.ToolStripMenuItem tsmiCreatePointClick;
        private GeometryCanvas geometryCanvas1;
		private System.Windows.Forms.Panel pnlStatus;
		private System.Windows.Forms.CheckBox cbSnapToGrid;
		private System.Windows.Forms.ToolStripMenuItem tsmiCreateInfLineDraw;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripDropDownButton tsddbCircle;
		private System.Windows.Forms.ToolStripMenuItem createCircleByEnteringNumericalValuesToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem tsmiCreateCircleDraw;
		private System.Windows.Forms.ToolStripDropDownButton tsddbTriangle;
		private System.Windows.Forms.ToolStripMenuItem tsmiCreateTriByCoords;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem tsmiCreateTriDraw;
		private System.Windows.Forms.ToolStripMenuItem tsmiCreatePoint;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.Button btnDeleteObject;
		private System.Windows.Forms.ToolStripButton tsbSaveWorkspace;
		private System.Windows.Forms.ToolStripButton tsbOpenWorkspace;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripDropDownButton tsddbRectangle;
		private System.Windows.Forms.ToolStripMenuItem tsmiCreateRectangleDraw;
		private System.Windows.Forms.TextBox tbMouseRelationship;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ToolStripMenuItem tsmiCreateRectNumerical;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripDropDownButton tsddbZoom;
		private System.Windows.Forms.ToolStripMenuItem tsmiZoom5;
		private System.Windows.Forms.ToolStripMenuItem tsmiZoom10;
		private System.Windows.Forms.ToolStripMenuItem to20ToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton tsbAbout;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripButton tsbNew;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
	}
}
