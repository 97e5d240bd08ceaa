namespace SchoolTimeTable
{
    partial class frmSubstitution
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
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblTeacher = new System.Windows.Forms.Label();
            this.cmbTeacher = new System.Windows.Forms.ComboBox();
            this.dgvSubstitution = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.colPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDivisionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubjectId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubstitute = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubstitution)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(20, 23);
            this.lblDate.Name = "lblDate";
            this.lblDate.AutoSize = true;
            this.lblDate.Text = "Date";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(70, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Size = new System.Drawing.Size(200, 20);
            // 
            // lblTeacher
            // 
            this.lblTeacher.Location = new System.Drawing.Point(300, 23);
            this.lblTeacher.Name = "lblTeacher";
            this.lblTeacher.AutoSize = true;
            this.lblTeacher.Text = "Teacher on leave";
            // 
            // cmbTeacher
            // 
            this.cmbTeacher.Location = new System.Drawing.Point(410, 20);
            this.cmbTeacher.Name = "cmbTeacher";
            this.cmbTeacher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTeacher.FormattingEnabled = true;
            this.cmbTeacher.Size = new System.Drawing.Size(200, 21);
            // 
            // dgvSubstitution
            // 
            this.dgvSubstitution.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubstitution.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPeriod,
            this.colClass,
            this.colSubject,
            this.colDivisionId,
            this.colSubjectId,
            this.colSubstitute});
            this.dgvSubstitution.Location = new System.Drawing.Point(20, 55);
            this.dgvSubstitution.Name = "dgvSubstitution";
            this.dgvSubstitution.AllowUserToAddRows = false;
            this.dgvSubstitution.AllowUserToDeleteRows = false;
            this.dgvSubstitution.Size = new System.Drawing.Size(740, 260);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(600, 330);
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(685, 330);
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // colPeriod
            // 
            this.colPeriod.HeaderText = "Period";
            this.colPeriod.Name = "colPeriod";
            this.colPeriod.ReadOnly = true;
            // 
            // colClass
            // 
            this.colClass.HeaderText = "Class";
            this.colClass.Name = "colClass";
            this.colClass.ReadOnly = true;
            // 
            // colSubject
            // 
            this.colSubject.HeaderText = "Subject";
            this.colSubject.Name = "colSubject";
            this.colSubject.ReadOnly = true;
            // 
            // colDivisionId
            // 
            this.colDivisionId.HeaderText = "Class Id";
            this.colDivisionId.Name = "colDivisionId";
            this.colDivisionId.Visible = false;
            // 
            // colSubjectId
            // 
            this.colSubjectId.HeaderText = "Subject Id";
            this.colSubjectId.Name = "colSubjectId";
            this.colSubjectId.Visible = false;
            // 
            // colSubstitute
            // 
            this.colSubstitute.HeaderText = "Substitute";
            this.colSubstitute.Name = "colSubstitute";
            this.colSubstitute.Width = 200;
            // 
            // frmSubstitution
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 370);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblTeacher);
            this.Controls.Add(this.cmbTeacher);
            this.Controls.Add(this.dgvSubstitution);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSubstitution";
            this.Text = "Substitution";
            this.Load += new System.EventHandler(this.frmSubstitution_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubstitution)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblTeacher;
        private System.Windows.Forms.ComboBox cmbTeacher;
        private System.Windows.Forms.DataGridView dgvSubstitution;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClass;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubject;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDivisionId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubjectId;
        private System.Windows.Forms.DataGridViewComboBoxColumn colSubstitute;
    }
}
