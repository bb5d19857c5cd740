namespace HeliosEditor
{
    partial class OrbitForm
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
            this.lblCentral = new System.Windows.Forms.Label();
            this.cmbCentral = new System.Windows.Forms.ComboBox();
            this.lblOrbiting = new System.Windows.Forms.Label();
            this.cmbOrbiting = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCentral
            // 
            this.lblCentral.AutoSize = true;
            this.lblCentral.Location = new System.Drawing.Point(12, 15);
            this.lblCentral.Name = "lblCentral";
            this.lblCentral.Size = new System.Drawing.Size(82, 13);
            this.lblCentral.TabIndex = 0;
            this.lblCentral.Text = "Central body:";
            // 
            // cmbCentral
            // 
            this.cmbCentral.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCentral.FormattingEnabled = true;
            this.cmbCentral.Items.AddRange(new object[] {
            "(none)"});
            this.cmbCentral.Location = new System.Drawing.Point(96, 12);
            this.cmbCentral.Name = "cmbCentral";
            this.cmbCentral.Size = new System.Drawing.Size(176, 21);
            this.cmbCentral.TabIndex = 1;
            // 
            // lblOrbiting
            // 
            this.lblOrbiting.AutoSize = true;
            this.lblOrbiting.Location = new System.Drawing.Point(12, 42);
            this.lblOrbiting.Name = "lblOrbiting";
            this.lblOrbiting.Size = new System.Drawing.Size(88, 13);
            this.lblOrbiting.TabIndex = 2;
            this.lblOrbiting.Text = "Orbiting body:";
            // 
            // cmbOrbiting
            // 
            this.cmbOrbiting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrbiting.FormattingEnabled = true;
            this.cmbOrbiting.Location = new System.Drawing.Point(96, 39);
            this.cmbOrbiting.Name = "cmbOrbiting";
            this.cmbOrbiting.Size = new System.Drawing.Size(176, 21);
            this.cmbOrbiting.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(110, 73);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 73);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // OrbitForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 108);
            this.Controls.Add(this.lblCentral);
            this.Controls.Add(this.cmbCentral);
            this.Controls.Add(this.lblOrbiting);
            this.Controls.Add(this.cmbOrbiting);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OrbitForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Orbit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCentral;
        public System.Windows.Forms.ComboBox cmbCentral;
        private System.Windows.Forms.Label lblOrbiting;
        public System.Windows.Forms.ComboBox cmbOrbiting;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
