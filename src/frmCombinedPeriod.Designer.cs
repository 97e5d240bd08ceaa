namespace SchoolTimeTable
{
    partial class frmCombinedPeriod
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
            this.lblSubject = new System.Windows.Forms.Label();
            this.cmbSubject = new System.Windows.Forms.ComboBox();
            this.lblNoOfPeriods = new System.Windows.Forms.Label();
            this.txtNoOfPeriods = new System.Windows.Forms.TextBox();
            this.lblContinuousPeriods = new System.Windows.Forms.Label();
            this.txtContinuousPeriods = new System.Windows.Forms.TextBox();
            this.dgvClasses = new System.Windows.Forms.DataGridView();
            this.dgvCombined = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.colDivisionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClasses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCombined)).BeginInit();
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
            this.cmbTeacher.Location = new System.Drawing.Point(130, 20);
            this.cmbTeacher.Name = "cmbTeacher";
            this.cmbTeacher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTeacher.FormattingEnabled = true;
            this.cmbTeacher.Size = new System.Drawing.Size(200, 21);
            // 
            // lblSubject
            // 
            this.lblSubject.Location = new System.Drawing.Point(20, 55);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.AutoSize = true;
            this.lblSubject.Text = "Subject";
            // 
            // cmbSubject
            // 
            this.cmbSubject.Location = new System.Drawing.Point(130, 52);
            this.cmbSubject.Name = "cmbSubject";
            this.cmbSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubject.FormattingEnabled = true;
            this.cmbSubject.Size = new System.Drawing.Size(200, 21);
            // 
            // lblNoOfPeriods
            // 
            this.lblNoOfPeriods.Location = new System.Drawing.Point(20, 87);
            this.lblNoOfPeriods.Name = "lblNoOfPeriods";
            this.lblNoOfPeriods.AutoSize = true;
            this.lblNoOfPeriods.Text = "Periods";
            // 
            // txtNoOfPeriods
            // 
            this.txtNoOfPeriods.Location = new System.Drawing.Point(130, 84);
            this.txtNoOfPeriods.Name = "txtNoOfPeriods";
            this.txtNoOfPeriods.Size = new System.Drawing.Size(60, 20);
            // 
            // lblContinuousPeriods
            // 
            this.lblContinuousPeriods.Location = new System.Drawing.Point(20, 119);
            this.lblContinuousPeriods.Name = "lblContinuousPeriods";
            this.lblContinuousPeriods.AutoSize = true;
            this.lblContinuousPeriods.Text = "Continuous periods";
            // 
            // txtContinuousPeriods
            // 
            this.txtContinuousPeriods.Location = new System.Drawing.Point(130, 116);
            this.txtContinuousPeriods.Name = "txtContinuousPeriods";
            this.txtContinuousPeriods.Size = new System.Drawing.Size(60, 20);
            // 
            // dgvClasses
            // 
            this.dgvClasses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClasses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDivisionId,
            this.colSelect,
            this.colClass});
            this.dgvClasses.Location = new System.Drawing.Point(20, 150);
            this.dgvClasses.Name = "dgvClasses";
            this.dgvClasses.AllowUserToAddRows = false;
            this.dgvClasses.AllowUserToDeleteRows = false;
            this.dgvClasses.RowHeadersVisible = false;
            this.dgvClasses.Size = new System.Drawing.Size(310, 170);
            // 
            // dgvCombined
            // 
            this.dgvCombined.Location = new System.Drawing.Point(350, 20);
            this.dgvCombined.Name = "dgvCombined";
            this.dgvCombined.AllowUserToAddRows = false;
            this.dgvCombined.AllowUserToDeleteRows = false;
            this.dgvCombined.ReadOnly = true;
            this.dgvCombined.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCombined.Size = new System.Drawing.Size(430, 300);
            this.dgvCombined.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCombined_CellClick);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(460, 335);
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(540, 335);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(620, 335);
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Size = new System.Drawing.Size(75, 25);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(700, 335);
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // colDivisionId
            // 
            this.colDivisionId.HeaderText = "Id";
            this.colDivisionId.Name = "colDivisionId";
            this.colDivisionId.Visible = false;
            // 
            // colSelect
            // 
            this.colSelect.HeaderText = "";
            this.colSelect.Name = "colSelect";
            this.colSelect.Width = 30;
            // 
            // colClass
            // 
            this.colClass.HeaderText = "Class";
            this.colClass.Name = "colClass";
            this.colClass.ReadOnly = true;
            // 
            // frmCombinedPeriod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 375);
            this.Controls.Add(this.lblTeacher);
            this.Controls.Add(this.cmbTeacher);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.cmbSubject);
            this.Controls.Add(this.lblNoOfPeriods);
            this.Controls.Add(this.txtNoOfPeriods);
            this.Controls.Add(this.lblContinuousPeriods);
            this.Controls.Add(this.txtContinuousPeriods);
            this.Controls.Add(this.dgvClasses);
            this.Controls.Add(this.dgvCombined);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmCombinedPeriod";
            this.Text = "Combined Teacher/Subject";
            this.Load += new System.EventHandler(this.frmCombinedPeriod_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClasses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCombined)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTeacher;
        private System.Windows.Forms.ComboBox cmbTeacher;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.ComboBox cmbSubject;
        private System.Windows.Forms.Label lblNoOfPeriods;
        private System.Windows.Forms.TextBox txtNoOfPeriods;
        private System.Windows.Forms.Label lblContinuousPeriods;
        private System.Windows.Forms.TextBox txtContinuousPeriods;
        private System.Windows.Forms.DataGridView dgvClasses;
        private System.Windows.Forms.DataGridView dgvCombined;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDivisionId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClass;
    }
}
