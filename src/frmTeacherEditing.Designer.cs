namespace SchoolTimeTable
{
    partial class frmTeacherEditing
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
            this.lblStatus = new System.Windows.Forms.Label();
            this.dgvTimetable = new System.Windows.Forms.DataGridView();
            this.dgvAllotment = new DataGridViewRowHeader();
            this.btnPlace = new System.Windows.Forms.Button();
            this.btnMove = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnLock = new System.Windows.Forms.Button();
            this.btnBlock = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimetable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllotment)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTeacher
            // 
            this.lblTeacher.Location = new System.Drawing.Point(20, 23);
            this.lblTeacher.Name = "lblTeacher";
            this.lblTeacher.AutoSize = true;
            this.lblTeacher.Text = "Teacher";
            // 
            // cmbTeacher
            // 
            this.cmbTeacher.Location = new System.Drawing.Point(90, 20);
            this.cmbTeacher.Name = "cmbTeacher";
            this.cmbTeacher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTeacher.FormattingEnabled = true;
            this.cmbTeacher.Size = new System.Drawing.Size(200, 21);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(310, 23);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.AutoSize = true;
            this.lblStatus.Text = "";
            // 
            // dgvTimetable
            // 
            this.dgvTimetable.Location = new System.Drawing.Point(20, 55);
            this.dgvTimetable.Name = "dgvTimetable";
            this.dgvTimetable.AllowUserToAddRows = false;
            this.dgvTimetable.AllowUserToDeleteRows = false;
            this.dgvTimetable.ReadOnly = true;
            this.dgvTimetable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTimetable.MultiSelect = false;
            this.dgvTimetable.Size = new System.Drawing.Size(640, 230);
            // 
            // dgvAllotment
            // 
            this.dgvAllotment.Location = new System.Drawing.Point(670, 55);
            this.dgvAllotment.Name = "dgvAllotment";
            this.dgvAllotment.AllowUserToAddRows = false;
            this.dgvAllotment.AllowUserToDeleteRows = false;
            this.dgvAllotment.ReadOnly = true;
            this.dgvAllotment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAllotment.MultiSelect = false;
            this.dgvAllotment.Size = new System.Drawing.Size(300, 230);
            // 
            // btnPlace
            // 
            this.btnPlace.Location = new System.Drawing.Point(20, 300);
            this.btnPlace.Name = "btnPlace";
            this.btnPlace.UseVisualStyleBackColor = true;
            this.btnPlace.Size = new System.Drawing.Size(75, 25);
            this.btnPlace.Text = "Place";
            this.btnPlace.Click += new System.EventHandler(this.btnPlace_Click);
            // 
            // btnMove
            // 
            this.btnMove.Location = new System.Drawing.Point(100, 300);
            this.btnMove.Name = "btnMove";
            this.btnMove.UseVisualStyleBackColor = true;
            this.btnMove.Size = new System.Drawing.Size(75, 25);
            this.btnMove.Text = "Move";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(180, 300);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Size = new System.Drawing.Size(75, 25);
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnLock
            // 
            this.btnLock.Location = new System.Drawing.Point(260, 300);
            this.btnLock.Name = "btnLock";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Size = new System.Drawing.Size(75, 25);
            this.btnLock.Text = "Lock";
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // btnBlock
            // 
            this.btnBlock.Location = new System.Drawing.Point(340, 300);
            this.btnBlock.Name = "btnBlock";
            this.btnBlock.UseVisualStyleBackColor = true;
            this.btnBlock.Size = new System.Drawing.Size(75, 25);
            this.btnBlock.Text = "Block";
            this.btnBlock.Click += new System.EventHandler(this.btnBlock_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(895, 300);
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmTeacherEditing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 340);
            this.Controls.Add(this.lblTeacher);
            this.Controls.Add(this.cmbTeacher);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.dgvTimetable);
            this.Controls.Add(this.dgvAllotment);
            this.Controls.Add(this.btnPlace);
            this.Controls.Add(this.btnMove);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnLock);
            this.Controls.Add(this.btnBlock);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmTeacherEditing";
            this.Text = "Manual Generation - Teacher Wise";
            this.Load += new System.EventHandler(this.frmTeacherEditing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimetable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllotment)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTeacher;
        private System.Windows.Forms.ComboBox cmbTeacher;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.DataGridView dgvTimetable;
        private DataGridViewRowHeader dgvAllotment;
        private System.Windows.Forms.Button btnPlace;
        private System.Windows.Forms.Button btnMove;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnLock;
        private System.Windows.Forms.Button btnBlock;
        private System.Windows.Forms.Button btnClose;
    }
}
