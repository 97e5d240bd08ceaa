namespace SchoolTimeTable
{
    partial class frmSchoolDetails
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
            this.lblSchoolName = new System.Windows.Forms.Label();
            this.txtSchoolName = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblPhoneNo = new System.Windows.Forms.Label();
            this.txtPhoneNo = new System.Windows.Forms.TextBox();
            this.lblHeadmasterName = new System.Windows.Forms.Label();
            this.txtHeadmasterName = new System.Windows.Forms.TextBox();
            this.lblEmailId = new System.Windows.Forms.Label();
            this.txtEmailId = new System.Windows.Forms.TextBox();
            this.lblAcademicYear = new System.Windows.Forms.Label();
            this.txtAcademicYear = new System.Windows.Forms.TextBox();
            this.lblMorningPeriods = new System.Windows.Forms.Label();
            this.nudMorningPeriods = new System.Windows.Forms.NumericUpDown();
            this.lblWebsiteAddress = new System.Windows.Forms.Label();
            this.txtWebsiteAddress = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudMorningPeriods)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSchoolName
            // 
            this.lblSchoolName.AutoSize = true;
            this.lblSchoolName.Location = new System.Drawing.Point(20, 23);
            this.lblSchoolName.Name = "lblSchoolName";
            this.lblSchoolName.Text = "School Name";
            // 
            // txtSchoolName
            // 
            this.txtSchoolName.Location = new System.Drawing.Point(140, 20);
            this.txtSchoolName.Name = "txtSchoolName";
            this.txtSchoolName.Size = new System.Drawing.Size(220, 20);
            this.txtSchoolName.TabIndex = 0;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(20, 53);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "Address";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(140, 50);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(220, 20);
            this.txtAddress.TabIndex = 1;
            // 
            // lblPhoneNo
            // 
            this.lblPhoneNo.AutoSize = true;
            this.lblPhoneNo.Location = new System.Drawing.Point(20, 83);
            this.lblPhoneNo.Name = "lblPhoneNo";
            this.lblPhoneNo.Text = "Phone Number";
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.Location = new System.Drawing.Point(140, 80);
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Size = new System.Drawing.Size(220, 20);
            this.txtPhoneNo.TabIndex = 2;
            // 
            // lblHeadmasterName
            // 
            this.lblHeadmasterName.AutoSize = true;
            this.lblHeadmasterName.Location = new System.Drawing.Point(20, 113);
            this.lblHeadmasterName.Name = "lblHeadmasterName";
            this.lblHeadmasterName.Text = "Headmaster Name";
            // 
            // txtHeadmasterName
            // 
            this.txtHeadmasterName.Location = new System.Drawing.Point(140, 110);
            this.txtHeadmasterName.Name = "txtHeadmasterName";
            this.txtHeadmasterName.Size = new System.Drawing.Size(220, 20);
            this.txtHeadmasterName.TabIndex = 3;
            // 
            // lblEmailId
            // 
            this.lblEmailId.AutoSize = true;
            this.lblEmailId.Location = new System.Drawing.Point(20, 143);
            this.lblEmailId.Name = "lblEmailId";
            this.lblEmailId.Text = "Email ID";
            // 
            // txtEmailId
            // 
            this.txtEmailId.Location = new System.Drawing.Point(140, 140);
            this.txtEmailId.Name = "txtEmailId";
            this.txtEmailId.Size = new System.Drawing.Size(220, 20);
            this.txtEmailId.TabIndex = 4;
            // 
            // lblAcademicYear
            // 
            this.lblAcademicYear.AutoSize = true;
            this.lblAcademicYear.Location = new System.Drawing.Point(20, 173);
            this.lblAcademicYear.Name = "lblAcademicYear";
            this.lblAcademicYear.Text = "Academic Year";
            // 
            // txtAcademicYear
            // 
            this.txtAcademicYear.Location = new System.Drawing.Point(140, 170);
            this.txtAcademicYear.Name = "txtAcademicYear";
            this.txtAcademicYear.Size = new System.Drawing.Size(220, 20);
            this.txtAcademicYear.TabIndex = 5;
            // 
            // lblMorningPeriods
            // 
            this.lblMorningPeriods.AutoSize = true;
            this.lblMorningPeriods.Location = new System.Drawing.Point(20, 203);
            this.lblMorningPeriods.Name = "lblMorningPeriods";
            this.lblMorningPeriods.Text = "Morning Periods";
            // 
            // nudMorningPeriods
            // 
            this.nudMorningPeriods.Location = new System.Drawing.Point(140, 200);
            this.nudMorningPeriods.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.nudMorningPeriods.Name = "nudMorningPeriods";
            this.nudMorningPeriods.Size = new System.Drawing.Size(220, 20);
            this.nudMorningPeriods.TabIndex = 6;
            this.nudMorningPeriods.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // lblWebsiteAddress
            // 
            this.lblWebsiteAddress.AutoSize = true;
            this.lblWebsiteAddress.Location = new System.Drawing.Point(20, 233);
            this.lblWebsiteAddress.Name = "lblWebsiteAddress";
            this.lblWebsiteAddress.Text = "Web Address";
            // 
            // txtWebsiteAddress
            // 
            this.txtWebsiteAddress.Location = new System.Drawing.Point(140, 230);
            this.txtWebsiteAddress.Name = "txtWebsiteAddress";
            this.txtWebsiteAddress.Size = new System.Drawing.Size(220, 20);
            this.txtWebsiteAddress.TabIndex = 7;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(20, 263);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(140, 260);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(220, 20);
            this.txtDescription.TabIndex = 8;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(200, 300);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(285, 300);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSchoolDetails
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 345);
            this.Controls.Add(this.lblSchoolName);
            this.Controls.Add(this.txtSchoolName);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblPhoneNo);
            this.Controls.Add(this.txtPhoneNo);
            this.Controls.Add(this.lblHeadmasterName);
            this.Controls.Add(this.txtHeadmasterName);
            this.Controls.Add(this.lblEmailId);
            this.Controls.Add(this.txtEmailId);
            this.Controls.Add(this.lblAcademicYear);
            this.Controls.Add(this.txtAcademicYear);
            this.Controls.Add(this.lblMorningPeriods);
            this.Controls.Add(this.nudMorningPeriods);
            this.Controls.Add(this.lblWebsiteAddress);
            this.Controls.Add(this.txtWebsiteAddress);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSchoolDetails";
            this.Text = "Create School";
            ((System.ComponentModel.ISupportInitialize)(this.nudMorningPeriods)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSchoolName;
        private System.Windows.Forms.TextBox txtSchoolName;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblPhoneNo;
        private System.Windows.Forms.TextBox txtPhoneNo;
        private System.Windows.Forms.Label lblHeadmasterName;
        private System.Windows.Forms.TextBox txtHeadmasterName;
        private System.Windows.Forms.Label lblEmailId;
        private System.Windows.Forms.TextBox txtEmailId;
        private System.Windows.Forms.Label lblAcademicYear;
        private System.Windows.Forms.TextBox txtAcademicYear;
        private System.Windows.Forms.Label lblMorningPeriods;
        private System.Windows.Forms.NumericUpDown nudMorningPeriods;
        private System.Windows.Forms.Label lblWebsiteAddress;
        private System.Windows.Forms.TextBox txtWebsiteAddress;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
