namespace Helios
{
    partial class ControlsForm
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
            this.lblControls = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblControls
            // 
            this.lblControls.Location = new System.Drawing.Point(12, 9);
            this.lblControls.Name = "lblControls";
            this.lblControls.Size = new System.Drawing.Size(380, 300);
            this.lblControls.TabIndex = 0;
            this.lblControls.Text = "Click the 3D view first, so that it takes the keys and the mouse wheel.\n\n" +
                "Free Camera\n" +
                "    W or Up, S or Down: move forward, back\n" +
                "    A or Left, D or Right: move left, right\n" +
                "    Q, E: move down, up (held keys speed up)\n" +
                "    Mouse drag: turn\n\n" +
                "Follow Camera\n" +
                "    Follows a body and looks at another one, or away from it\n\n" +
                "Orbit Camera\n" +
                "    Mouse drag: circle the body\n" +
                "    Mouse wheel: zoom in, out\n\n" +
                "Geocentric and Topocentric Camera\n" +
                "    Mouse drag: turn the view\n\n" +
                "Reset Current Camera restores the camera's first view.";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(317, 318);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // ControlsForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(404, 353);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblControls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ControlsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Camera Controls";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblControls;
        private System.Windows.Forms.Button btnOK;
    }
}
