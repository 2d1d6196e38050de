namespace Quadatec.Almoazen.Client.Panels
{
    partial class UpdatePanel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblLastUpdated = new System.Windows.Forms.Label();
            this.btnUpdateData = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLastUpdated
            // 
            this.lblLastUpdated.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLastUpdated.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastUpdated.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(118)))), ((int)(((byte)(211)))));
            this.lblLastUpdated.Location = new System.Drawing.Point(46, 150);
            this.lblLastUpdated.Name = "lblLastUpdated";
            this.lblLastUpdated.Size = new System.Drawing.Size(500, 30);
            this.lblLastUpdated.TabIndex = 0;
            this.lblLastUpdated.Text = "Last updated: [Never]";
            this.lblLastUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnUpdateData
            // 
            this.btnUpdateData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUpdateData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(118)))), ((int)(((byte)(211)))));
            this.btnUpdateData.FlatAppearance.BorderSize = 0;
            this.btnUpdateData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateData.ForeColor = System.Drawing.Color.White;
            this.btnUpdateData.Location = new System.Drawing.Point(227, 220);
            this.btnUpdateData.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpdateData.Name = "btnUpdateData";
            this.btnUpdateData.Size = new System.Drawing.Size(138, 61);
            this.btnUpdateData.TabIndex = 1;
            this.btnUpdateData.Text = "Update Data";
            this.btnUpdateData.UseVisualStyleBackColor = false;
            this.btnUpdateData.Click += new System.EventHandler(this.BtnUpdateData_Click);
            // 
            // UpdatePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblLastUpdated);
            this.Controls.Add(this.btnUpdateData);
            this.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.Name = "UpdatePanel";
            this.Size = new System.Drawing.Size(592, 441);
            this.VisibleChanged += new System.EventHandler(this.UpdatePanel_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblLastUpdated;
        private System.Windows.Forms.Button btnUpdateData;
    }
}
