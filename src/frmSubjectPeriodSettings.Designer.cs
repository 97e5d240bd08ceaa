namespace SchoolTimeTable
{
    partial class frmSubjectPeriodSettings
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
            this.lblRoom = new System.Windows.Forms.Label();
            this.cmbRoom = new System.Windows.Forms.ComboBox();
            this.dgvSubjectPeriod = new DataGridViewRowHeader();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnDeleteAll = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.colSubjectPeriodId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubject = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colNoOfPeriods = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubjectPeriod)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRoom
            // 
            this.lblRoom.Location = new System.Drawing.Point(20, 23);
            this.lblRoom.Name = "lblRoom";
            this.lblRoom.AutoSize = true;
            this.lblRoom.Text = "Class";
            // 
            // cmbRoom
            // 
            this.cmbRoom.Location = new System.Drawing.Point(90, 20);
            this.cmbRoom.Name = "cmbRoom";
            this.cmbRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoom.FormattingEnabled = true;
            this.cmbRoom.Size = new System.Drawing.Size(200, 21);
            // 
            // dgvSubjectPeriod
            // 
            this.dgvSubjectPeriod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubjectPeriod.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSubjectPeriodId,
            this.colSubject,
            this.colNoOfPeriods});
            this.dgvSubjectPeriod.AllowUserToDeleteRows = false;
            this.dgvSubjectPeriod.Location = new System.Drawing.Point(20, 55);
            this.dgvSubjectPeriod.Name = "dgvSubjectPeriod";
            this.dgvSubjectPeriod.Size = new System.Drawing.Size(400, 250);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(20, 315);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.AutoSize = true;
            this.lblTotal.Text = "";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(100, 340);
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(180, 340);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Location = new System.Drawing.Point(260, 340);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.UseVisualStyleBackColor = true;
            this.btnDeleteAll.Size = new System.Drawing.Size(80, 25);
            this.btnDeleteAll.Text = "Delete All";
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(345, 340);
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // colSubjectPeriodId
            // 
            this.colSubjectPeriodId.HeaderText = "Id";
            this.colSubjectPeriodId.Name = "colSubjectPeriodId";
            this.colSubjectPeriodId.Visible = false;
            // 
            // colSubject
            // 
            this.colSubject.HeaderText = "Subject";
            this.colSubject.Name = "colSubject";
            this.colSubject.Width = 220;
            // 
            // colNoOfPeriods
            // 
            this.colNoOfPeriods.HeaderText = "Periods";
            this.colNoOfPeriods.Name = "colNoOfPeriods";
            // 
            // frmSubjectPeriodSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 380);
            this.Controls.Add(this.lblRoom);
            this.Controls.Add(this.cmbRoom);
            this.Controls.Add(this.dgvSubjectPeriod);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSubjectPeriodSettings";
            this.Text = "Subject Period Settings";
            this.Load += new System.EventHandler(this.frmSubjectPeriodSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubjectPeriod)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblRoom;
        private System.Windows.Forms.ComboBox cmbRoom;
        private DataGridViewRowHeader dgvSubjectPeriod;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnDeleteAll;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubjectPeriodId;
        private System.Windows.Forms.DataGridViewComboBoxColumn colSubject;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNoOfPeriods;
    }
}
