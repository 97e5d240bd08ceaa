namespace SchoolTimeTable
{
    partial class frmMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnCreateSchool = new System.Windows.Forms.Button();
            this.btnSelectSchool = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCreateSchool
            // 
            this.btnCreateSchool.Location = new System.Drawing.Point(30, 25);
            this.btnCreateSchool.Name = "btnCreateSchool";
            this.btnCreateSchool.Size = new System.Drawing.Size(160, 40);
            this.btnCreateSchool.TabIndex = 0;
            this.btnCreateSchool.Text = "Create School";
            this.btnCreateSchool.UseVisualStyleBackColor = true;
            this.btnCreateSchool.Click += new System.EventHandler(this.btnCreateSchool_Click);
            // 
            // btnSelectSchool
            // 
            this.btnSelectSchool.Location = new System.Drawing.Point(30, 80);
            this.btnSelectSchool.Name = "btnSelectSchool";
            this.btnSelectSchool.Size = new System.Drawing.Size(160, 40);
            this.btnSelectSchool.TabIndex = 1;
            this.btnSelectSchool.Text = "Select School";
            this.btnSelectSchool.UseVisualStyleBackColor = true;
            this.btnSelectSchool.Click += new System.EventHandler(this.btnSelectSchool_Click);
            // 
            // frmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 145);
            this.Controls.Add(this.btnCreateSchool);
            this.Controls.Add(this.btnSelectSchool);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMenu";
            this.Text = "Menu";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnCreateSchool;
        private System.Windows.Forms.Button btnSelectSchool;
    }
}
