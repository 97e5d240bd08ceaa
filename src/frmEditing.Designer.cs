namespace SchoolTimeTable
{
    partial class frmEditing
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
            this.lblClass = new System.Windows.Forms.Label();
            this.cmbClass = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.dgvTimetable = new System.Windows.Forms.DataGridView();
            this.dgvAllotment = new DataGridViewRowHeader();
            this.btnPlace = new System.Windows.Forms.Button();
            this.btnMove = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnLock = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimetable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllotment)).BeginInit();
            this.SuspendLayout();
            // 
            // lblClass
            // 
            this.lblClass.Location = new System.Drawing.Point(20, 23);
            this.lblClass.Name = "lblClass";
            this.lblClass.AutoSize = true;
            this.lblClass.Text = "Class";
            // 
            // cmbClass
            // 
            this.cmbClass.Location = new System.Drawing.Point(90, 20);
            this.cmbClass.Name = "cmbClass";
            this.cmbClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClass.FormattingEnabled = true;
            this.cmbClass.Size = new System.Drawing.Size(200, 21);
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
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(895, 300);
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmEditing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 340);
            this.Controls.Add(this.lblClass);
            this.Controls.Add(this.cmbClass);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.dgvTimetable);
            this.Controls.Add(this.dgvAllotment);
            this.Controls.Add(this.btnPlace);
            this.Controls.Add(this.btnMove);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnLock);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmEditing";
            this.Text = "Manual Generation - Class Wise";
            this.Load += new System.EventHandler(this.frmEditing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimetable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllotment)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.ComboBox cmbClass;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.DataGridView dgvTimetable;
        private DataGridViewRowHeader dgvAllotment;
        private System.Windows.Forms.Button btnPlace;
        private System.Windows.Forms.Button btnMove;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnLock;
        private System.Windows.Forms.Button btnClose;
    }
}
