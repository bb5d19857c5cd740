namespace Helios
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
            this.renderTarget = new WindowsAppFramework.RenderTargetUserControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pcPages = new System.Windows.Forms.TabControl();
            this.tp3DView = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbStepOnly = new System.Windows.Forms.CheckBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.edSimStep = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbSimStart = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbFrom = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.radTopo = new System.Windows.Forms.RadioButton();
            this.radGeoCam = new System.Windows.Forms.RadioButton();
            this.btnResetViewport = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbOrbit = new System.Windows.Forms.ComboBox();
            this.radOrbitCam = new System.Windows.Forms.RadioButton();
            this.radFollowCam = new System.Windows.Forms.RadioButton();
            this.radFreeCam = new System.Windows.Forms.RadioButton();
            this.cbLookAway = new System.Windows.Forms.CheckBox();
            this.cmbLookAt = new System.Windows.Forms.ComboBox();
            this.cmbFollow = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSelectedBody = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tpEphemerides = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.cmbDisplay = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.edStep = new System.Windows.Forms.TextBox();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.edNumSteps = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbStartDateTime = new System.Windows.Forms.DateTimePicker();
            this.cmbBody = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lvEphemerides = new System.Windows.Forms.ListView();
            this.chDateTime = new System.Windows.Forms.ColumnHeader();
            this.ch1 = new System.Windows.Forms.ColumnHeader();
            this.ch2 = new System.Windows.Forms.ColumnHeader();
            this.ch3 = new System.Windows.Forms.ColumnHeader();
            this.tpUtilities = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnConvertLenAU = new System.Windows.Forms.Button();
            this.btnConvertLenKM = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.edLengthAU = new System.Windows.Forms.NumericUpDown();
            this.edLengthKM = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnConvertDateTime = new System.Windows.Forms.Button();
            this.cbUseCurrentTime = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbDateTime = new System.Windows.Forms.DateTimePicker();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblSimTimeLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSimTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.snapshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportEphemeridesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miExit = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addCelestialBodyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyCelestialBodyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.removeCelestialBodyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showVectorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showPolarsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.namesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showNamesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wrapNamesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.orbitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showOrbitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showRadiaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.coloredOrbitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSnapshotDialog = new System.Windows.Forms.SaveFileDialog();
            this.exportEphemeridesDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblConvertedTime = new System.Windows.Forms.TextBox();
            this.pcPages.SuspendLayout();
            this.tp3DView.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tpEphemerides.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edNumSteps)).BeginInit();
            this.tpUtilities.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edLengthAU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLengthKM)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // renderTarget
            // 
            this.renderTarget.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.renderTarget.AutomaticUpdateFPS = 30F;
            this.renderTarget.BackColor = System.Drawing.Color.Black;
            this.renderTarget.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.renderTarget.Location = new System.Drawing.Point(6, 6);
            this.renderTarget.MouseRelativeMode = false;
            this.renderTarget.Name = "renderTarget";
            this.renderTarget.Size = new System.Drawing.Size(586, 520);
            this.renderTarget.TabIndex = 0;
            this.renderTarget.RenderUI += new WindowsAppFramework.RenderTargetUserControl.RenderUIDelegate(this.renderTarget_RenderUI);
            this.renderTarget.Tick += new WindowsAppFramework.RenderTargetUserControl.TickDelegate(this.renderTarget_Tick);
            this.renderTarget.KeyDown += new System.Windows.Forms.KeyEventHandler(this.renderTarget_KeyDown);
            // 
            // pcPages
            // 
            this.pcPages.Controls.Add(this.tp3DView);
            this.pcPages.Controls.Add(this.tpEphemerides);
            this.pcPages.Controls.Add(this.tpUtilities);
            this.pcPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcPages.Location = new System.Drawing.Point(0, 0);
            this.pcPages.Name = "pcPages";
            this.pcPages.SelectedIndex = 0;
            this.pcPages.Size = new System.Drawing.Size(804, 558);
            this.pcPages.TabIndex = 2;
            this.pcPages.TabStop = false;
            // 
            // tp3DView
            // 
            this.tp3DView.Controls.Add(this.groupBox3);
            this.tp3DView.Controls.Add(this.groupBox1);
            this.tp3DView.Controls.Add(this.cmbSelectedBody);
            this.tp3DView.Controls.Add(this.label1);
            this.tp3DView.Controls.Add(this.renderTarget);
            this.tp3DView.Location = new System.Drawing.Point(4, 22);
            this.tp3DView.Name = "tp3DView";
            this.tp3DView.Padding = new System.Windows.Forms.Padding(3);
            this.tp3DView.Size = new System.Drawing.Size(796, 532);
            this.tp3DView.TabIndex = 0;
            this.tp3DView.Text = "3D View";
            this.tp3DView.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.cbStepOnly);
            this.groupBox3.Controls.Add(this.btnApply);
            this.groupBox3.Controls.Add(this.btnPause);
            this.groupBox3.Controls.Add(this.edSimStep);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.cbSimStart);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Location = new System.Drawing.Point(598, 33);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(190, 171);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Simulation Parameters";
            // 
            // cbStepOnly
            // 
            this.cbStepOnly.AutoSize = true;
            this.cbStepOnly.Location = new System.Drawing.Point(9, 115);
            this.cbStepOnly.Name = "cbStepOnly";
            this.cbStepOnly.Size = new System.Drawing.Size(136, 17);
            this.cbStepOnly.TabIndex = 3;
            this.cbStepOnly.Text = "A&pply step change only";
            this.cbStepOnly.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(107, 138);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 5;
            this.btnApply.Text = "&Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnPause
            // 
            this.btnPause.Location = new System.Drawing.Point(9, 138);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(75, 23);
            this.btnPause.TabIndex = 4;
            this.btnPause.Text = "Pa&use";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // edSimStep
            // 
            this.edSimStep.Location = new System.Drawing.Point(9, 89);
            this.edSimStep.Name = "edSimStep";
            this.edSimStep.Size = new System.Drawing.Size(173, 20);
            this.edSimStep.TabIndex = 2;
            this.edSimStep.Text = "0D 0M 0Y   0h 10m 0s";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 73);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "S&tep (per frame):";
            // 
            // cbSimStart
            // 
            this.cbSimStart.CustomFormat = "dd. MM. yyyy.  HH:mm:ss";
            this.cbSimStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cbSimStart.Location = new System.Drawing.Point(9, 41);
            this.cbSimStart.Name = "cbSimStart";
            this.cbSimStart.Size = new System.Drawing.Size(173, 20);
            this.cbSimStart.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(105, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Start &Date and Time:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmbFrom);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.radTopo);
            this.groupBox1.Controls.Add(this.radGeoCam);
            this.groupBox1.Controls.Add(this.btnResetViewport);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cmbOrbit);
            this.groupBox1.Controls.Add(this.radOrbitCam);
            this.groupBox1.Controls.Add(this.radFollowCam);
            this.groupBox1.Controls.Add(this.radFreeCam);
            this.groupBox1.Controls.Add(this.cbLookAway);
            this.groupBox1.Controls.Add(this.cmbLookAt);
            this.groupBox1.Controls.Add(this.cmbFollow);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(598, 210);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(190, 316);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Navigation";
            // 
            // cmbFrom
            // 
            this.cmbFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrom.FormattingEnabled = true;
            this.cmbFrom.Location = new System.Drawing.Point(70, 283);
            this.cmbFrom.Name = "cmbFrom";
            this.cmbFrom.Size = new System.Drawing.Size(112, 21);
            this.cmbFrom.TabIndex = 16;
            this.cmbFrom.SelectedIndexChanged += new System.EventHandler(this.cmbFrom_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(24, 286);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 13);
            this.label16.TabIndex = 15;
            this.label16.Text = "From:";
            // 
            // radTopo
            // 
            this.radTopo.AutoSize = true;
            this.radTopo.Location = new System.Drawing.Point(9, 257);
            this.radTopo.Name = "radTopo";
            this.radTopo.Size = new System.Drawing.Size(121, 17);
            this.radTopo.TabIndex = 14;
            this.radTopo.TabStop = true;
            this.radTopo.Text = "Topocentr&ic Camera";
            this.radTopo.UseVisualStyleBackColor = true;
            this.radTopo.CheckedChanged += new System.EventHandler(this.cameraMode_CheckedChanged);
            // 
            // radGeoCam
            // 
            this.radGeoCam.AutoSize = true;
            this.radGeoCam.Location = new System.Drawing.Point(9, 234);
            this.radGeoCam.Name = "radGeoCam";
            this.radGeoCam.Size = new System.Drawing.Size(116, 17);
            this.radGeoCam.TabIndex = 13;
            this.radGeoCam.TabStop = true;
            this.radGeoCam.Text = "&Geocentric Camera";
            this.radGeoCam.UseVisualStyleBackColor = true;
            this.radGeoCam.CheckedChanged += new System.EventHandler(this.cameraMode_CheckedChanged);
            // 
            // btnResetViewport
            // 
            this.btnResetViewport.Location = new System.Drawing.Point(9, 19);
            this.btnResetViewport.Name = "btnResetViewport";
            this.btnResetViewport.Size = new System.Drawing.Size(173, 23);
            this.btnResetViewport.TabIndex = 12;
            this.btnResetViewport.Text = "Reset Curre&nt Camera";
            this.btnResetViewport.UseVisualStyleBackColor = true;
            this.btnResetViewport.Click += new System.EventHandler(this.btnResetViewport_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(24, 202);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 13);
            this.label14.TabIndex = 11;
            this.label14.Text = "O&rbit:";
            // 
            // cmbOrbit
            // 
            this.cmbOrbit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrbit.FormattingEnabled = true;
            this.cmbOrbit.Location = new System.Drawing.Point(70, 199);
            this.cmbOrbit.Name = "cmbOrbit";
            this.cmbOrbit.Size = new System.Drawing.Size(112, 21);
            this.cmbOrbit.TabIndex = 10;
            this.cmbOrbit.SelectedIndexChanged += new System.EventHandler(this.cmbOrbit_SelectedIndexChanged);
            // 
            // radOrbitCam
            // 
            this.radOrbitCam.AutoSize = true;
            this.radOrbitCam.Location = new System.Drawing.Point(9, 176);
            this.radOrbitCam.Name = "radOrbitCam";
            this.radOrbitCam.Size = new System.Drawing.Size(86, 17);
            this.radOrbitCam.TabIndex = 9;
            this.radOrbitCam.TabStop = true;
            this.radOrbitCam.Text = "&Orbit Camera";
            this.radOrbitCam.UseVisualStyleBackColor = true;
            this.radOrbitCam.CheckedChanged += new System.EventHandler(this.cameraMode_CheckedChanged);
            // 
            // radFollowCam
            // 
            this.radFollowCam.AutoSize = true;
            this.radFollowCam.Location = new System.Drawing.Point(9, 76);
            this.radFollowCam.Name = "radFollowCam";
            this.radFollowCam.Size = new System.Drawing.Size(94, 17);
            this.radFollowCam.TabIndex = 2;
            this.radFollowCam.Text = "Follow Ca&mera";
            this.radFollowCam.UseVisualStyleBackColor = true;
            this.radFollowCam.CheckedChanged += new System.EventHandler(this.cameraMode_CheckedChanged);
            // 
            // radFreeCam
            // 
            this.radFreeCam.AutoSize = true;
            this.radFreeCam.Checked = true;
            this.radFreeCam.Location = new System.Drawing.Point(9, 53);
            this.radFreeCam.Name = "radFreeCam";
            this.radFreeCam.Size = new System.Drawing.Size(85, 17);
            this.radFreeCam.TabIndex = 1;
            this.radFreeCam.TabStop = true;
            this.radFreeCam.Text = "Free &Camera";
            this.radFreeCam.UseVisualStyleBackColor = true;
            this.radFreeCam.CheckedChanged += new System.EventHandler(this.cameraMode_CheckedChanged);
            // 
            // cbLookAway
            // 
            this.cbLookAway.AutoSize = true;
            this.cbLookAway.Location = new System.Drawing.Point(70, 153);
            this.cbLookAway.Name = "cbLookAway";
            this.cbLookAway.Size = new System.Drawing.Size(78, 17);
            this.cbLookAway.TabIndex = 5;
            this.cbLookAway.Text = "Loo&k away";
            this.cbLookAway.UseVisualStyleBackColor = true;
            this.cbLookAway.CheckedChanged += new System.EventHandler(this.cbLookAway_CheckedChanged);
            // 
            // cmbLookAt
            // 
            this.cmbLookAt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLookAt.FormattingEnabled = true;
            this.cmbLookAt.Location = new System.Drawing.Point(70, 126);
            this.cmbLookAt.Name = "cmbLookAt";
            this.cmbLookAt.Size = new System.Drawing.Size(112, 21);
            this.cmbLookAt.TabIndex = 4;
            this.cmbLookAt.SelectedIndexChanged += new System.EventHandler(this.cmbLookAt_SelectedIndexChanged);
            // 
            // cmbFollow
            // 
            this.cmbFollow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFollow.FormattingEnabled = true;
            this.cmbFollow.Location = new System.Drawing.Point(70, 99);
            this.cmbFollow.Name = "cmbFollow";
            this.cmbFollow.Size = new System.Drawing.Size(112, 21);
            this.cmbFollow.TabIndex = 3;
            this.cmbFollow.SelectedIndexChanged += new System.EventHandler(this.cmbFollow_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Follo&w:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "&Look at:";
            // 
            // cmbSelectedBody
            // 
            this.cmbSelectedBody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSelectedBody.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectedBody.FormattingEnabled = true;
            this.cmbSelectedBody.Location = new System.Drawing.Point(659, 6);
            this.cmbSelectedBody.Name = "cmbSelectedBody";
            this.cmbSelectedBody.Size = new System.Drawing.Size(129, 21);
            this.cmbSelectedBody.TabIndex = 1;
            this.cmbSelectedBody.SelectedIndexChanged += new System.EventHandler(this.cmbSelectedBody_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(599, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "&Selection:";
            // 
            // tpEphemerides
            // 
            this.tpEphemerides.Controls.Add(this.label15);
            this.tpEphemerides.Controls.Add(this.cmbLocation);
            this.tpEphemerides.Controls.Add(this.cmbDisplay);
            this.tpEphemerides.Controls.Add(this.label11);
            this.tpEphemerides.Controls.Add(this.edStep);
            this.tpEphemerides.Controls.Add(this.btnCalculate);
            this.tpEphemerides.Controls.Add(this.edNumSteps);
            this.tpEphemerides.Controls.Add(this.label8);
            this.tpEphemerides.Controls.Add(this.label7);
            this.tpEphemerides.Controls.Add(this.label6);
            this.tpEphemerides.Controls.Add(this.cbStartDateTime);
            this.tpEphemerides.Controls.Add(this.cmbBody);
            this.tpEphemerides.Controls.Add(this.label5);
            this.tpEphemerides.Controls.Add(this.lvEphemerides);
            this.tpEphemerides.Location = new System.Drawing.Point(4, 22);
            this.tpEphemerides.Name = "tpEphemerides";
            this.tpEphemerides.Padding = new System.Windows.Forms.Padding(3);
            this.tpEphemerides.Size = new System.Drawing.Size(796, 532);
            this.tpEphemerides.TabIndex = 1;
            this.tpEphemerides.Text = "Ephemerides";
            this.tpEphemerides.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(488, 37);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 12;
            this.label15.Text = "&Location:";
            // 
            // cmbLocation
            // 
            this.cmbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.Location = new System.Drawing.Point(545, 33);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(97, 21);
            this.cmbLocation.TabIndex = 5;
            // 
            // cmbDisplay
            // 
            this.cmbDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplay.FormattingEnabled = true;
            this.cmbDisplay.Items.AddRange(new object[] {
            "Ecliptic - Cartesian",
            "Ecliptic - Polar",
            "Equatorial - Cartesian",
            "Equatorial - Polar",
            "Geocentric - Cartesian",
            "Geocentric - Polar",
            "Topocentric - Cartesian",
            "Topocentric - Polar"});
            this.cmbDisplay.Location = new System.Drawing.Point(58, 34);
            this.cmbDisplay.Name = "cmbDisplay";
            this.cmbDisplay.Size = new System.Drawing.Size(121, 21);
            this.cmbDisplay.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 13);
            this.label11.TabIndex = 11;
            this.label11.Text = "D&isplay:";
            // 
            // edStep
            // 
            this.edStep.Location = new System.Drawing.Point(283, 34);
            this.edStep.Name = "edStep";
            this.edStep.Size = new System.Drawing.Size(177, 20);
            this.edStep.TabIndex = 3;
            this.edStep.Text = "1D 0M 0Y   0h 0m 0s";
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(673, 6);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(89, 23);
            this.btnCalculate.TabIndex = 6;
            this.btnCalculate.Text = "&Calculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // edNumSteps
            // 
            this.edNumSteps.Location = new System.Drawing.Point(545, 6);
            this.edNumSteps.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edNumSteps.Name = "edNumSteps";
            this.edNumSteps.Size = new System.Drawing.Size(97, 20);
            this.edNumSteps.TabIndex = 4;
            this.edNumSteps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edNumSteps.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(488, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "S&teps:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(201, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "&Step:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(201, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "&Date and time:";
            // 
            // cbStartDateTime
            // 
            this.cbStartDateTime.CustomFormat = "dd. MM. yyyy.  HH:mm:ss";
            this.cbStartDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cbStartDateTime.Location = new System.Drawing.Point(283, 6);
            this.cbStartDateTime.Name = "cbStartDateTime";
            this.cbStartDateTime.Size = new System.Drawing.Size(177, 20);
            this.cbStartDateTime.TabIndex = 2;
            this.cbStartDateTime.Value = new System.DateTime(2000, 1, 1, 12, 0, 0, 0);
            // 
            // cmbBody
            // 
            this.cmbBody.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBody.FormattingEnabled = true;
            this.cmbBody.Location = new System.Drawing.Point(58, 7);
            this.cmbBody.Name = "cmbBody";
            this.cmbBody.Size = new System.Drawing.Size(121, 21);
            this.cmbBody.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "&Body:";
            // 
            // lvEphemerides
            // 
            this.lvEphemerides.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvEphemerides.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDateTime,
            this.ch1,
            this.ch2,
            this.ch3});
            this.lvEphemerides.FullRowSelect = true;
            this.lvEphemerides.GridLines = true;
            this.lvEphemerides.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvEphemerides.LabelWrap = false;
            this.lvEphemerides.Location = new System.Drawing.Point(8, 70);
            this.lvEphemerides.MultiSelect = false;
            this.lvEphemerides.Name = "lvEphemerides";
            this.lvEphemerides.Size = new System.Drawing.Size(780, 456);
            this.lvEphemerides.TabIndex = 6;
            this.lvEphemerides.UseCompatibleStateImageBehavior = false;
            this.lvEphemerides.View = System.Windows.Forms.View.Details;
            // 
            // chDateTime
            // 
            this.chDateTime.Text = "Date and time";
            this.chDateTime.Width = 178;
            // 
            // ch1
            // 
            this.ch1.Text = "Current distance [AU]";
            this.ch1.Width = 180;
            // 
            // ch2
            // 
            this.ch2.Text = "Longitude [deg]";
            this.ch2.Width = 182;
            // 
            // ch3
            // 
            this.ch3.Text = "Latitude [deg]";
            this.ch3.Width = 176;
            // 
            // tpUtilities
            // 
            this.tpUtilities.Controls.Add(this.groupBox4);
            this.tpUtilities.Controls.Add(this.groupBox2);
            this.tpUtilities.Location = new System.Drawing.Point(4, 22);
            this.tpUtilities.Name = "tpUtilities";
            this.tpUtilities.Padding = new System.Windows.Forms.Padding(3);
            this.tpUtilities.Size = new System.Drawing.Size(796, 532);
            this.tpUtilities.TabIndex = 2;
            this.tpUtilities.Text = "Utilities";
            this.tpUtilities.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnConvertLenAU);
            this.groupBox4.Controls.Add(this.btnConvertLenKM);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.edLengthAU);
            this.groupBox4.Controls.Add(this.edLengthKM);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Location = new System.Drawing.Point(8, 112);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(294, 85);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Length conversion";
            // 
            // btnConvertLenAU
            // 
            this.btnConvertLenAU.Location = new System.Drawing.Point(206, 51);
            this.btnConvertLenAU.Name = "btnConvertLenAU";
            this.btnConvertLenAU.Size = new System.Drawing.Size(75, 23);
            this.btnConvertLenAU.TabIndex = 4;
            this.btnConvertLenAU.Text = "To km";
            this.btnConvertLenAU.UseVisualStyleBackColor = true;
            this.btnConvertLenAU.Click += new System.EventHandler(this.btnConvertLenAU_Click);
            // 
            // btnConvertLenKM
            // 
            this.btnConvertLenKM.Location = new System.Drawing.Point(206, 19);
            this.btnConvertLenKM.Name = "btnConvertLenKM";
            this.btnConvertLenKM.Size = new System.Drawing.Size(75, 23);
            this.btnConvertLenKM.TabIndex = 2;
            this.btnConvertLenKM.Text = "To AU";
            this.btnConvertLenKM.UseVisualStyleBackColor = true;
            this.btnConvertLenKM.Click += new System.EventHandler(this.btnConvertLenKM_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 53);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Length in AU:";
            // 
            // edLengthAU
            // 
            this.edLengthAU.DecimalPlaces = 8;
            this.edLengthAU.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.edLengthAU.Location = new System.Drawing.Point(88, 51);
            this.edLengthAU.Maximum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.edLengthAU.Name = "edLengthAU";
            this.edLengthAU.Size = new System.Drawing.Size(112, 20);
            this.edLengthAU.TabIndex = 3;
            this.edLengthAU.ThousandsSeparator = true;
            this.edLengthAU.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // edLengthKM
            // 
            this.edLengthKM.DecimalPlaces = 8;
            this.edLengthKM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.edLengthKM.Location = new System.Drawing.Point(88, 19);
            this.edLengthKM.Maximum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.edLengthKM.Name = "edLengthKM";
            this.edLengthKM.Size = new System.Drawing.Size(112, 20);
            this.edLengthKM.TabIndex = 1;
            this.edLengthKM.ThousandsSeparator = true;
            this.edLengthKM.Value = new decimal(new int[] {
            -725984669,
            34,
            0,
            196608});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Length in km:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblConvertedTime);
            this.groupBox2.Controls.Add(this.btnConvertDateTime);
            this.groupBox2.Controls.Add(this.cbUseCurrentTime);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cbDateTime);
            this.groupBox2.Location = new System.Drawing.Point(8, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(294, 100);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Date and time conversion";
            // 
            // btnConvertDateTime
            // 
            this.btnConvertDateTime.Location = new System.Drawing.Point(206, 45);
            this.btnConvertDateTime.Name = "btnConvertDateTime";
            this.btnConvertDateTime.Size = new System.Drawing.Size(75, 23);
            this.btnConvertDateTime.TabIndex = 3;
            this.btnConvertDateTime.Text = "Convert";
            this.btnConvertDateTime.UseVisualStyleBackColor = true;
            this.btnConvertDateTime.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // cbUseCurrentTime
            // 
            this.cbUseCurrentTime.AutoSize = true;
            this.cbUseCurrentTime.Location = new System.Drawing.Point(88, 49);
            this.cbUseCurrentTime.Name = "cbUseCurrentTime";
            this.cbUseCurrentTime.Size = new System.Drawing.Size(103, 17);
            this.cbUseCurrentTime.TabIndex = 2;
            this.cbUseCurrentTime.Text = "Use current time";
            this.cbUseCurrentTime.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Date and time:";
            // 
            // cbDateTime
            // 
            this.cbDateTime.CustomFormat = "dd. MM. yyyy.  HH:mm:ss";
            this.cbDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cbDateTime.Location = new System.Drawing.Point(88, 19);
            this.cbDateTime.Name = "cbDateTime";
            this.cbDateTime.Size = new System.Drawing.Size(193, 20);
            this.cbDateTime.TabIndex = 0;
            this.cbDateTime.Value = new System.DateTime(2000, 1, 1, 12, 0, 0, 0);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pcPages);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(804, 558);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(804, 604);
            this.toolStripContainer1.TabIndex = 8;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblSimTimeLabel,
            this.lblSimTime});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(804, 22);
            this.statusStrip1.TabIndex = 0;
            // 
            // lblSimTimeLabel
            // 
            this.lblSimTimeLabel.Name = "lblSimTimeLabel";
            this.lblSimTimeLabel.Size = new System.Drawing.Size(144, 17);
            this.lblSimTimeLabel.Text = "Current simulation time is";
            // 
            // lblSimTime
            // 
            this.lblSimTime.Name = "lblSimTime";
            this.lblSimTime.Size = new System.Drawing.Size(0, 17);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(804, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.snapshotToolStripMenuItem,
            this.exportEphemeridesToolStripMenuItem,
            this.toolStripMenuItem1,
            this.miExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // snapshotToolStripMenuItem
            // 
            this.snapshotToolStripMenuItem.Name = "snapshotToolStripMenuItem";
            this.snapshotToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.snapshotToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.snapshotToolStripMenuItem.Text = "&Snapshot";
            this.snapshotToolStripMenuItem.Click += new System.EventHandler(this.snapshotToolStripMenuItem_Click);
            // 
            // exportEphemeridesToolStripMenuItem
            // 
            this.exportEphemeridesToolStripMenuItem.Name = "exportEphemeridesToolStripMenuItem";
            this.exportEphemeridesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.exportEphemeridesToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.exportEphemeridesToolStripMenuItem.Text = "&Export ephemerides";
            this.exportEphemeridesToolStripMenuItem.Click += new System.EventHandler(this.exportEphemeridesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(215, 6);
            // 
            // miExit
            // 
            this.miExit.Name = "miExit";
            this.miExit.Size = new System.Drawing.Size(218, 22);
            this.miExit.Text = "E&xit";
            this.miExit.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addCelestialBodyToolStripMenuItem,
            this.modifyCelestialBodyToolStripMenuItem,
            this.toolStripMenuItem2,
            this.removeCelestialBodyToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // addCelestialBodyToolStripMenuItem
            // 
            this.addCelestialBodyToolStripMenuItem.Name = "addCelestialBodyToolStripMenuItem";
            this.addCelestialBodyToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.addCelestialBodyToolStripMenuItem.Text = "&Add Celestial Body...";
            this.addCelestialBodyToolStripMenuItem.Click += new System.EventHandler(this.addCelestialBodyToolStripMenuItem_Click);
            // 
            // modifyCelestialBodyToolStripMenuItem
            // 
            this.modifyCelestialBodyToolStripMenuItem.Name = "modifyCelestialBodyToolStripMenuItem";
            this.modifyCelestialBodyToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.modifyCelestialBodyToolStripMenuItem.Text = "&Modify Celestial Body...";
            this.modifyCelestialBodyToolStripMenuItem.Click += new System.EventHandler(this.modifyCelestialBodyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(195, 6);
            // 
            // removeCelestialBodyToolStripMenuItem
            // 
            this.removeCelestialBodyToolStripMenuItem.Name = "removeCelestialBodyToolStripMenuItem";
            this.removeCelestialBodyToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.removeCelestialBodyToolStripMenuItem.Text = "&Remove Selected Body";
            this.removeCelestialBodyToolStripMenuItem.Click += new System.EventHandler(this.removeCelestialBodyToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showVectorsToolStripMenuItem,
            this.showPolarsToolStripMenuItem,
            this.namesToolStripMenuItem,
            this.orbitsToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // showVectorsToolStripMenuItem
            // 
            this.showVectorsToolStripMenuItem.CheckOnClick = true;
            this.showVectorsToolStripMenuItem.Name = "showVectorsToolStripMenuItem";
            this.showVectorsToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.showVectorsToolStripMenuItem.Text = "Show &Vectors";
            // 
            // showPolarsToolStripMenuItem
            // 
            this.showPolarsToolStripMenuItem.CheckOnClick = true;
            this.showPolarsToolStripMenuItem.Name = "showPolarsToolStripMenuItem";
            this.showPolarsToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.showPolarsToolStripMenuItem.Text = "Show &Polars";
            // 
            // namesToolStripMenuItem
            // 
            this.namesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showNamesToolStripMenuItem,
            this.wrapNamesToolStripMenuItem});
            this.namesToolStripMenuItem.Name = "namesToolStripMenuItem";
            this.namesToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.namesToolStripMenuItem.Text = "&Names";
            // 
            // showNamesToolStripMenuItem
            // 
            this.showNamesToolStripMenuItem.Checked = true;
            this.showNamesToolStripMenuItem.CheckOnClick = true;
            this.showNamesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showNamesToolStripMenuItem.Name = "showNamesToolStripMenuItem";
            this.showNamesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.showNamesToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.showNamesToolStripMenuItem.Text = "Show &Names";
            this.showNamesToolStripMenuItem.CheckedChanged += new System.EventHandler(this.showNamesToolStripMenuItem_CheckedChanged);
            // 
            // wrapNamesToolStripMenuItem
            // 
            this.wrapNamesToolStripMenuItem.Checked = true;
            this.wrapNamesToolStripMenuItem.CheckOnClick = true;
            this.wrapNamesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.wrapNamesToolStripMenuItem.Name = "wrapNamesToolStripMenuItem";
            this.wrapNamesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control)));
            this.wrapNamesToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.wrapNamesToolStripMenuItem.Text = "&Wrap Names";
            // 
            // orbitsToolStripMenuItem
            // 
            this.orbitsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showOrbitsToolStripMenuItem,
            this.showRadiaToolStripMenuItem,
            this.coloredOrbitsToolStripMenuItem});
            this.orbitsToolStripMenuItem.Name = "orbitsToolStripMenuItem";
            this.orbitsToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.orbitsToolStripMenuItem.Text = "&Orbits";
            // 
            // showOrbitsToolStripMenuItem
            // 
            this.showOrbitsToolStripMenuItem.Checked = true;
            this.showOrbitsToolStripMenuItem.CheckOnClick = true;
            this.showOrbitsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showOrbitsToolStripMenuItem.Name = "showOrbitsToolStripMenuItem";
            this.showOrbitsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.showOrbitsToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.showOrbitsToolStripMenuItem.Text = "Show &Orbits";
            // 
            // showRadiaToolStripMenuItem
            // 
            this.showRadiaToolStripMenuItem.Checked = true;
            this.showRadiaToolStripMenuItem.CheckOnClick = true;
            this.showRadiaToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showRadiaToolStripMenuItem.Name = "showRadiaToolStripMenuItem";
            this.showRadiaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.showRadiaToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.showRadiaToolStripMenuItem.Text = "Show &Radia";
            // 
            // coloredOrbitsToolStripMenuItem
            // 
            this.coloredOrbitsToolStripMenuItem.Checked = true;
            this.coloredOrbitsToolStripMenuItem.CheckOnClick = true;
            this.coloredOrbitsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.coloredOrbitsToolStripMenuItem.Name = "coloredOrbitsToolStripMenuItem";
            this.coloredOrbitsToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.coloredOrbitsToolStripMenuItem.Text = "&Colored Orbits";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.controlsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // controlsToolStripMenuItem
            // 
            this.controlsToolStripMenuItem.Name = "controlsToolStripMenuItem";
            this.controlsToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.controlsToolStripMenuItem.Text = "&Camera Controls...";
            this.controlsToolStripMenuItem.Click += new System.EventHandler(this.controlsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // saveSnapshotDialog
            // 
            this.saveSnapshotDialog.DefaultExt = "*.png";
            this.saveSnapshotDialog.FileName = "snapshot";
            this.saveSnapshotDialog.Filter = "PNG Image (*.png)|*.png";
            this.saveSnapshotDialog.SupportMultiDottedExtensions = true;
            this.saveSnapshotDialog.Title = "Save snapshot...";
            // 
            // exportEphemeridesDialog
            // 
            this.exportEphemeridesDialog.DefaultExt = "*.xml";
            this.exportEphemeridesDialog.FileName = "ephemerides.xml";
            this.exportEphemeridesDialog.Filter = "XML File (*.xml)|*.xml";
            this.exportEphemeridesDialog.SupportMultiDottedExtensions = true;
            this.exportEphemeridesDialog.Title = "Export ephemerides...";
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Checked = true;
            this.toolStripMenuItem15.CheckOnClick = true;
            this.toolStripMenuItem15.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem15.Size = new System.Drawing.Size(187, 22);
            this.toolStripMenuItem15.Text = "Show &Names";
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Checked = true;
            this.toolStripMenuItem16.CheckOnClick = true;
            this.toolStripMenuItem16.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem16.Size = new System.Drawing.Size(187, 22);
            this.toolStripMenuItem16.Text = "&Wrap Names";
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Checked = true;
            this.toolStripMenuItem18.CheckOnClick = true;
            this.toolStripMenuItem18.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem18.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItem18.Text = "Show &Orbits";
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Checked = true;
            this.toolStripMenuItem19.CheckOnClick = true;
            this.toolStripMenuItem19.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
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
            // lblConvertedTime
            // 
            this.lblConvertedTime.Location = new System.Drawing.Point(9, 72);
            this.lblConvertedTime.Name = "lblConvertedTime";
            this.lblConvertedTime.ReadOnly = true;
            this.lblConvertedTime.Size = new System.Drawing.Size(272, 20);
            this.lblConvertedTime.TabIndex = 5;
            this.lblConvertedTime.Text = "Input date and time and click Convert";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 604);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Helios";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ClientSizeChanged += new System.EventHandler(this.MainForm_ClientSizeChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.pcPages.ResumeLayout(false);
            this.tp3DView.ResumeLayout(false);
            this.tp3DView.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tpEphemerides.ResumeLayout(false);
            this.tpEphemerides.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edNumSteps)).EndInit();
            this.tpUtilities.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edLengthAU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLengthKM)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private WindowsAppFramework.RenderTargetUserControl renderTarget;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl pcPages;
        private System.Windows.Forms.TabPage tp3DView;
        private System.Windows.Forms.TabPage tpEphemerides;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miExit;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ToolStripMenuItem showVectorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showPolarsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem controlsToolStripMenuItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbFollow;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbLookAt;
        private System.Windows.Forms.CheckBox cbLookAway;
        private System.Windows.Forms.TabPage tpUtilities;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker cbDateTime;
        private System.Windows.Forms.Button btnConvertDateTime;
        private System.Windows.Forms.CheckBox cbUseCurrentTime;
        private System.Windows.Forms.ListView lvEphemerides;
        private System.Windows.Forms.ColumnHeader ch1;
        private System.Windows.Forms.ColumnHeader ch2;
        private System.Windows.Forms.ColumnHeader ch3;
        private System.Windows.Forms.ColumnHeader chDateTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbBody;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker cbStartDateTime;
        private System.Windows.Forms.NumericUpDown edNumSteps;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.TextBox edStep;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown edLengthAU;
        private System.Windows.Forms.NumericUpDown edLengthKM;
        private System.Windows.Forms.Button btnConvertLenAU;
        private System.Windows.Forms.Button btnConvertLenKM;
        private System.Windows.Forms.ComboBox cmbDisplay;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbSelectedBody;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripStatusLabel lblSimTimeLabel;
        private System.Windows.Forms.ToolStripMenuItem namesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showNamesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wrapNamesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem orbitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showOrbitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showRadiaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem coloredOrbitsToolStripMenuItem;
        private System.Windows.Forms.DateTimePicker cbSimStart;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.TextBox edSimStep;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RadioButton radFollowCam;
        private System.Windows.Forms.RadioButton radFreeCam;
        private System.Windows.Forms.ToolStripStatusLabel lblSimTime;
        private System.Windows.Forms.CheckBox cbStepOnly;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbOrbit;
        private System.Windows.Forms.RadioButton radOrbitCam;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbLocation;
        private System.Windows.Forms.Button btnResetViewport;
        private System.Windows.Forms.ToolStripMenuItem snapshotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportEphemeridesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.SaveFileDialog saveSnapshotDialog;
        private System.Windows.Forms.SaveFileDialog exportEphemeridesDialog;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addCelestialBodyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifyCelestialBodyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeCelestialBodyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.RadioButton radTopo;
        private System.Windows.Forms.RadioButton radGeoCam;
        private System.Windows.Forms.ComboBox cmbFrom;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox lblConvertedTime;
    }
}
