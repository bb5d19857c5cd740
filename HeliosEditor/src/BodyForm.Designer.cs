namespace HeliosEditor
{
    partial class BodyForm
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
            this.lblTemplate = new System.Windows.Forms.Label();
            this.cmbTemplate = new System.Windows.Forms.ComboBox();
            this.lblDiameter = new System.Windows.Forms.Label();
            this.diameter = new System.Windows.Forms.TextBox();
            this.lblSemimajorAxis = new System.Windows.Forms.Label();
            this.semimajorAxis = new System.Windows.Forms.TextBox();
            this.lblSemimajorAxisPC = new System.Windows.Forms.Label();
            this.semimajorAxisPC = new System.Windows.Forms.TextBox();
            this.lblMeanAnomaly = new System.Windows.Forms.Label();
            this.meanAnomaly = new System.Windows.Forms.TextBox();
            this.lblMeanAnomalyPC = new System.Windows.Forms.Label();
            this.meanAnomalyPC = new System.Windows.Forms.TextBox();
            this.lblInclination = new System.Windows.Forms.Label();
            this.inclination = new System.Windows.Forms.TextBox();
            this.lblInclinationPC = new System.Windows.Forms.Label();
            this.inclinationPC = new System.Windows.Forms.TextBox();
            this.lblEccentricity = new System.Windows.Forms.Label();
            this.eccentricity = new System.Windows.Forms.TextBox();
            this.lblEccentricityPC = new System.Windows.Forms.Label();
            this.eccentricityPC = new System.Windows.Forms.TextBox();
            this.lblPeriapsisLongitude = new System.Windows.Forms.Label();
            this.periapsisLongitude = new System.Windows.Forms.TextBox();
            this.lblPeriapsisLongitudePC = new System.Windows.Forms.Label();
            this.periapsisLongitudePC = new System.Windows.Forms.TextBox();
            this.lblMeanLongitude = new System.Windows.Forms.Label();
            this.meanLongitude = new System.Windows.Forms.TextBox();
            this.lblMeanLongitudePC = new System.Windows.Forms.Label();
            this.meanLongitudePC = new System.Windows.Forms.TextBox();
            this.lblAscendingNodeLongitude = new System.Windows.Forms.Label();
            this.ascendingNodeLongitude = new System.Windows.Forms.TextBox();
            this.lblAscendingNodeLongitudePC = new System.Windows.Forms.Label();
            this.ascendingNodeLongitudePC = new System.Windows.Forms.TextBox();
            this.lblTermB = new System.Windows.Forms.Label();
            this.termB = new System.Windows.Forms.TextBox();
            this.lblTermC = new System.Windows.Forms.Label();
            this.termC = new System.Windows.Forms.TextBox();
            this.lblTermS = new System.Windows.Forms.Label();
            this.termS = new System.Windows.Forms.TextBox();
            this.lblTermF = new System.Windows.Forms.Label();
            this.termF = new System.Windows.Forms.TextBox();
            this.lblOrbitingPeriod = new System.Windows.Forms.Label();
            this.orbitingPeriod = new System.Windows.Forms.TextBox();
            this.lblRotationPeriod = new System.Windows.Forms.Label();
            this.rotationPeriod = new System.Windows.Forms.TextBox();
            this.lblJ2000Rotation = new System.Windows.Forms.Label();
            this.j2000Rotation = new System.Windows.Forms.TextBox();
            this.lblAxialTilt = new System.Windows.Forms.Label();
            this.axialTilt = new System.Windows.Forms.TextBox();
            this.lblOblateness = new System.Windows.Forms.Label();
            this.oblateness = new System.Windows.Forms.TextBox();
            this.lblOrbitColor = new System.Windows.Forms.Label();
            this.orbitColor = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Location = new System.Drawing.Point(12, 15);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(57, 13);
            this.lblTemplate.TabIndex = 0;
            this.lblTemplate.Text = "Template:";
            // 
            // cmbTemplate
            // 
            this.cmbTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTemplate.FormattingEnabled = true;
            this.cmbTemplate.Location = new System.Drawing.Point(72, 12);
            this.cmbTemplate.Name = "cmbTemplate";
            this.cmbTemplate.Size = new System.Drawing.Size(200, 21);
            this.cmbTemplate.TabIndex = 1;
            // 
            // lblDiameter
            // 
            this.lblDiameter.AutoSize = true;
            this.lblDiameter.Location = new System.Drawing.Point(12, 50);
            this.lblDiameter.Name = "lblDiameter";
            this.lblDiameter.Size = new System.Drawing.Size(88, 13);
            this.lblDiameter.TabIndex = 2;
            this.lblDiameter.Text = "Diameter [km]:";
            // 
            // diameter
            // 
            this.diameter.Location = new System.Drawing.Point(227, 47);
            this.diameter.Name = "diameter";
            this.diameter.Size = new System.Drawing.Size(100, 20);
            this.diameter.TabIndex = 3;
            // 
            // lblSemimajorAxis
            // 
            this.lblSemimajorAxis.AutoSize = true;
            this.lblSemimajorAxis.Location = new System.Drawing.Point(12, 76);
            this.lblSemimajorAxis.Name = "lblSemimajorAxis";
            this.lblSemimajorAxis.Size = new System.Drawing.Size(126, 13);
            this.lblSemimajorAxis.TabIndex = 4;
            this.lblSemimajorAxis.Text = "Semimajor axis [AU]:";
            // 
            // semimajorAxis
            // 
            this.semimajorAxis.Location = new System.Drawing.Point(227, 73);
            this.semimajorAxis.Name = "semimajorAxis";
            this.semimajorAxis.Size = new System.Drawing.Size(100, 20);
            this.semimajorAxis.TabIndex = 5;
            // 
            // lblSemimajorAxisPC
            // 
            this.lblSemimajorAxisPC.AutoSize = true;
            this.lblSemimajorAxisPC.Location = new System.Drawing.Point(12, 102);
            this.lblSemimajorAxisPC.Name = "lblSemimajorAxisPC";
            this.lblSemimajorAxisPC.Size = new System.Drawing.Size(200, 13);
            this.lblSemimajorAxisPC.TabIndex = 6;
            this.lblSemimajorAxisPC.Text = "Semimajor axis per century [AU]:";
            // 
            // semimajorAxisPC
            // 
            this.semimajorAxisPC.Location = new System.Drawing.Point(227, 99);
            this.semimajorAxisPC.Name = "semimajorAxisPC";
            this.semimajorAxisPC.Size = new System.Drawing.Size(100, 20);
            this.semimajorAxisPC.TabIndex = 7;
            // 
            // lblMeanAnomaly
            // 
            this.lblMeanAnomaly.AutoSize = true;
            this.lblMeanAnomaly.Location = new System.Drawing.Point(12, 128);
            this.lblMeanAnomaly.Name = "lblMeanAnomaly";
            this.lblMeanAnomaly.Size = new System.Drawing.Size(138, 13);
            this.lblMeanAnomaly.TabIndex = 8;
            this.lblMeanAnomaly.Text = "Mean anomaly [x 2 pi]:";
            // 
            // meanAnomaly
            // 
            this.meanAnomaly.Location = new System.Drawing.Point(227, 125);
            this.meanAnomaly.Name = "meanAnomaly";
            this.meanAnomaly.Size = new System.Drawing.Size(100, 20);
            this.meanAnomaly.TabIndex = 9;
            // 
            // lblMeanAnomalyPC
            // 
            this.lblMeanAnomalyPC.AutoSize = true;
            this.lblMeanAnomalyPC.Location = new System.Drawing.Point(12, 154);
            this.lblMeanAnomalyPC.Name = "lblMeanAnomalyPC";
            this.lblMeanAnomalyPC.Size = new System.Drawing.Size(212, 13);
            this.lblMeanAnomalyPC.TabIndex = 10;
            this.lblMeanAnomalyPC.Text = "Mean anomaly per century [x 2 pi]:";
            // 
            // meanAnomalyPC
            // 
            this.meanAnomalyPC.Location = new System.Drawing.Point(227, 151);
            this.meanAnomalyPC.Name = "meanAnomalyPC";
            this.meanAnomalyPC.Size = new System.Drawing.Size(100, 20);
            this.meanAnomalyPC.TabIndex = 11;
            // 
            // lblInclination
            // 
            this.lblInclination.AutoSize = true;
            this.lblInclination.Location = new System.Drawing.Point(12, 180);
            this.lblInclination.Name = "lblInclination";
            this.lblInclination.Size = new System.Drawing.Size(113, 13);
            this.lblInclination.TabIndex = 12;
            this.lblInclination.Text = "Inclination [deg]:";
            // 
            // inclination
            // 
            this.inclination.Location = new System.Drawing.Point(227, 177);
            this.inclination.Name = "inclination";
            this.inclination.Size = new System.Drawing.Size(100, 20);
            this.inclination.TabIndex = 13;
            // 
            // lblInclinationPC
            // 
            this.lblInclinationPC.AutoSize = true;
            this.lblInclinationPC.Location = new System.Drawing.Point(12, 206);
            this.lblInclinationPC.Name = "lblInclinationPC";
            this.lblInclinationPC.Size = new System.Drawing.Size(188, 13);
            this.lblInclinationPC.TabIndex = 14;
            this.lblInclinationPC.Text = "Inclination per century [deg]:";
            // 
            // inclinationPC
            // 
            this.inclinationPC.Location = new System.Drawing.Point(227, 203);
            this.inclinationPC.Name = "inclinationPC";
            this.inclinationPC.Size = new System.Drawing.Size(100, 20);
            this.inclinationPC.TabIndex = 15;
            // 
            // lblEccentricity
            // 
            this.lblEccentricity.AutoSize = true;
            this.lblEccentricity.Location = new System.Drawing.Point(12, 232);
            this.lblEccentricity.Name = "lblEccentricity";
            this.lblEccentricity.Size = new System.Drawing.Size(82, 13);
            this.lblEccentricity.TabIndex = 16;
            this.lblEccentricity.Text = "Eccentricity:";
            // 
            // eccentricity
            // 
            this.eccentricity.Location = new System.Drawing.Point(227, 229);
            this.eccentricity.Name = "eccentricity";
            this.eccentricity.Size = new System.Drawing.Size(100, 20);
            this.eccentricity.TabIndex = 17;
            // 
            // lblEccentricityPC
            // 
            this.lblEccentricityPC.AutoSize = true;
            this.lblEccentricityPC.Location = new System.Drawing.Point(12, 258);
            this.lblEccentricityPC.Name = "lblEccentricityPC";
            this.lblEccentricityPC.Size = new System.Drawing.Size(157, 13);
            this.lblEccentricityPC.TabIndex = 18;
            this.lblEccentricityPC.Text = "Eccentricity per century:";
            // 
            // eccentricityPC
            // 
            this.eccentricityPC.Location = new System.Drawing.Point(227, 255);
            this.eccentricityPC.Name = "eccentricityPC";
            this.eccentricityPC.Size = new System.Drawing.Size(100, 20);
            this.eccentricityPC.TabIndex = 19;
            // 
            // lblPeriapsisLongitude
            // 
            this.lblPeriapsisLongitude.AutoSize = true;
            this.lblPeriapsisLongitude.Location = new System.Drawing.Point(12, 284);
            this.lblPeriapsisLongitude.Name = "lblPeriapsisLongitude";
            this.lblPeriapsisLongitude.Size = new System.Drawing.Size(163, 13);
            this.lblPeriapsisLongitude.TabIndex = 20;
            this.lblPeriapsisLongitude.Text = "Periapsis longitude [deg]:";
            // 
            // periapsisLongitude
            // 
            this.periapsisLongitude.Location = new System.Drawing.Point(227, 281);
            this.periapsisLongitude.Name = "periapsisLongitude";
            this.periapsisLongitude.Size = new System.Drawing.Size(100, 20);
            this.periapsisLongitude.TabIndex = 21;
            // 
            // lblPeriapsisLongitudePC
            // 
            this.lblPeriapsisLongitudePC.AutoSize = true;
            this.lblPeriapsisLongitudePC.Location = new System.Drawing.Point(12, 310);
            this.lblPeriapsisLongitudePC.Name = "lblPeriapsisLongitudePC";
            this.lblPeriapsisLongitudePC.Size = new System.Drawing.Size(237, 13);
            this.lblPeriapsisLongitudePC.TabIndex = 22;
            this.lblPeriapsisLongitudePC.Text = "Periapsis longitude per century [deg]:";
            // 
            // periapsisLongitudePC
            // 
            this.periapsisLongitudePC.Location = new System.Drawing.Point(227, 307);
            this.periapsisLongitudePC.Name = "periapsisLongitudePC";
            this.periapsisLongitudePC.Size = new System.Drawing.Size(100, 20);
            this.periapsisLongitudePC.TabIndex = 23;
            // 
            // lblMeanLongitude
            // 
            this.lblMeanLongitude.AutoSize = true;
            this.lblMeanLongitude.Location = new System.Drawing.Point(12, 336);
            this.lblMeanLongitude.Name = "lblMeanLongitude";
            this.lblMeanLongitude.Size = new System.Drawing.Size(132, 13);
            this.lblMeanLongitude.TabIndex = 24;
            this.lblMeanLongitude.Text = "Mean longitude [deg]:";
            // 
            // meanLongitude
            // 
            this.meanLongitude.Location = new System.Drawing.Point(227, 333);
            this.meanLongitude.Name = "meanLongitude";
            this.meanLongitude.Size = new System.Drawing.Size(100, 20);
            this.meanLongitude.TabIndex = 25;
            // 
            // lblMeanLongitudePC
            // 
            this.lblMeanLongitudePC.AutoSize = true;
            this.lblMeanLongitudePC.Location = new System.Drawing.Point(12, 362);
            this.lblMeanLongitudePC.Name = "lblMeanLongitudePC";
            this.lblMeanLongitudePC.Size = new System.Drawing.Size(206, 13);
            this.lblMeanLongitudePC.TabIndex = 26;
            this.lblMeanLongitudePC.Text = "Mean longitude per century [deg]:";
            // 
            // meanLongitudePC
            // 
            this.meanLongitudePC.Location = new System.Drawing.Point(227, 359);
            this.meanLongitudePC.Name = "meanLongitudePC";
            this.meanLongitudePC.Size = new System.Drawing.Size(100, 20);
            this.meanLongitudePC.TabIndex = 27;
            // 
            // lblAscendingNodeLongitude
            // 
            this.lblAscendingNodeLongitude.AutoSize = true;
            this.lblAscendingNodeLongitude.Location = new System.Drawing.Point(347, 50);
            this.lblAscendingNodeLongitude.Name = "lblAscendingNodeLongitude";
            this.lblAscendingNodeLongitude.Size = new System.Drawing.Size(194, 13);
            this.lblAscendingNodeLongitude.TabIndex = 28;
            this.lblAscendingNodeLongitude.Text = "Ascending node longitude [deg]:";
            // 
            // ascendingNodeLongitude
            // 
            this.ascendingNodeLongitude.Location = new System.Drawing.Point(562, 47);
            this.ascendingNodeLongitude.Name = "ascendingNodeLongitude";
            this.ascendingNodeLongitude.Size = new System.Drawing.Size(100, 20);
            this.ascendingNodeLongitude.TabIndex = 29;
            // 
            // lblAscendingNodeLongitudePC
            // 
            this.lblAscendingNodeLongitudePC.AutoSize = true;
            this.lblAscendingNodeLongitudePC.Location = new System.Drawing.Point(347, 76);
            this.lblAscendingNodeLongitudePC.Name = "lblAscendingNodeLongitudePC";
            this.lblAscendingNodeLongitudePC.Size = new System.Drawing.Size(237, 13);
            this.lblAscendingNodeLongitudePC.TabIndex = 30;
            this.lblAscendingNodeLongitudePC.Text = "Asc. node longitude per century [deg]:";
            // 
            // ascendingNodeLongitudePC
            // 
            this.ascendingNodeLongitudePC.Location = new System.Drawing.Point(562, 73);
            this.ascendingNodeLongitudePC.Name = "ascendingNodeLongitudePC";
            this.ascendingNodeLongitudePC.Size = new System.Drawing.Size(100, 20);
            this.ascendingNodeLongitudePC.TabIndex = 31;
            // 
            // lblTermB
            // 
            this.lblTermB.AutoSize = true;
            this.lblTermB.Location = new System.Drawing.Point(347, 102);
            this.lblTermB.Name = "lblTermB";
            this.lblTermB.Size = new System.Drawing.Size(126, 13);
            this.lblTermB.TabIndex = 32;
            this.lblTermB.Text = "Perturbation term b:";
            // 
            // termB
            // 
            this.termB.Location = new System.Drawing.Point(562, 99);
            this.termB.Name = "termB";
            this.termB.Size = new System.Drawing.Size(100, 20);
            this.termB.TabIndex = 33;
            // 
            // lblTermC
            // 
            this.lblTermC.AutoSize = true;
            this.lblTermC.Location = new System.Drawing.Point(347, 128);
            this.lblTermC.Name = "lblTermC";
            this.lblTermC.Size = new System.Drawing.Size(126, 13);
            this.lblTermC.TabIndex = 34;
            this.lblTermC.Text = "Perturbation term c:";
            // 
            // termC
            // 
            this.termC.Location = new System.Drawing.Point(562, 125);
            this.termC.Name = "termC";
            this.termC.Size = new System.Drawing.Size(100, 20);
            this.termC.TabIndex = 35;
            // 
            // lblTermS
            // 
            this.lblTermS.AutoSize = true;
            this.lblTermS.Location = new System.Drawing.Point(347, 154);
            this.lblTermS.Name = "lblTermS";
            this.lblTermS.Size = new System.Drawing.Size(126, 13);
            this.lblTermS.TabIndex = 36;
            this.lblTermS.Text = "Perturbation term s:";
            // 
            // termS
            // 
            this.termS.Location = new System.Drawing.Point(562, 151);
            this.termS.Name = "termS";
            this.termS.Size = new System.Drawing.Size(100, 20);
            this.termS.TabIndex = 37;
            // 
            // lblTermF
            // 
            this.lblTermF.AutoSize = true;
            this.lblTermF.Location = new System.Drawing.Point(347, 180);
            this.lblTermF.Name = "lblTermF";
            this.lblTermF.Size = new System.Drawing.Size(126, 13);
            this.lblTermF.TabIndex = 38;
            this.lblTermF.Text = "Perturbation term f:";
            // 
            // termF
            // 
            this.termF.Location = new System.Drawing.Point(562, 177);
            this.termF.Name = "termF";
            this.termF.Size = new System.Drawing.Size(100, 20);
            this.termF.TabIndex = 39;
            // 
            // lblOrbitingPeriod
            // 
            this.lblOrbitingPeriod.AutoSize = true;
            this.lblOrbitingPeriod.Location = new System.Drawing.Point(347, 206);
            this.lblOrbitingPeriod.Name = "lblOrbitingPeriod";
            this.lblOrbitingPeriod.Size = new System.Drawing.Size(144, 13);
            this.lblOrbitingPeriod.TabIndex = 40;
            this.lblOrbitingPeriod.Text = "Orbiting period [days]:";
            // 
            // orbitingPeriod
            // 
            this.orbitingPeriod.Location = new System.Drawing.Point(562, 203);
            this.orbitingPeriod.Name = "orbitingPeriod";
            this.orbitingPeriod.Size = new System.Drawing.Size(100, 20);
            this.orbitingPeriod.TabIndex = 41;
            // 
            // lblRotationPeriod
            // 
            this.lblRotationPeriod.AutoSize = true;
            this.lblRotationPeriod.Location = new System.Drawing.Point(347, 232);
            this.lblRotationPeriod.Name = "lblRotationPeriod";
            this.lblRotationPeriod.Size = new System.Drawing.Size(144, 13);
            this.lblRotationPeriod.TabIndex = 42;
            this.lblRotationPeriod.Text = "Rotation period [days]:";
            // 
            // rotationPeriod
            // 
            this.rotationPeriod.Location = new System.Drawing.Point(562, 229);
            this.rotationPeriod.Name = "rotationPeriod";
            this.rotationPeriod.Size = new System.Drawing.Size(100, 20);
            this.rotationPeriod.TabIndex = 43;
            // 
            // lblJ2000Rotation
            // 
            this.lblJ2000Rotation.AutoSize = true;
            this.lblJ2000Rotation.Location = new System.Drawing.Point(347, 258);
            this.lblJ2000Rotation.Name = "lblJ2000Rotation";
            this.lblJ2000Rotation.Size = new System.Drawing.Size(150, 13);
            this.lblJ2000Rotation.TabIndex = 44;
            this.lblJ2000Rotation.Text = "Rotation at J2000 [deg]:";
            // 
            // j2000Rotation
            // 
            this.j2000Rotation.Location = new System.Drawing.Point(562, 255);
            this.j2000Rotation.Name = "j2000Rotation";
            this.j2000Rotation.Size = new System.Drawing.Size(100, 20);
            this.j2000Rotation.TabIndex = 45;
            // 
            // lblAxialTilt
            // 
            this.lblAxialTilt.AutoSize = true;
            this.lblAxialTilt.Location = new System.Drawing.Point(347, 284);
            this.lblAxialTilt.Name = "lblAxialTilt";
            this.lblAxialTilt.Size = new System.Drawing.Size(107, 13);
            this.lblAxialTilt.TabIndex = 46;
            this.lblAxialTilt.Text = "Axial tilt [deg]:";
            // 
            // axialTilt
            // 
            this.axialTilt.Location = new System.Drawing.Point(562, 281);
            this.axialTilt.Name = "axialTilt";
            this.axialTilt.Size = new System.Drawing.Size(100, 20);
            this.axialTilt.TabIndex = 47;
            // 
            // lblOblateness
            // 
            this.lblOblateness.AutoSize = true;
            this.lblOblateness.Location = new System.Drawing.Point(347, 310);
            this.lblOblateness.Name = "lblOblateness";
            this.lblOblateness.Size = new System.Drawing.Size(70, 13);
            this.lblOblateness.TabIndex = 48;
            this.lblOblateness.Text = "Oblateness:";
            // 
            // oblateness
            // 
            this.oblateness.Location = new System.Drawing.Point(562, 307);
            this.oblateness.Name = "oblateness";
            this.oblateness.Size = new System.Drawing.Size(100, 20);
            this.oblateness.TabIndex = 49;
            // 
            // lblOrbitColor
            // 
            this.lblOrbitColor.AutoSize = true;
            this.lblOrbitColor.Location = new System.Drawing.Point(347, 336);
            this.lblOrbitColor.Name = "lblOrbitColor";
            this.lblOrbitColor.Size = new System.Drawing.Size(126, 13);
            this.lblOrbitColor.TabIndex = 50;
            this.lblOrbitColor.Text = "Orbit color (r g b):";
            // 
            // orbitColor
            // 
            this.orbitColor.Location = new System.Drawing.Point(562, 333);
            this.orbitColor.Name = "orbitColor";
            this.orbitColor.Size = new System.Drawing.Size(100, 20);
            this.orbitColor.TabIndex = 51;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(508, 391);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 52;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(595, 391);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 53;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // BodyForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(682, 420);
            this.Controls.Add(this.lblTemplate);
            this.Controls.Add(this.cmbTemplate);
            this.Controls.Add(this.lblDiameter);
            this.Controls.Add(this.diameter);
            this.Controls.Add(this.lblSemimajorAxis);
            this.Controls.Add(this.semimajorAxis);
            this.Controls.Add(this.lblSemimajorAxisPC);
            this.Controls.Add(this.semimajorAxisPC);
            this.Controls.Add(this.lblMeanAnomaly);
            this.Controls.Add(this.meanAnomaly);
            this.Controls.Add(this.lblMeanAnomalyPC);
            this.Controls.Add(this.meanAnomalyPC);
            this.Controls.Add(this.lblInclination);
            this.Controls.Add(this.inclination);
            this.Controls.Add(this.lblInclinationPC);
            this.Controls.Add(this.inclinationPC);
            this.Controls.Add(this.lblEccentricity);
            this.Controls.Add(this.eccentricity);
            this.Controls.Add(this.lblEccentricityPC);
            this.Controls.Add(this.eccentricityPC);
            this.Controls.Add(this.lblPeriapsisLongitude);
            this.Controls.Add(this.periapsisLongitude);
            this.Controls.Add(this.lblPeriapsisLongitudePC);
            this.Controls.Add(this.periapsisLongitudePC);
            this.Controls.Add(this.lblMeanLongitude);
            this.Controls.Add(this.meanLongitude);
            this.Controls.Add(this.lblMeanLongitudePC);
            this.Controls.Add(this.meanLongitudePC);
            this.Controls.Add(this.lblAscendingNodeLongitude);
            this.Controls.Add(this.ascendingNodeLongitude);
            this.Controls.Add(this.lblAscendingNodeLongitudePC);
            this.Controls.Add(this.ascendingNodeLongitudePC);
            this.Controls.Add(this.lblTermB);
            this.Controls.Add(this.termB);
            this.Controls.Add(this.lblTermC);
            this.Controls.Add(this.termC);
            this.Controls.Add(this.lblTermS);
            this.Controls.Add(this.termS);
            this.Controls.Add(this.lblTermF);
            this.Controls.Add(this.termF);
            this.Controls.Add(this.lblOrbitingPeriod);
            this.Controls.Add(this.orbitingPeriod);
            this.Controls.Add(this.lblRotationPeriod);
            this.Controls.Add(this.rotationPeriod);
            this.Controls.Add(this.lblJ2000Rotation);
            this.Controls.Add(this.j2000Rotation);
            this.Controls.Add(this.lblAxialTilt);
            this.Controls.Add(this.axialTilt);
            this.Controls.Add(this.lblOblateness);
            this.Controls.Add(this.oblateness);
            this.Controls.Add(this.lblOrbitColor);
            this.Controls.Add(this.orbitColor);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BodyForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Celestial Body";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label lblTemplate;
        public System.Windows.Forms.ComboBox cmbTemplate;
        private System.Windows.Forms.Label lblDiameter;
        private System.Windows.Forms.TextBox diameter;
        private System.Windows.Forms.Label lblSemimajorAxis;
        private System.Windows.Forms.TextBox semimajorAxis;
        private System.Windows.Forms.Label lblSemimajorAxisPC;
        private System.Windows.Forms.TextBox semimajorAxisPC;
        private System.Windows.Forms.Label lblMeanAnomaly;
        private System.Windows.Forms.TextBox meanAnomaly;
        private System.Windows.Forms.Label lblMeanAnomalyPC;
        private System.Windows.Forms.TextBox meanAnomalyPC;
        private System.Windows.Forms.Label lblInclination;
        private System.Windows.Forms.TextBox inclination;
        private System.Windows.Forms.Label lblInclinationPC;
        private System.Windows.Forms.TextBox inclinationPC;
        private System.Windows.Forms.Label lblEccentricity;
        private System.Windows.Forms.TextBox eccentricity;
        private System.Windows.Forms.Label lblEccentricityPC;
        private System.Windows.Forms.TextBox eccentricityPC;
        private System.Windows.Forms.Label lblPeriapsisLongitude;
        private System.Windows.Forms.TextBox periapsisLongitude;
        private System.Windows.Forms.Label lblPeriapsisLongitudePC;
        private System.Windows.Forms.TextBox periapsisLongitudePC;
        private System.Windows.Forms.Label lblMeanLongitude;
        private System.Windows.Forms.TextBox meanLongitude;
        private System.Windows.Forms.Label lblMeanLongitudePC;
        private System.Windows.Forms.TextBox meanLongitudePC;
        private System.Windows.Forms.Label lblAscendingNodeLongitude;
        private System.Windows.Forms.TextBox ascendingNodeLongitude;
        private System.Windows.Forms.Label lblAscendingNodeLongitudePC;
        private System.Windows.Forms.TextBox ascendingNodeLongitudePC;
        private System.Windows.Forms.Label lblTermB;
        private System.Windows.Forms.TextBox termB;
        private System.Windows.Forms.Label lblTermC;
        private System.Windows.Forms.TextBox termC;
        private System.Windows.Forms.Label lblTermS;
        private System.Windows.Forms.TextBox termS;
        private System.Windows.Forms.Label lblTermF;
        private System.Windows.Forms.TextBox termF;
        private System.Windows.Forms.Label lblOrbitingPeriod;
        private System.Windows.Forms.TextBox orbitingPeriod;
        private System.Windows.Forms.Label lblRotationPeriod;
        private System.Windows.Forms.TextBox rotationPeriod;
        private System.Windows.Forms.Label lblJ2000Rotation;
        private System.Windows.Forms.TextBox j2000Rotation;
        private System.Windows.Forms.Label lblAxialTilt;
        private System.Windows.Forms.TextBox axialTilt;
        private System.Windows.Forms.Label lblOblateness;
        private System.Windows.Forms.TextBox oblateness;
        private System.Windows.Forms.Label lblOrbitColor;
        private System.Windows.Forms.TextBox orbitColor;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
