namespace SchoolTimeTable
{
    partial class frmLabBifurcation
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
            this.lblNoOfPeriods = new System.Windows.Forms.Label();
            this.txtNoOfPeriods = new System.Windows.Forms.TextBox();
            this.lblContinuousPeriods = new System.Windows.Forms.Label();
            this.txtContinuousPeriods = new System.Windows.Forms.TextBox();
            this.dgvGroups = new DataGridViewDeleteKey();
            this.dgvBifurcation = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.colDetailsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLab = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colSubject = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colTeacher = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBifurcation)).BeginInit();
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
            this.cmbClass.Location = new System.Drawing.Point(130, 20);
            this.cmbClass.Name = "cmbClass";
            this.cmbClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClass.FormattingEnabled = true;
            this.cmbClass.Size = new System.Drawing.Size(200, 21);
            // 
            // lblNoOfPeriods
            // 
            this.lblNoOfPeriods.Location = new System.Drawing.Point(20, 55);
            this.lblNoOfPeriods.Name = "lblNoOfPeriods";
            this.lblNoOfPeriods.AutoSize = true;
            this.lblNoOfPeriods.Text = "Periods";
            // 
            // txtNoOfPeriods
            // 
            this.txtNoOfPeriods.Location = new System.Drawing.Point(130, 52);
            this.txtNoOfPeriods.Name = "txtNoOfPeriods";
            this.txtNoOfPeriods.Size = new System.Drawing.Size(60, 20);
            // 
            // lblContinuousPeriods
            // 
            this.lblContinuousPeriods.Location = new System.Drawing.Point(20, 87);
            this.lblContinuousPeriods.Name = "lblContinuousPeriods";
            this.lblContinuousPeriods.AutoSize = true;
            this.lblContinuousPeriods.Text = "Continuous periods";
            // 
            // txtContinuousPeriods
            // 
            this.txtContinuousPeriods.Location = new System.Drawing.Point(130, 84);
            this.txtContinuousPeriods.Name = "txtContinuousPeriods";
            this.txtContinuousPeriods.Size = new System.Drawing.Size(60, 20);
            // 
            // dgvGroups
            // 
            this.dgvGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDetailsId,
            this.colLab,
            this.colSubject,
            this.colTeacher});
            this.dgvGroups.Location = new System.Drawing.Point(20, 120);
            this.dgvGroups.Name = "dgvGroups";
            this.dgvGroups.Size = new System.Drawing.Size(470, 200);
            // 
            // dgvBifurcation
            // 
            this.dgvBifurcation.Location = new System.Drawing.Point(510, 20);
            this.dgvBifurcation.Name = "dgvBifurcation";
            this.dgvBifurcation.AllowUserToAddRows = false;
            this.dgvBifurcation.AllowUserToDeleteRows = false;
            this.dgvBifurcation.ReadOnly = true;
            this.dgvBifurcation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBifurcation.Size = new System.Drawing.Size(330, 300);
            this.dgvBifurcation.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBifurcation_CellClick);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(520, 335);
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(600, 335);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(680, 335);
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Size = new System.Drawing.Size(75, 25);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(760, 335);
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // colDetailsId
            // 
            this.colDetailsId.HeaderText = "Id";
            this.colDetailsId.Name = "colDetailsId";
            this.colDetailsId.Visible = false;
            // 
            // colLab
            // 
            this.colLab.HeaderText = "Lab";
            this.colLab.Name = "colLab";
            this.colLab.Width = 120;
            // 
            // colSubject
            // 
            this.colSubject.HeaderText = "Subject";
            this.colSubject.Name = "colSubject";
            this.colSubject.Width = 140;
            // 
            // colTeacher
            // 
            this.colTeacher.HeaderText = "Teacher";
            this.colTeacher.Name = "colTeacher";
            this.colTeacher.Width = 140;
            // 
            // frmLabBifurcation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 375);
            this.Controls.Add(this.lblClass);
            this.Controls.Add(this.cmbClass);
            this.Controls.Add(this.lblNoOfPeriods);
            this.Controls.Add(this.txtNoOfPeriods);
            this.Controls.Add(this.lblContinuousPeriods);
            this.Controls.Add(this.txtContinuousPeriods);
            this.Controls.Add(this.dgvGroups);
            this.Controls.Add(this.dgvBifurcation);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmLabBifurcation";
            this.Text = "Lab Bifurcation";
            this.Load += new System.EventHandler(this.frmLabBifurcation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBifurcation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.ComboBox cmbClass;
        private System.Windows.Forms.Label lblNoOfPeriods;
        private System.Windows.Forms.TextBox txtNoOfPeriods;
        private System.Windows.Forms.Label lblContinuousPeriods;
        private System.Windows.Forms.TextBox txtContinuousPeriods;
        private DataGridViewDeleteKey dgvGroups;
        private System.Windows.Forms.DataGridView dgvBifurcation;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetailsId;
        private System.Windows.Forms.DataGridViewComboBoxColumn colLab;
        private System.Windows.Forms.DataGridViewComboBoxColumn colSubject;
        private System.Windows.Forms.DataGridViewComboBoxColumn colTeacher;
    }
}
