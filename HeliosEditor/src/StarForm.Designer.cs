namespace HeliosEditor
{
    partial class StarForm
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
            this.lblName = new System.Windows.Forms.Label();
            this.edName = new System.Windows.Forms.TextBox();
            this.lblBayerName = new System.Windows.Forms.Label();
            this.edBayerName = new System.Windows.Forms.TextBox();
            this.lblDistance = new System.Windows.Forms.Label();
            this.edDistance = new System.Windows.Forms.TextBox();
            this.lblRightAscension = new System.Windows.Forms.Label();
            this.edRightAscension = new System.Windows.Forms.TextBox();
            this.lblDeclination = new System.Windows.Forms.Label();
            this.edDeclination = new System.Windows.Forms.TextBox();
            this.lblAbsMagnitude = new System.Windows.Forms.Label();
            this.edAbsMagnitude = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(33, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // edName
            // 
            this.edName.Location = new System.Drawing.Point(132, 12);
            this.edName.Name = "edName";
            this.edName.Size = new System.Drawing.Size(160, 20);
            this.edName.TabIndex = 1;
            // 
            // lblBayerName
            // 
            this.lblBayerName.AutoSize = true;
            this.lblBayerName.Location = new System.Drawing.Point(12, 41);
            this.lblBayerName.Name = "lblBayerName";
            this.lblBayerName.Size = new System.Drawing.Size(70, 13);
            this.lblBayerName.TabIndex = 2;
            this.lblBayerName.Text = "Bayer name:";
            // 
            // edBayerName
            // 
            this.edBayerName.Location = new System.Drawing.Point(132, 38);
            this.edBayerName.Name = "edBayerName";
            this.edBayerName.Size = new System.Drawing.Size(160, 20);
            this.edBayerName.TabIndex = 3;
            // 
            // lblDistance
            // 
            this.lblDistance.AutoSize = true;
            this.lblDistance.Location = new System.Drawing.Point(12, 67);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Size = new System.Drawing.Size(88, 13);
            this.lblDistance.TabIndex = 4;
            this.lblDistance.Text = "Distance [ly]:";
            // 
            // edDistance
            // 
            this.edDistance.Location = new System.Drawing.Point(132, 64);
            this.edDistance.Name = "edDistance";
            this.edDistance.Size = new System.Drawing.Size(160, 20);
            this.edDistance.TabIndex = 5;
            // 
            // lblRightAscension
            // 
            this.lblRightAscension.AutoSize = true;
            this.lblRightAscension.Location = new System.Drawing.Point(12, 93);
            this.lblRightAscension.Name = "lblRightAscension";
            this.lblRightAscension.Size = new System.Drawing.Size(138, 13);
            this.lblRightAscension.TabIndex = 6;
            this.lblRightAscension.Text = "Right ascension [deg]:";
            // 
            // edRightAscension
            // 
            this.edRightAscension.Location = new System.Drawing.Point(132, 90);
            this.edRightAscension.Name = "edRightAscension";
            this.edRightAscension.Size = new System.Drawing.Size(160, 20);
            this.edRightAscension.TabIndex = 7;
            // 
            // lblDeclination
            // 
            this.lblDeclination.AutoSize = true;
            this.lblDeclination.Location = new System.Drawing.Point(12, 119);
            this.lblDeclination.Name = "lblDeclination";
            this.lblDeclination.Size = new System.Drawing.Size(113, 13);
            this.lblDeclination.TabIndex = 8;
            this.lblDeclination.Text = "Declination [deg]:";
            // 
            // edDeclination
            // 
            this.edDeclination.Location = new System.Drawing.Point(132, 116);
            this.edDeclination.Name = "edDeclination";
            this.edDeclination.Size = new System.Drawing.Size(160, 20);
            this.edDeclination.TabIndex = 9;
            // 
            // lblAbsMagnitude
            // 
            this.lblAbsMagnitude.AutoSize = true;
            this.lblAbsMagnitude.Location = new System.Drawing.Point(12, 145);
            this.lblAbsMagnitude.Name = "lblAbsMagnitude";
            this.lblAbsMagnitude.Size = new System.Drawing.Size(119, 13);
            this.lblAbsMagnitude.TabIndex = 10;
            this.lblAbsMagnitude.Text = "Absolute magnitude:";
            // 
            // edAbsMagnitude
            // 
            this.edAbsMagnitude.Location = new System.Drawing.Point(132, 142);
            this.edAbsMagnitude.Name = "edAbsMagnitude";
            this.edAbsMagnitude.Size = new System.Drawing.Size(160, 20);
            this.edAbsMagnitude.TabIndex = 11;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(130, 168);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(217, 168);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // StarForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(304, 191);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.edName);
            this.Controls.Add(this.lblBayerName);
            this.Controls.Add(this.edBayerName);
            this.Controls.Add(this.lblDistance);
            this.Controls.Add(this.edDistance);
            this.Controls.Add(this.lblRightAscension);
            this.Controls.Add(this.edRightAscension);
            this.Controls.Add(this.lblDeclination);
            this.Controls.Add(this.edDeclination);
            this.Controls.Add(this.lblAbsMagnitude);
            this.Controls.Add(this.edAbsMagnitude);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StarForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Star";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        public System.Windows.Forms.TextBox edName;
        private System.Windows.Forms.Label lblBayerName;
        public System.Windows.Forms.TextBox edBayerName;
        private System.Windows.Forms.Label lblDistance;
        public System.Windows.Forms.TextBox edDistance;
        private System.Windows.Forms.Label lblRightAscension;
        public System.Windows.Forms.TextBox edRightAscension;
        private System.Windows.Forms.Label lblDeclination;
        public System.Windows.Forms.TextBox edDeclination;
        private System.Windows.Forms.Label lblAbsMagnitude;
        public System.Windows.Forms.TextBox edAbsMagnitude;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
