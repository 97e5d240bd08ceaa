namespace SchoolTimeTable
{
    partial class rptFreeTeacherList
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
            this.lblDay = new System.Windows.Forms.Label();
            this.cmbDay = new System.Windows.Forms.ComboBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.cmbClass = new System.Windows.Forms.ComboBox();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.cmbPeriod = new System.Windows.Forms.ComboBox();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDay
            // 
            this.lblDay.Location = new System.Drawing.Point(20, 23);
            this.lblDay.Name = "lblDay";
            this.lblDay.AutoSize = true;
            this.lblDay.Text = "Day";
            // 
            // cmbDay
            // 
            this.cmbDay.Location = new System.Drawing.Point(51, 20);
            this.cmbDay.Name = "cmbDay";
            this.cmbDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay.FormattingEnabled = true;
            this.cmbDay.Size = new System.Drawing.Size(150, 21);
            // 
            // lblClass
            // 
            this.lblClass.Location = new System.Drawing.Point(221, 23);
            this.lblClass.Name = "lblClass";
            this.lblClass.AutoSize = true;
            this.lblClass.Text = "Class";
            // 
            // cmbClass
            // 
            this.cmbClass.Location = new System.Drawing.Point(266, 20);
            this.cmbClass.Name = "cmbClass";
            this.cmbClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClass.FormattingEnabled = true;
            this.cmbClass.Size = new System.Drawing.Size(150, 21);
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(510, 23);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Text = "Period";
            // 
            // cmbPeriod
            // 
            this.cmbPeriod.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cmbPeriod.Location = new System.Drawing.Point(560, 20);
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriod.FormattingEnabled = true;
            this.cmbPeriod.Size = new System.Drawing.Size(60, 21);
            // 
            // dgvReport
            // 
            this.dgvReport.Location = new System.Drawing.Point(20, 55);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.ReadOnly = true;
            this.dgvReport.Size = new System.Drawing.Size(840, 300);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(700, 365);
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Size = new System.Drawing.Size(75, 25);
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(785, 365);
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // rptFreeTeacherList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 400);
            this.Controls.Add(this.lblDay);
            this.Controls.Add(this.cmbDay);
            this.Controls.Add(this.lblClass);
            this.Controls.Add(this.cmbClass);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.cmbPeriod);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "rptFreeTeacherList";
            this.Text = "Free Teachers List";
            this.Load += new System.EventHandler(this.rptFreeTeacherList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblDay;
        private System.Windows.Forms.ComboBox cmbDay;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.ComboBox cmbClass;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.ComboBox cmbPeriod;
        private System.Windows.Forms.DataGridView dgvReport;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnClose;
    }
}
