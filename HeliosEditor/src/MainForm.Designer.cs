namespace HeliosEditor
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pcPages = new System.Windows.Forms.TabControl();
            this.tpCelestialBodies = new System.Windows.Forms.TabPage();
            this.tsBodies = new System.Windows.Forms.ToolStrip();
            this.tbAddBody = new System.Windows.Forms.ToolStripButton();
            this.tbModifyBody = new System.Windows.Forms.ToolStripButton();
            this.tbDeleteBody = new System.Windows.Forms.ToolStripButton();
            this.lbBodies = new System.Windows.Forms.ListBox();
            this.tpStarSystem = new System.Windows.Forms.TabPage();
            this.tvOrbits = new System.Windows.Forms.TreeView();
            this.tsStarSystem = new System.Windows.Forms.ToolStrip();
            this.lblAvailableBodies = new System.Windows.Forms.ToolStripLabel();
            this.tbMakeBodyAvailable = new System.Windows.Forms.ToolStripButton();
            this.tbMakeBodyUnavailable = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.lblOrbits = new System.Windows.Forms.ToolStripLabel();
            this.tbAddOrbit = new System.Windows.Forms.ToolStripButton();
            this.tbDeleteOrbit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tbSaveOrbits = new System.Windows.Forms.ToolStripButton();
            this.lbAvailableBodies = new System.Windows.Forms.ListBox();
            this.tpGalaxy = new System.Windows.Forms.TabPage();
            this.tsGalaxy = new System.Windows.Forms.ToolStrip();
            this.tbAddStar = new System.Windows.Forms.ToolStripButton();
            this.tbModifyStar = new System.Windows.Forms.ToolStripButton();
            this.tbDeleteStar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbMoveDownStar = new System.Windows.Forms.ToolStripButton();
            this.tbMoveUpStar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbSaveStar = new System.Windows.Forms.ToolStripButton();
            this.lvGalaxy = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.tpLocations = new System.Windows.Forms.TabPage();
            this.tsLocations = new System.Windows.Forms.ToolStrip();
            this.tbAddLocation = new System.Windows.Forms.ToolStripButton();
            this.tbModifyLocation = new System.Windows.Forms.ToolStripButton();
            this.tbDeleteLocation = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbMoveDownLocation = new System.Windows.Forms.ToolStripButton();
            this.tbMoveUpLocation = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbSaveLocations = new System.Windows.Forms.ToolStripButton();
            this.lvLocations = new System.Windows.Forms.ListView();
            this.llhdName = new System.Windows.Forms.ColumnHeader();
            this.llhdLatitude = new System.Windows.Forms.ColumnHeader();
            this.llhdLongitude = new System.Windows.Forms.ColumnHeader();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveGalaxyAndStarSystemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savelocationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miExit = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pcPages.SuspendLayout();
            this.tpCelestialBodies.SuspendLayout();
            this.tsBodies.SuspendLayout();
            this.tpStarSystem.SuspendLayout();
            this.tsStarSystem.SuspendLayout();
            this.tpGalaxy.SuspendLayout();
            this.tsGalaxy.SuspendLayout();
            this.tpLocations.SuspendLayout();
            this.tsLocations.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pcPages
            // 
            this.pcPages.Controls.Add(this.tpCelestialBodies);
            this.pcPages.Controls.Add(this.tpStarSystem);
            this.pcPages.Controls.Add(this.tpGalaxy);
            this.pcPages.Controls.Add(this.tpLocations);
            this.pcPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcPages.Location = new System.Drawing.Point(0, 0);
            this.pcPages.Name = "pcPages";
            this.pcPages.SelectedIndex = 0;
            this.pcPages.Size = new System.Drawing.Size(630, 450);
            this.pcPages.TabIndex = 2;
            this.pcPages.TabStop = false;
            // 
            // tpCelestialBodies
            // 
            this.tpCelestialBodies.Controls.Add(this.tsBodies);
            this.tpCelestialBodies.Controls.Add(this.lbBodies);
            this.tpCelestialBodies.Location = new System.Drawing.Point(4, 22);
            this.tpCelestialBodies.Name = "tpCelestialBodies";
            this.tpCelestialBodies.Padding = new System.Windows.Forms.Padding(3);
            this.tpCelestialBodies.Size = new System.Drawing.Size(622, 424);
            this.tpCelestialBodies.TabIndex = 0;
            this.tpCelestialBodies.Text = "Celestial Bodies";
            this.tpCelestialBodies.UseVisualStyleBackColor = true;
            // 
            // tsBodies
            // 
            this.tsBodies.Dock = System.Windows.Forms.DockStyle.None;
            this.tsBodies.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsBodies.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbAddBody,
            this.tbModifyBody,
            this.tbDeleteBody});
            this.tsBodies.Location = new System.Drawing.Point(6, 3);
            this.tsBodies.Name = "tsBodies";
            this.tsBodies.Size = new System.Drawing.Size(72, 25);
            this.tsBodies.TabIndex = 8;
            this.tsBodies.Text = "toolStrip1";
            // 
            // tbAddBody
            // 
            this.tbAddBody.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbAddBody.Image = ((System.Drawing.Image)(resources.GetObject("tbAddBody.Image")));
            this.tbAddBody.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbAddBody.Name = "tbAddBody";
            this.tbAddBody.Size = new System.Drawing.Size(23, 22);
            this.tbAddBody.Text = "Add new";
            this.tbAddBody.Click += new System.EventHandler(this.tbAddBody_Click);
            // 
            // tbModifyBody
            // 
            this.tbModifyBody.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbModifyBody.Enabled = false;
            this.tbModifyBody.Image = ((System.Drawing.Image)(resources.GetObject("tbModifyBody.Image")));
            this.tbModifyBody.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbModifyBody.Name = "tbModifyBody";
            this.tbModifyBody.Size = new System.Drawing.Size(23, 22);
            this.tbModifyBody.Text = "Modify selected";
            this.tbModifyBody.Click += new System.EventHandler(this.tbModifyBody_Click);
            // 
            // tbDeleteBody
            // 
            this.tbDeleteBody.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDeleteBody.Enabled = false;
            this.tbDeleteBody.Image = ((System.Drawing.Image)(resources.GetObject("tbDeleteBody.Image")));
            this.tbDeleteBody.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDeleteBody.Name = "tbDeleteBody";
            this.tbDeleteBody.Size = new System.Drawing.Size(23, 22);
            this.tbDeleteBody.Text = "Delete selected";
            this.tbDeleteBody.Click += new System.EventHandler(this.tbDeleteBody_Click);
            // 
            // lbBodies
            // 
            this.lbBodies.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbBodies.FormattingEnabled = true;
            this.lbBodies.IntegralHeight = false;
            this.lbBodies.Location = new System.Drawing.Point(6, 31);
            this.lbBodies.Name = "lbBodies";
            this.lbBodies.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbBodies.Size = new System.Drawing.Size(608, 387);
            this.lbBodies.TabIndex = 7;
            this.lbBodies.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbBodies_MouseDoubleClick);
            this.lbBodies.SelectedIndexChanged += new System.EventHandler(this.lbBodies_SelectedIndexChanged);
            this.lbBodies.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbBodies_KeyDown);
            // 
            // tpStarSystem
            // 
            this.tpStarSystem.Controls.Add(this.tvOrbits);
            this.tpStarSystem.Controls.Add(this.tsStarSystem);
            this.tpStarSystem.Controls.Add(this.lbAvailableBodies);
            this.tpStarSystem.Location = new System.Drawing.Point(4, 22);
            this.tpStarSystem.Name = "tpStarSystem";
            this.tpStarSystem.Padding = new System.Windows.Forms.Padding(3);
            this.tpStarSystem.Size = new System.Drawing.Size(622, 424);
            this.tpStarSystem.TabIndex = 1;
            this.tpStarSystem.Text = "Star System";
            this.tpStarSystem.UseVisualStyleBackColor = true;
            // 
            // tvOrbits
            // 
            this.tvOrbits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvOrbits.FullRowSelect = true;
            this.tvOrbits.HideSelection = false;
            this.tvOrbits.Location = new System.Drawing.Point(192, 31);
            this.tvOrbits.Name = "tvOrbits";
            this.tvOrbits.ShowNodeToolTips = true;
            this.tvOrbits.Size = new System.Drawing.Size(424, 387);
            this.tvOrbits.TabIndex = 8;
            this.tvOrbits.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvOrbits_AfterSelect);
            this.tvOrbits.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvOrbits_KeyDown);
            // 
            // tsStarSystem
            // 
            this.tsStarSystem.Dock = System.Windows.Forms.DockStyle.None;
            this.tsStarSystem.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsStarSystem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblAvailableBodies,
            this.tbMakeBodyAvailable,
            this.tbMakeBodyUnavailable,
            this.toolStripSeparator6,
            this.lblOrbits,
            this.tbAddOrbit,
            this.tbDeleteOrbit,
            this.toolStripSeparator7,
            this.tbSaveOrbits});
            this.tsStarSystem.Location = new System.Drawing.Point(6, 3);
            this.tsStarSystem.Name = "tsStarSystem";
            this.tsStarSystem.Size = new System.Drawing.Size(306, 25);
            this.tsStarSystem.TabIndex = 7;
            this.tsStarSystem.Text = "toolStrip2";
            // 
            // lblAvailableBodies
            // 
            this.lblAvailableBodies.Name = "lblAvailableBodies";
            this.lblAvailableBodies.Size = new System.Drawing.Size(96, 22);
            this.lblAvailableBodies.Text = "Available bodies:";
            // 
            // tbMakeBodyAvailable
            // 
            this.tbMakeBodyAvailable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbMakeBodyAvailable.Image = global::HeliosEditor.Properties.Resources.add;
            this.tbMakeBodyAvailable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbMakeBodyAvailable.Name = "tbMakeBodyAvailable";
            this.tbMakeBodyAvailable.Size = new System.Drawing.Size(23, 22);
            this.tbMakeBodyAvailable.Text = "Add new";
            this.tbMakeBodyAvailable.Click += new System.EventHandler(this.tbMakeBodyAvailable_Click);
            // 
            // tbMakeBodyUnavailable
            // 
            this.tbMakeBodyUnavailable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbMakeBodyUnavailable.Enabled = false;
            this.tbMakeBodyUnavailable.Image = global::HeliosEditor.Properties.Resources.delete;
            this.tbMakeBodyUnavailable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbMakeBodyUnavailable.Name = "tbMakeBodyUnavailable";
            this.tbMakeBodyUnavailable.Size = new System.Drawing.Size(23, 22);
            this.tbMakeBodyUnavailable.Text = "Remove selected";
            this.tbMakeBodyUnavailable.Click += new System.EventHandler(this.tbMakeBodyUnavailable_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Margin = new System.Windows.Forms.Padding(0, 0, 38, 0);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // lblOrbits
            // 
            this.lblOrbits.Name = "lblOrbits";
            this.lblOrbits.Size = new System.Drawing.Size(42, 22);
            this.lblOrbits.Text = "Orbits:";
            // 
            // tbAddOrbit
            // 
            this.tbAddOrbit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbAddOrbit.Image = ((System.Drawing.Image)(resources.GetObject("tbAddOrbit.Image")));
            this.tbAddOrbit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbAddOrbit.Name = "tbAddOrbit";
            this.tbAddOrbit.Size = new System.Drawing.Size(23, 22);
            this.tbAddOrbit.Text = "Add new";
            this.tbAddOrbit.Click += new System.EventHandler(this.tbAddOrbit_Click);
            // 
            // tbDeleteOrbit
            // 
            this.tbDeleteOrbit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDeleteOrbit.Enabled = false;
            this.tbDeleteOrbit.Image = ((System.Drawing.Image)(resources.GetObject("tbDeleteOrbit.Image")));
            this.tbDeleteOrbit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDeleteOrbit.Name = "tbDeleteOrbit";
            this.tbDeleteOrbit.Size = new System.Drawing.Size(23, 22);
            this.tbDeleteOrbit.Text = "Delete selected";
            this.tbDeleteOrbit.Click += new System.EventHandler(this.tbDeleteOrbit_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tbSaveOrbits
            // 
            this.tbSaveOrbits.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbSaveOrbits.Image = global::HeliosEditor.Properties.Resources.save;
            this.tbSaveOrbits.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSaveOrbits.Name = "tbSaveOrbits";
            this.tbSaveOrbits.Size = new System.Drawing.Size(23, 22);
            this.tbSaveOrbits.Text = "Save galaxy and star system";
            this.tbSaveOrbits.Click += new System.EventHandler(this.tbSaveOrbits_Click);
            // 
            // lbAvailableBodies
            // 
            this.lbAvailableBodies.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbAvailableBodies.FormattingEnabled = true;
            this.lbAvailableBodies.IntegralHeight = false;
            this.lbAvailableBodies.Location = new System.Drawing.Point(6, 31);
            this.lbAvailableBodies.Name = "lbAvailableBodies";
            this.lbAvailableBodies.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbAvailableBodies.Size = new System.Drawing.Size(180, 387);
            this.lbAvailableBodies.TabIndex = 6;
            this.lbAvailableBodies.SelectedIndexChanged += new System.EventHandler(this.lbAvailableBodies_SelectedIndexChanged);
            this.lbAvailableBodies.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbAvailableBodies_KeyDown);
            // 
            // tpGalaxy
            // 
            this.tpGalaxy.Controls.Add(this.tsGalaxy);
            this.tpGalaxy.Controls.Add(this.lvGalaxy);
            this.tpGalaxy.Location = new System.Drawing.Point(4, 22);
            this.tpGalaxy.Name = "tpGalaxy";
            this.tpGalaxy.Padding = new System.Windows.Forms.Padding(3);
            this.tpGalaxy.Size = new System.Drawing.Size(622, 424);
            this.tpGalaxy.TabIndex = 2;
            this.tpGalaxy.Text = "Galaxy";
            this.tpGalaxy.UseVisualStyleBackColor = true;
            // 
            // tsGalaxy
            // 
            this.tsGalaxy.Dock = System.Windows.Forms.DockStyle.None;
            this.tsGalaxy.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsGalaxy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbAddStar,
            this.tbModifyStar,
            this.tbDeleteStar,
            this.toolStripSeparator3,
            this.tbMoveDownStar,
            this.tbMoveUpStar,
            this.toolStripSeparator4,
            this.tbSaveStar});
            this.tsGalaxy.Location = new System.Drawing.Point(8, 3);
            this.tsGalaxy.Name = "tsGalaxy";
            this.tsGalaxy.Size = new System.Drawing.Size(153, 25);
            this.tsGalaxy.TabIndex = 3;
            this.tsGalaxy.Text = "toolStrip1";
            // 
            // tbAddStar
            // 
            this.tbAddStar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbAddStar.Image = ((System.Drawing.Image)(resources.GetObject("tbAddStar.Image")));
            this.tbAddStar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbAddStar.Name = "tbAddStar";
            this.tbAddStar.Size = new System.Drawing.Size(23, 22);
            this.tbAddStar.Text = "Add new";
            this.tbAddStar.Click += new System.EventHandler(this.tbAddStar_Click);
            // 
            // tbModifyStar
            // 
            this.tbModifyStar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbModifyStar.Enabled = false;
            this.tbModifyStar.Image = ((System.Drawing.Image)(resources.GetObject("tbModifyStar.Image")));
            this.tbModifyStar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbModifyStar.Name = "tbModifyStar";
            this.tbModifyStar.Size = new System.Drawing.Size(23, 22);
            this.tbModifyStar.Text = "Modify selected";
            this.tbModifyStar.Click += new System.EventHandler(this.tbModifyStar_Click);
            // 
            // tbDeleteStar
            // 
            this.tbDeleteStar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDeleteStar.Enabled = false;
            this.tbDeleteStar.Image = ((System.Drawing.Image)(resources.GetObject("tbDeleteStar.Image")));
            this.tbDeleteStar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDeleteStar.Name = "tbDeleteStar";
            this.tbDeleteStar.Size = new System.Drawing.Size(23, 22);
            this.tbDeleteStar.Text = "Delete selected";
            this.tbDeleteStar.Click += new System.EventHandler(this.tbDeleteStar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tbMoveDownStar
            // 
            this.tbMoveDownStar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbMoveDownStar.Enabled = false;
            this.tbMoveDownStar.Image = global::HeliosEditor.Properties.Resources.down;
            this.tbMoveDownStar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbMoveDownStar.Name = "tbMoveDownStar";
            this.tbMoveDownStar.Size = new System.Drawing.Size(23, 22);
            this.tbMoveDownStar.Text = "Move selected down";
            this.tbMoveDownStar.Click += new System.EventHandler(this.tbMoveDownStar_Click);
            // 
            // tbMoveUpStar
            // 
            this.tbMoveUpStar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbMoveUpStar.Enabled = false;
            this.tbMoveUpStar.Image = global::HeliosEditor.Properties.Resources.up;
            this.tbMoveUpStar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbMoveUpStar.Name = "tbMoveUpStar";
            this.tbMoveUpStar.Size = new System.Drawing.Size(23, 22);
            this.tbMoveUpStar.Text = "Move selected up";
            this.tbMoveUpStar.Click += new System.EventHandler(this.tbMoveUpStar_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tbSaveStar
            // 
            this.tbSaveStar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbSaveStar.Image = global::HeliosEditor.Properties.Resources.save;
            this.tbSaveStar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSaveStar.Name = "tbSaveStar";
            this.tbSaveStar.Size = new System.Drawing.Size(23, 22);
            this.tbSaveStar.Text = "Save galaxy and star system";
            this.tbSaveStar.Click += new System.EventHandler(this.tbSaveStar_Click);
            // 
            // lvGalaxy
            // 
            this.lvGalaxy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvGalaxy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lvGalaxy.FullRowSelect = true;
            this.lvGalaxy.GridLines = true;
            this.lvGalaxy.HideSelection = false;
            this.lvGalaxy.LabelWrap = false;
            this.lvGalaxy.Location = new System.Drawing.Point(8, 31);
            this.lvGalaxy.Name = "lvGalaxy";
            this.lvGalaxy.Size = new System.Drawing.Size(606, 389);
            this.lvGalaxy.TabIndex = 2;
            this.lvGalaxy.UseCompatibleStateImageBehavior = false;
            this.lvGalaxy.View = System.Windows.Forms.View.Details;
            this.lvGalaxy.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvGalaxy_MouseDoubleClick);
            this.lvGalaxy.SelectedIndexChanged += new System.EventHandler(this.lvGalaxy_SelectedIndexChanged);
            this.lvGalaxy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvGalaxy_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Bayer Name";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Distance [ly]";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Right Ascension [deg]";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Declination [deg]";
            this.columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Absolute Magnitude";
            this.columnHeader6.Width = 100;
            // 
            // tpLocations
            // 
            this.tpLocations.Controls.Add(this.tsLocations);
            this.tpLocations.Controls.Add(this.lvLocations);
            this.tpLocations.Location = new System.Drawing.Point(4, 22);
            this.tpLocations.Name = "tpLocations";
            this.tpLocations.Padding = new System.Windows.Forms.Padding(3);
            this.tpLocations.Size = new System.Drawing.Size(622, 424);
            this.tpLocations.TabIndex = 3;
            this.tpLocations.Text = "Locations";
            this.tpLocations.UseVisualStyleBackColor = true;
            // 
            // tsLocations
            // 
            this.tsLocations.Dock = System.Windows.Forms.DockStyle.None;
            this.tsLocations.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsLocations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbAddLocation,
            this.tbModifyLocation,
            this.tbDeleteLocation,
            this.toolStripSeparator1,
            this.tbMoveDownLocation,
            this.tbMoveUpLocation,
            this.toolStripSeparator2,
            this.tbSaveLocations});
            this.tsLocations.Location = new System.Drawing.Point(8, 3);
            this.tsLocations.Name = "tsLocations";
            this.tsLocations.Size = new System.Drawing.Size(153, 25);
            this.tsLocations.TabIndex = 1;
            this.tsLocations.Text = "toolStrip1";
            // 
            // tbAddLocation
            // 
            this.tbAddLocation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbAddLocation.Image = ((System.Drawing.Image)(resources.GetObject("tbAddLocation.Image")));
            this.tbAddLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbAddLocation.Name = "tbAddLocation";
            this.tbAddLocation.Size = new System.Drawing.Size(23, 22);
            this.tbAddLocation.Text = "Add new";
            this.tbAddLocation.Click += new System.EventHandler(this.tbAddLocation_Click);
            // 
            // tbModifyLocation
            // 
            this.tbModifyLocation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbModifyLocation.Enabled = false;
            this.tbModifyLocation.Image = ((System.Drawing.Image)(resources.GetObject("tbModifyLocation.Image")));
            this.tbModifyLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbModifyLocation.Name = "tbModifyLocation";
            this.tbModifyLocation.Size = new System.Drawing.Size(23, 22);
            this.tbModifyLocation.Text = "Modify selected";
            this.tbModifyLocation.Click += new System.EventHandler(this.tbModifyLocation_Click);
            // 
            // tbDeleteLocation
            // 
            this.tbDeleteLocation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDeleteLocation.Enabled = false;
            this.tbDeleteLocation.Image = ((System.Drawing.Image)(resources.GetObject("tbDeleteLocation.Image")));
            this.tbDeleteLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDeleteLocation.Name = "tbDeleteLocation";
            this.tbDeleteLocation.Size = new System.Drawing.Size(23, 22);
            this.tbDeleteLocation.Text = "Delete selected";
            this.tbDeleteLocation.Click += new System.EventHandler(this.tbDeleteLocation_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbMoveDownLocation
            // 
            this.tbMoveDownLocation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbMoveDownLocation.Enabled = false;
            this.tbMoveDownLocation.Image = global::HeliosEditor.Properties.Resources.down;
            this.tbMoveDownLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbMoveDownLocation.Name = "tbMoveDownLocation";
            this.tbMoveDownLocation.Size = new System.Drawing.Size(23, 22);
            this.tbMoveDownLocation.Text = "Move selected down";
            this.tbMoveDownLocation.Click += new System.EventHandler(this.tbMoveDownLocation_Click);
            // 
            // tbMoveUpLocation
            // 
            this.tbMoveUpLocation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbMoveUpLocation.Enabled = false;
            this.tbMoveUpLocation.Image = global::HeliosEditor.Properties.Resources.up;
            this.tbMoveUpLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbMoveUpLocation.Name = "tbMoveUpLocation";
            this.tbMoveUpLocation.Size = new System.Drawing.Size(23, 22);
            this.tbMoveUpLocation.Text = "Move selected up";
            this.tbMoveUpLocation.Click += new System.EventHandler(this.tbMoveUpLocation_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tbSaveLocations
            // 
            this.tbSaveLocations.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbSaveLocations.Image = global::HeliosEditor.Properties.Resources.save;
            this.tbSaveLocations.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSaveLocations.Name = "tbSaveLocations";
            this.tbSaveLocations.Size = new System.Drawing.Size(23, 22);
            this.tbSaveLocations.Text = "Save locations";
            this.tbSaveLocations.Click += new System.EventHandler(this.tbSaveLocations_Click);
            // 
            // lvLocations
            // 
            this.lvLocations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLocations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.llhdName,
            this.llhdLatitude,
            this.llhdLongitude});
            this.lvLocations.FullRowSelect = true;
            this.lvLocations.GridLines = true;
            this.lvLocations.HideSelection = false;
            this.lvLocations.LabelWrap = false;
            this.lvLocations.Location = new System.Drawing.Point(8, 31);
            this.lvLocations.Name = "lvLocations";
            this.lvLocations.Size = new System.Drawing.Size(606, 387);
            this.lvLocations.TabIndex = 0;
            this.lvLocations.UseCompatibleStateImageBehavior = false;
            this.lvLocations.View = System.Windows.Forms.View.Details;
            this.lvLocations.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvLocations_MouseDoubleClick);
            this.lvLocations.SelectedIndexChanged += new System.EventHandler(this.lvLocations_SelectedIndexChanged);
            this.lvLocations.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvLocations_KeyDown);
            // 
            // llhdName
            // 
            this.llhdName.Text = "Name";
            this.llhdName.Width = 200;
            // 
            // llhdLatitude
            // 
            this.llhdLatitude.Text = "Latitude [deg]";
            this.llhdLatitude.Width = 200;
            // 
            // llhdLongitude
            // 
            this.llhdLongitude.Text = "Longitude [deg]";
            this.llhdLongitude.Width = 200;
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pcPages);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(630, 450);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(630, 474);
            this.toolStripContainer1.TabIndex = 8;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(630, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveGalaxyAndStarSystemToolStripMenuItem,
            this.savelocationsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.miExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // saveGalaxyAndStarSystemToolStripMenuItem
            // 
            this.saveGalaxyAndStarSystemToolStripMenuItem.Name = "saveGalaxyAndStarSystemToolStripMenuItem";
            this.saveGalaxyAndStarSystemToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.saveGalaxyAndStarSystemToolStripMenuItem.Text = "&Save galaxy and star system";
            this.saveGalaxyAndStarSystemToolStripMenuItem.Click += new System.EventHandler(this.tbSaveOrbits_Click);
            // 
            // savelocationsToolStripMenuItem
            // 
            this.savelocationsToolStripMenuItem.Name = "savelocationsToolStripMenuItem";
            this.savelocationsToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.savelocationsToolStripMenuItem.Text = "Save &locations";
            this.savelocationsToolStripMenuItem.Click += new System.EventHandler(this.tbSaveLocations_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(216, 6);
            // 
            // miExit
            // 
            this.miExit.Name = "miExit";
            this.miExit.Size = new System.Drawing.Size(219, 22);
            this.miExit.Text = "E&xit";
            this.miExit.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Checked = true;
            this.toolStripMenuItem15.CheckOnClick = true;
            this.toolStripMenuItem15.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.toolStripMenuItem15.Size = new System.Drawing.Size(187, 22);
            this.toolStripMenuItem15.Text = "Show &Names";
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Checked = true;
            this.toolStripMenuItem16.CheckOnClick = true;
            this.toolStripMenuItem16.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.toolStripMenuItem16.Size = new System.Drawing.Size(187, 22);
            this.toolStripMenuItem16.Text = "&Wrap Names";
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Checked = true;
            this.toolStripMenuItem18.CheckOnClick = true;
            this.toolStripMenuItem18.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.toolStripMenuItem18.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItem18.Text = "Show &Orbits";
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Checked = true;
            this.toolStripMenuItem19.CheckOnClick = true;
            this.toolStripMenuItem19.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.toolStripMenuItem19.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItem19.Text = "Show &Radia";
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Checked = true;
            this.toolStripMenuItem20.CheckOnClick = true;
            this.toolStripMenuItem20.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItem20.Text = "&Colored Orbits";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "add.png");
            this.imageList1.Images.SetKeyName(1, "modify.png");
            this.imageList1.Images.SetKeyName(2, "delete.png");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(152, 22);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 474);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(646, 512);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Helios Editor";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ClientSizeChanged += new System.EventHandler(this.MainForm_ClientSizeChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.pcPages.ResumeLayout(false);
            this.tpCelestialBodies.ResumeLayout(false);
            this.tpCelestialBodies.PerformLayout();
            this.tsBodies.ResumeLayout(false);
            this.tsBodies.PerformLayout();
            this.tpStarSystem.ResumeLayout(false);
            this.tpStarSystem.PerformLayout();
            this.tsStarSystem.ResumeLayout(false);
            this.tsStarSystem.PerformLayout();
            this.tpGalaxy.ResumeLayout(false);
            this.tpGalaxy.PerformLayout();
            this.tsGalaxy.ResumeLayout(false);
            this.tsGalaxy.PerformLayout();
            this.tpLocations.ResumeLayout(false);
            this.tpLocations.PerformLayout();
            this.tsLocations.ResumeLayout(false);
            this.tsLocations.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.TabControl pcPages;
		private System.Windows.Forms.TabPage tpCelestialBodies;
		private System.Windows.Forms.TabPage tpStarSystem;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miExit;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.TabPage tpGalaxy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.TabPage tpLocations;
        private System.Windows.Forms.ListView lvLocations;
        private System.Windows.Forms.ColumnHeader llhdName;
        private System.Windows.Forms.ColumnHeader llhdLatitude;
        private System.Windows.Forms.ColumnHeader llhdLongitude;
        private System.Windows.Forms.ToolStrip tsLocations;
        private System.Windows.Forms.ToolStripButton tbAddLocation;
        private System.Windows.Forms.ToolStripButton tbModifyLocation;
        private System.Windows.Forms.ToolStripButton tbDeleteLocation;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbSaveLocations;
        private System.Windows.Forms.ToolStripButton tbMoveDownLocation;
        private System.Windows.Forms.ToolStripButton tbMoveUpLocation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStrip tsGalaxy;
        private System.Windows.Forms.ToolStripButton tbAddStar;
        private System.Windows.Forms.ToolStripButton tbModifyStar;
        private System.Windows.Forms.ToolStripButton tbDeleteStar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbMoveDownStar;
        private System.Windows.Forms.ToolStripButton tbMoveUpStar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tbSaveStar;
        private System.Windows.Forms.ListView lvGalaxy;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ListBox lbAvailableBodies;
        private System.Windows.Forms.ToolStrip tsStarSystem;
        private System.Windows.Forms.ToolStripButton tbAddOrbit;
        private System.Windows.Forms.ToolStripButton tbDeleteOrbit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tbSaveOrbits;
        private System.Windows.Forms.ToolStripLabel lblAvailableBodies;
        private System.Windows.Forms.ToolStripButton tbMakeBodyAvailable;
        private System.Windows.Forms.ToolStripButton tbMakeBodyUnavailable;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel lblOrbits;
        private System.Windows.Forms.TreeView tvOrbits;
        private System.Windows.Forms.ToolStrip tsBodies;
        private System.Windows.Forms.ToolStripButton tbAddBody;
        private System.Windows.Forms.ToolStripButton tbModifyBody;
        private System.Windows.Forms.ToolStripButton tbDeleteBody;
        private System.Windows.Forms.ListBox lbBodies;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem saveGalaxyAndStarSystemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem savelocationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;




    }
}
