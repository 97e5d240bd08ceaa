namespace SchoolTimeTable
{
    partial class frmTeacherAllotment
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
            this.lblTeacher = new System.Windows.Forms.Label();
            this.cmbTeacher = new System.Windows.Forms.ComboBox();
            this.lblCharge = new System.Windows.Forms.Label();
            this.dgvTeacherAllotment = new DataGridViewDeleteKey();
            this.lblTotalPeriods = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClr = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.teacherClass = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.teacherSubject = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.teacherNoPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.teacherCharge = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.teacherLab = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.continuousPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeacherAllotment)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTeacher
            // 
            this.lblTeacher.Location = new System.Drawing.Point(20, 23);
            this.lblTeacher.Name = "lblTeacher";
            this.lblTeacher.AutoSize = true;
            this.lblTeacher.Text = "Teacher :";
            // 
            // cmbTeacher
            // 
            this.cmbTeacher.Location = new System.Drawing.Point(90, 20);
            this.cmbTeacher.Name = "cmbTeacher";
            this.cmbTeacher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTeacher.FormattingEnabled = true;
            this.cmbTeacher.Size = new System.Drawing.Size(220, 21);
            // 
            // lblCharge
            // 
            this.lblCharge.Location = new System.Drawing.Point(330, 23);
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.AutoSize = true;
            this.lblCharge.Text = "";
            // 
            // dgvTeacherAllotment
            // 
            this.dgvTeacherAllotment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTeacherAllotment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.teacherClass,
            this.teacherSubject,
            this.teacherNoPeriod,
            this.teacherCharge,
            this.teacherLab,
            this.continuousPeriod,
            this.SlNo});
            this.dgvTeacherAllotment.Location = new System.Drawing.Point(20, 55);
            this.dgvTeacherAllotment.Name = "dgvTeacherAllotment";
            this.dgvTeacherAllotment.Size = new System.Drawing.Size(740, 260);
            this.dgvTeacherAllotment.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTeacherAllotment_CellEndEdit);
            this.dgvTeacherAllotment.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvTeacherAllotment_UserDeletingRow);
            this.dgvTeacherAllotment.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvTeacherAllotment_UserDeletedRow);
            // 
            // lblTotalPeriods
            // 
            this.lblTotalPeriods.Location = new System.Drawing.Point(20, 328);
            this.lblTotalPeriods.Name = "lblTotalPeriods";
            this.lblTotalPeriods.AutoSize = true;
            this.lblTotalPeriods.Text = "Total :";
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(70, 328);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.AutoSize = true;
            this.lblTotal.Text = "";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(440, 330);
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(520, 330);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClr
            // 
            this.btnClr.Location = new System.Drawing.Point(600, 330);
            this.btnClr.Name = "btnClr";
            this.btnClr.UseVisualStyleBackColor = true;
            this.btnClr.Size = new System.Drawing.Size(75, 25);
            this.btnClr.Text = "Clear";
            this.btnClr.Click += new System.EventHandler(this.btnClr_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(680, 330);
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // teacherClass
            // 
            this.teacherClass.HeaderText = "Class";
            this.teacherClass.Name = "teacherClass";
            // 
            // teacherSubject
            // 
            this.teacherSubject.HeaderText = "Subject";
            this.teacherSubject.Name = "teacherSubject";
            // 
            // teacherNoPeriod
            // 
            this.teacherNoPeriod.HeaderText = "No of Period";
            this.teacherNoPeriod.Name = "teacherNoPeriod";
            this.teacherNoPeriod.MaxInputLength = 2;
            // 
            // teacherCharge
            // 
            this.teacherCharge.HeaderText = "Charge";
            this.teacherCharge.Name = "teacherCharge";
            // 
            // teacherLab
            // 
            this.teacherLab.HeaderText = "Lab Room";
            this.teacherLab.Name = "teacherLab";
            // 
            // continuousPeriod
            // 
            this.continuousPeriod.HeaderText = "Continuous Period";
            this.continuousPeriod.Name = "continuousPeriod";
            this.continuousPeriod.MaxInputLength = 1;
            // 
            // SlNo
            // 
            this.SlNo.HeaderText = "SlNo";
            this.SlNo.Name = "SlNo";
            this.SlNo.Visible = false;
            // 
            // frmTeacherAllotment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 370);
            this.Controls.Add(this.lblTeacher);
            this.Controls.Add(this.cmbTeacher);
            this.Controls.Add(this.lblCharge);
            this.Controls.Add(this.dgvTeacherAllotment);
            this.Controls.Add(this.lblTotalPeriods);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClr);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmTeacherAllotment";
            this.Text = "Teacher Allotment";
            this.Load += new System.EventHandler(this.frmTeacherAllotment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeacherAllotment)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTeacher;
        private System.Windows.Forms.ComboBox cmbTeacher;
        private System.Windows.Forms.Label lblCharge;
        private DataGridViewDeleteKey dgvTeacherAllotment;
        private System.Windows.Forms.Label lblTotalPeriods;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClr;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridViewComboBoxColumn teacherClass;
        private System.Windows.Forms.DataGridViewComboBoxColumn teacherSubject;
        private System.Windows.Forms.DataGridViewTextBoxColumn teacherNoPeriod;
        private System.Windows.Forms.DataGridViewCheckBoxColumn teacherCharge;
        private System.Windows.Forms.DataGridViewComboBoxColumn teacherLab;
        private System.Windows.Forms.DataGridViewTextBoxColumn continuousPeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn SlNo;
    }
}
