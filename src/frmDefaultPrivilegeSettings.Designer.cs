namespace SchoolTimeTable
{
    partial class frmDefaultPrivilegeSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDefaultPrivilegeSettings));
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.checkBox25 = new System.Windows.Forms.CheckBox();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.button19 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkBox32 = new System.Windows.Forms.CheckBox();
            this.tbpgeReport = new System.Windows.Forms.TabPage();
            this.btnReportsClose = new System.Windows.Forms.Button();
            this.btnReportsReset = new System.Windows.Forms.Button();
            this.btnReportsSave = new System.Windows.Forms.Button();
            this.gbxReport = new System.Windows.Forms.GroupBox();
            this.cbxSglClassTtbl = new System.Windows.Forms.CheckBox();
            this.cbxTeacherAddressDetails = new System.Windows.Forms.CheckBox();
            this.cbxExtraWorkTr = new System.Windows.Forms.CheckBox();
            this.cbxLeaveTeacher = new System.Windows.Forms.CheckBox();
            this.cbxSubstitutionList = new System.Windows.Forms.CheckBox();
            this.cbxFreeTeacher = new System.Windows.Forms.CheckBox();
            this.cbxWholeClsttblwTeacher = new System.Windows.Forms.CheckBox();
            this.cbxWholeClsttblwoTeacher = new System.Windows.Forms.CheckBox();
            this.cbxwholeTrttblwSub = new System.Windows.Forms.CheckBox();
            this.cbxWholeTrttblwoSub = new System.Windows.Forms.CheckBox();
            this.cbxLabTimetable = new System.Windows.Forms.CheckBox();
            this.cbxSglTrTimeTbl = new System.Windows.Forms.CheckBox();
            this.cbxClassTeacherList = new System.Windows.Forms.CheckBox();
            this.cbxSubWiseTrRpt = new System.Windows.Forms.CheckBox();
            this.cbxWAltmtDtlsTeacher = new System.Windows.Forms.CheckBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.cbxWAltmtDtlsClass = new System.Windows.Forms.CheckBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.cbxReport = new System.Windows.Forms.CheckBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.tbpgeSubstitution = new System.Windows.Forms.TabPage();
            this.btnSubstitutionClose = new System.Windows.Forms.Button();
            this.btnSubstitutionReset = new System.Windows.Forms.Button();
            this.btnSubstitutionSave = new System.Windows.Forms.Button();
            this.gbxSubstitution = new System.Windows.Forms.GroupBox();
            this.cbxGeneration = new System.Windows.Forms.CheckBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.tbpgetimetable = new System.Windows.Forms.TabPage();
            this.btnTimetableClose = new System.Windows.Forms.Button();
            this.btnTimetableReset = new System.Windows.Forms.Button();
            this.btnTimetableSave = new System.Windows.Forms.Button();
            this.gbxTimetable = new System.Windows.Forms.GroupBox();
            this.cbxManualGen = new System.Windows.Forms.CheckBox();
            this.cbxDeleteAll = new System.Windows.Forms.CheckBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cbxtimetblOnly = new System.Windows.Forms.CheckBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.cbxManualTeacher = new System.Windows.Forms.CheckBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.cbxManualClass = new System.Windows.Forms.CheckBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.cbxDelete = new System.Windows.Forms.CheckBox();
            this.cbxAutogen = new System.Windows.Forms.CheckBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.tbpgeAllotment = new System.Windows.Forms.TabPage();
            this.btnAllotmentClose = new System.Windows.Forms.Button();
            this.btnAllotmentReset = new System.Windows.Forms.Button();
            this.btnAllotmentSave = new System.Windows.Forms.Button();
            this.gbxAllotment = new System.Windows.Forms.GroupBox();
            this.cbxTeacherWise = new System.Windows.Forms.CheckBox();
            this.cbxClassWise = new System.Windows.Forms.CheckBox();
            this.cbxBifurcation = new System.Windows.Forms.CheckBox();
            this.cbxCombined = new System.Windows.Forms.CheckBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.tbpgeSettings = new System.Windows.Forms.TabPage();
            this.btnSettingsClose = new System.Windows.Forms.Button();
            this.btnSettingsReset = new System.Windows.Forms.Button();
            this.btnSettingsSave = new System.Windows.Forms.Button();
            this.gbxSettings = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbxTeacherOrder = new System.Windows.Forms.CheckBox();
            this.cbxTeacherDetails = new System.Windows.Forms.CheckBox();
            this.cbxSubjectDetails = new System.Windows.Forms.CheckBox();
            this.cbxDaySettings = new System.Windows.Forms.CheckBox();
            this.cbxDivisionOrder = new System.Windows.Forms.CheckBox();
            this.cbxRoomCategory = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbxRoomDetails = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbxSubjectPeriodSettings = new System.Windows.Forms.CheckBox();
            this.cbxGeneralSettings = new System.Windows.Forms.CheckBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tbpgeSchool = new System.Windows.Forms.TabPage();
            this.btnSchoolClose = new System.Windows.Forms.Button();
            this.btnSchoolReset = new System.Windows.Forms.Button();
            this.btnSchoolSave = new System.Windows.Forms.Button();
            this.gbxSchool = new System.Windows.Forms.GroupBox();
            this.cbxBackUp = new System.Windows.Forms.CheckBox();
            this.cbxDeleteSchool = new System.Windows.Forms.CheckBox();
            this.cbxEditSchool = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbctrlPrivilege = new System.Windows.Forms.TabControl();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.tbpgeReport.SuspendLayout();
            this.gbxReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.tbpgeSubstitution.SuspendLayout();
            this.gbxSubstitution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.tbpgetimetable.SuspendLayout();
            this.gbxTimetable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.tbpgeAllotment.SuspendLayout();
            this.gbxAllotment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tbpgeSettings.SuspendLayout();
            this.gbxSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tbpgeSchool.SuspendLayout();
            this.gbxSchool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tbctrlPrivilege.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(476, 377);
            this.button1.Margin = new System.Windows.Forms.Padding(10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "Close";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(381, 377);
            this.button2.Margin = new System.Windows.Forms.Padding(10);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "Reset";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(286, 377);
            this.button3.Margin = new System.Windows.Forms.Padding(10);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 5;
            this.button3.Text = "Save";
            this.button3.UseVisualStyleBackColor = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(231)))));
            this.groupBox2.Controls.Add(this.checkBox5);
            this.groupBox2.Controls.Add(this.checkBox6);
            this.groupBox2.Controls.Add(this.checkBox7);
            this.groupBox2.Controls.Add(this.checkBox8);
            this.groupBox2.Location = new System.Drawing.Point(99, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox2.Size = new System.Drawing.Size(452, 155);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "School";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(12, 95);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(68, 17);
            this.checkBox5.TabIndex = 8;
            this.checkBox5.Text = "Back Up";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(13, 72);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(93, 17);
            this.checkBox6.TabIndex = 7;
            this.checkBox6.Text = "Delete School";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(13, 49);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(92, 17);
            this.checkBox7.TabIndex = 6;
            this.checkBox7.Text = "Select School";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(13, 26);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(87, 17);
            this.checkBox8.TabIndex = 5;
            this.checkBox8.Text = "Creat School";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(13, 13);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(80, 80);
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button7.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.button7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.Location = new System.Drawing.Point(476, 377);
            this.button7.Margin = new System.Windows.Forms.Padding(10);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 10;
            this.button7.Text = "Close";
            this.button7.UseVisualStyleBackColor = false;
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.button8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button8.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.button8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button8.Location = new System.Drawing.Point(381, 377);
            this.button8.Margin = new System.Windows.Forms.Padding(10);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.TabIndex = 9;
            this.button8.Text = "Reset";
            this.button8.UseVisualStyleBackColor = false;
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.button9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button9.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.button9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button9.Location = new System.Drawing.Point(286, 377);
            this.button9.Margin = new System.Windows.Forms.Padding(10);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(75, 23);
            this.button9.TabIndex = 8;
            this.button9.Text = "Save";
            this.button9.UseVisualStyleBackColor = false;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(231)))));
            this.groupBox4.Controls.Add(this.panel4);
            this.groupBox4.Controls.Add(this.checkBox18);
            this.groupBox4.Controls.Add(this.checkBox19);
            this.groupBox4.Controls.Add(this.checkBox20);
            this.groupBox4.Controls.Add(this.checkBox21);
            this.groupBox4.Controls.Add(this.checkBox22);
            this.groupBox4.Controls.Add(this.checkBox23);
            this.groupBox4.Controls.Add(this.panel5);
            this.groupBox4.Controls.Add(this.checkBox24);
            this.groupBox4.Controls.Add(this.panel6);
            this.groupBox4.Controls.Add(this.checkBox25);
            this.groupBox4.Controls.Add(this.checkBox26);
            this.groupBox4.Location = new System.Drawing.Point(99, 13);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox4.Size = new System.Drawing.Size(452, 275);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "School";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.Location = new System.Drawing.Point(20, 42);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 168);
            this.panel4.TabIndex = 18;
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.Location = new System.Drawing.Point(60, 189);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(71, 17);
            this.checkBox18.TabIndex = 17;
            this.checkBox18.Text = "Teachers";
            this.checkBox18.UseVisualStyleBackColor = true;
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = true;
            this.checkBox19.Location = new System.Drawing.Point(60, 166);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(101, 17);
            this.checkBox19.TabIndex = 16;
            this.checkBox19.Text = "Teacher Details";
            this.checkBox19.UseVisualStyleBackColor = true;
            // 
            // checkBox20
            // 
            this.checkBox20.AutoSize = true;
            this.checkBox20.Location = new System.Drawing.Point(60, 143);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(97, 17);
            this.checkBox20.TabIndex = 15;
            this.checkBox20.Text = "Subject Details";
            this.checkBox20.UseVisualStyleBackColor = true;
            // 
            // checkBox21
            // 
            this.checkBox21.AutoSize = true;
            this.checkBox21.Location = new System.Drawing.Point(60, 120);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(86, 17);
            this.checkBox21.TabIndex = 14;
            this.checkBox21.Text = "Day Settings";
            this.checkBox21.UseVisualStyleBackColor = true;
            // 
            // checkBox22
            // 
            this.checkBox22.AutoSize = true;
            this.checkBox22.Location = new System.Drawing.Point(60, 97);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(92, 17);
            this.checkBox22.TabIndex = 13;
            this.checkBox22.Text = "Division Order";
            this.checkBox22.UseVisualStyleBackColor = true;
            // 
            // checkBox23
            // 
            this.checkBox23.AutoSize = true;
            this.checkBox23.Location = new System.Drawing.Point(60, 74);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(99, 17);
            this.checkBox23.TabIndex = 12;
            this.checkBox23.Text = "Room Category";
            this.checkBox23.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Silver;
            this.panel5.Location = new System.Drawing.Point(35, 58);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(21, 1);
            this.panel5.TabIndex = 11;
            // 
            // checkBox24
            // 
            this.checkBox24.AutoSize = true;
            this.checkBox24.Location = new System.Drawing.Point(60, 51);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new System.Drawing.Size(89, 17);
            this.checkBox24.TabIndex = 10;
            this.checkBox24.Text = "Room Details";
            this.checkBox24.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Silver;
            this.panel6.Location = new System.Drawing.Point(35, 41);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1, 18);
            this.panel6.TabIndex = 9;
            // 
            // checkBox25
            // 
            this.checkBox25.AutoSize = true;
            this.checkBox25.Location = new System.Drawing.Point(13, 211);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Size = new System.Drawing.Size(131, 17);
            this.checkBox25.TabIndex = 8;
            this.checkBox25.Text = "Subject Period Setting";
            this.checkBox25.UseVisualStyleBackColor = true;
            // 
            // checkBox26
            // 
            this.checkBox26.AutoSize = true;
            this.checkBox26.Location = new System.Drawing.Point(13, 26);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Size = new System.Drawing.Size(104, 17);
            this.checkBox26.TabIndex = 5;
            this.checkBox26.Text = "General Settings";
            this.checkBox26.UseVisualStyleBackColor = true;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(13, 13);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(80, 80);
            this.pictureBox5.TabIndex = 4;
            this.pictureBox5.TabStop = false;
            // 
            // button19
            // 
            this.button19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.button19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button19.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.button19.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.button19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button19.Location = new System.Drawing.Point(476, 377);
            this.button19.Margin = new System.Windows.Forms.Padding(10);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(75, 23);
            this.button19.TabIndex = 37;
            this.button19.Text = "Close";
            this.button19.UseVisualStyleBackColor = false;
            // 
            // button20
            // 
            this.button20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.button20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button20.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.button20.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.button20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button20.Location = new System.Drawing.Point(381, 377);
            this.button20.Margin = new System.Windows.Forms.Padding(10);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(75, 23);
            this.button20.TabIndex = 36;
            this.button20.Text = "Reset";
            this.button20.UseVisualStyleBackColor = false;
            // 
            // button21
            // 
            this.button21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.button21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button21.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.button21.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.button21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button21.Location = new System.Drawing.Point(286, 377);
            this.button21.Margin = new System.Windows.Forms.Padding(10);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(75, 23);
            this.button21.TabIndex = 35;
            this.button21.Text = "Save";
            this.button21.UseVisualStyleBackColor = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new System.Drawing.Point(13, 13);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(80, 80);
            this.pictureBox8.TabIndex = 3;
            this.pictureBox8.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(231)))));
            this.groupBox8.Controls.Add(this.checkBox32);
            this.groupBox8.Location = new System.Drawing.Point(99, 13);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox8.Size = new System.Drawing.Size(452, 158);
            this.groupBox8.TabIndex = 7;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Substitution";
            // 
            // checkBox32
            // 
            this.checkBox32.AutoSize = true;
            this.checkBox32.Location = new System.Drawing.Point(13, 26);
            this.checkBox32.Name = "checkBox32";
            this.checkBox32.Size = new System.Drawing.Size(78, 17);
            this.checkBox32.TabIndex = 5;
            this.checkBox32.Text = "Generation";
            this.checkBox32.UseVisualStyleBackColor = true;
            // 
            // tbpgeReport
            // 
            this.tbpgeReport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbpgeReport.BackgroundImage")));
            this.tbpgeReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbpgeReport.Controls.Add(this.btnReportsClose);
            this.tbpgeReport.Controls.Add(this.btnReportsReset);
            this.tbpgeReport.Controls.Add(this.btnReportsSave);
            this.tbpgeReport.Controls.Add(this.gbxReport);
            this.tbpgeReport.Controls.Add(this.pictureBox9);
            this.tbpgeReport.Location = new System.Drawing.Point(4, 22);
            this.tbpgeReport.Name = "tbpgeReport";
            this.tbpgeReport.Padding = new System.Windows.Forms.Padding(10);
            this.tbpgeReport.Size = new System.Drawing.Size(564, 514);
            this.tbpgeReport.TabIndex = 5;
            this.tbpgeReport.Text = "Reports";
            this.tbpgeReport.UseVisualStyleBackColor = true;
            // 
            // btnReportsClose
            // 
            this.btnReportsClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.btnReportsClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReportsClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.btnReportsClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.btnReportsClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReportsClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportsClose.Location = new System.Drawing.Point(476, 455);
            this.btnReportsClose.Margin = new System.Windows.Forms.Padding(10);
            this.btnReportsClose.Name = "btnReportsClose";
            this.btnReportsClose.Size = new System.Drawing.Size(75, 23);
            this.btnReportsClose.TabIndex = 40;
            this.btnReportsClose.Text = "Close";
            this.btnReportsClose.UseVisualStyleBackColor = false;
            this.btnReportsClose.Click += new System.EventHandler(this.btnReportsClose_Click);
            // 
            // btnReportsReset
            // 
            this.btnReportsReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.btnReportsReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReportsReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.btnReportsReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.btnReportsReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReportsReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportsReset.Location = new System.Drawing.Point(381, 455);
            this.btnReportsReset.Margin = new System.Windows.Forms.Padding(10);
            this.btnReportsReset.Name = "btnReportsReset";
            this.btnReportsReset.Size = new System.Drawing.Size(75, 23);
            this.btnReportsReset.TabIndex = 39;
            this.btnReportsReset.Text = "Reset";
            this.btnReportsReset.UseVisualStyleBackColor = false;
            this.btnReportsReset.Click += new System.EventHandler(this.btnReportsReset_Click);
            // 
            // btnReportsSave
            // 
            this.btnReportsSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.btnReportsSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReportsSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.btnReportsSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.btnReportsSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReportsSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportsSave.Location = new System.Drawing.Point(286, 455);
            this.btnReportsSave.Margin = new System.Windows.Forms.Padding(10);
            this.btnReportsSave.Name = "btnReportsSave";
            this.btnReportsSave.Size = new System.Drawing.Size(75, 23);
            this.btnReportsSave.TabIndex = 38;
            this.btnReportsSave.Text = "Save";
            this.btnReportsSave.UseVisualStyleBackColor = false;
            this.btnReportsSave.Click += new System.EventHandler(this.btnReportsSave_Click);
            // 
            // gbxReport
            // 
            this.gbxReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(231)))));
            this.gbxReport.Controls.Add(this.cbxSglClassTtbl);
            this.gbxReport.Controls.Add(this.cbxTeacherAddressDetails);
            this.gbxReport.Controls.Add(this.cbxExtraWorkTr);
            this.gbxReport.Controls.Add(this.cbxLeaveTeacher);
            this.gbxReport.Controls.Add(this.cbxSubstitutionList);
            this.gbxReport.Controls.Add(this.cbxFreeTeacher);
            this.gbxReport.Controls.Add(this.cbxWholeClsttblwTeacher);
            this.gbxReport.Controls.Add(this.cbxWholeClsttblwoTeacher);
            this.gbxReport.Controls.Add(this.cbxwholeTrttblwSub);
            this.gbxReport.Controls.Add(this.cbxWholeTrttblwoSub);
            this.gbxReport.Controls.Add(this.cbxLabTimetable);
            this.gbxReport.Controls.Add(this.cbxSglTrTimeTbl);
            this.gbxReport.Controls.Add(this.cbxClassTeacherList);
            this.gbxReport.Controls.Add(this.cbxSubWiseTrRpt);
            this.gbxReport.Controls.Add(this.cbxWAltmtDtlsTeacher);
            this.gbxReport.Controls.Add(this.panel14);
            this.gbxReport.Controls.Add(this.cbxWAltmtDtlsClass);
            this.gbxReport.Controls.Add(this.panel15);
            this.gbxReport.Controls.Add(this.cbxReport);
            this.gbxReport.Location = new System.Drawing.Point(99, 13);
            this.gbxReport.Name = "gbxReport";
            this.gbxReport.Padding = new System.Windows.Forms.Padding(10);
            this.gbxReport.Size = new System.Drawing.Size(452, 401);
            this.gbxReport.TabIndex = 6;
            this.gbxReport.TabStop = false;
            this.gbxReport.Text = "Settings";
            // 
            // cbxSglClassTtbl
            // 
            this.cbxSglClassTtbl.AutoSize = true;
            this.cbxSglClassTtbl.Location = new System.Drawing.Point(60, 177);
            this.cbxSglClassTtbl.Name = "cbxSglClassTtbl";
            this.cbxSglClassTtbl.Size = new System.Drawing.Size(132, 17);
            this.cbxSglClassTtbl.TabIndex = 26;
            this.cbxSglClassTtbl.Text = "Single Class Timetable";
            this.cbxSglClassTtbl.UseVisualStyleBackColor = true;
            this.cbxSglClassTtbl.CheckedChanged += new System.EventHandler(this.cbxSglClassTtbl_CheckedChanged);
            // 
            // cbxTeacherAddressDetails
            // 
            this.cbxTeacherAddressDetails.AutoSize = true;
            this.cbxTeacherAddressDetails.Location = new System.Drawing.Point(60, 117);
            this.cbxTeacherAddressDetails.Name = "cbxTeacherAddressDetails";
            this.cbxTeacherAddressDetails.Size = new System.Drawing.Size(142, 17);
            this.cbxTeacherAddressDetails.TabIndex = 25;
            this.cbxTeacherAddressDetails.Text = "Teacher Address Details";
            this.cbxTeacherAddressDetails.UseVisualStyleBackColor = true;
            this.cbxTeacherAddressDetails.CheckedChanged += new System.EventHandler(this.cbxTeacherAddressDetails_CheckedChanged);
            // 
            // cbxExtraWorkTr
            // 
            this.cbxExtraWorkTr.AutoSize = true;
            this.cbxExtraWorkTr.Location = new System.Drawing.Point(60, 378);
            this.cbxExtraWorkTr.Name = "cbxExtraWorkTr";
            this.cbxExtraWorkTr.Size = new System.Drawing.Size(160, 17);
            this.cbxExtraWorkTr.TabIndex = 24;
            this.cbxExtraWorkTr.Text = "Extra Work Teacher Report ";
            this.cbxExtraWorkTr.UseVisualStyleBackColor = true;
            this.cbxExtraWorkTr.CheckedChanged += new System.EventHandler(this.cbxExtraWorkTr_CheckedChanged);
            // 
            // cbxLeaveTeacher
            // 
            this.cbxLeaveTeacher.AutoSize = true;
            this.cbxLeaveTeacher.Location = new System.Drawing.Point(60, 355);
            this.cbxLeaveTeacher.Name = "cbxLeaveTeacher";
            this.cbxLeaveTeacher.Size = new System.Drawing.Size(134, 17);
            this.cbxLeaveTeacher.TabIndex = 23;
            this.cbxLeaveTeacher.Text = "Leave Teacher Report";
            this.cbxLeaveTeacher.UseVisualStyleBackColor = true;
            this.cbxLeaveTeacher.CheckedChanged += new System.EventHandler(this.cbxLeaveTeacher_CheckedChanged);
            // 
            // cbxSubstitutionList
            // 
            this.cbxSubstitutionList.AutoSize = true;
            this.cbxSubstitutionList.Location = new System.Drawing.Point(60, 332);
            this.cbxSubstitutionList.Name = "cbxSubstitutionList";
            this.cbxSubstitutionList.Size = new System.Drawing.Size(100, 17);
            this.cbxSubstitutionList.TabIndex = 22;
            this.cbxSubstitutionList.Text = "Substitution List";
            this.cbxSubstitutionList.UseVisualStyleBackColor = true;
            this.cbxSubstitutionList.CheckedChanged += new System.EventHandler(this.cbxSubstitutionList_CheckedChanged);
            // 
            // cbxFreeTeacher
            // 
            this.cbxFreeTeacher.AutoSize = true;
            this.cbxFreeTeacher.Location = new System.Drawing.Point(60, 309);
            this.cbxFreeTeacher.Name = "cbxFreeTeacher";
            this.cbxFreeTeacher.Size = new System.Drawing.Size(109, 17);
            this.cbxFreeTeacher.TabIndex = 21;
            this.cbxFreeTeacher.Text = "Free Teacher List";
            this.cbxFreeTeacher.UseVisualStyleBackColor = true;
            this.cbxFreeTeacher.CheckedChanged += new System.EventHandler(this.cbxFreeTeacher_CheckedChanged);
            // 
            // cbxWholeClsttblwTeacher
            // 
            this.cbxWholeClsttblwTeacher.AutoSize = true;
            this.cbxWholeClsttblwTeacher.Location = new System.Drawing.Point(60, 286);
            this.cbxWholeClsttblwTeacher.Name = "cbxWholeClsttblwTeacher";
            this.cbxWholeClsttblwTeacher.Size = new System.Drawing.Size(205, 17);
            this.cbxWholeClsttblwTeacher.TabIndex = 20;
            this.cbxWholeClsttblwTeacher.Text = "Whole Class Timetable—With Teacher";
            this.cbxWholeClsttblwTeacher.UseVisualStyleBackColor = true;
            this.cbxWholeClsttblwTeacher.CheckedChanged += new System.EventHandler(this.cbxWholeClsttblwTeacher_CheckedChanged);
            // 
            // cbxWholeClsttblwoTeacher
            // 
            this.cbxWholeClsttblwoTeacher.AutoSize = true;
            this.cbxWholeClsttblwoTeacher.Location = new System.Drawing.Point(60, 263);
            this.cbxWholeClsttblwoTeacher.Name = "cbxWholeClsttblwoTeacher";
            this.cbxWholeClsttblwoTeacher.Size = new System.Drawing.Size(220, 17);
            this.cbxWholeClsttblwoTeacher.TabIndex = 19;
            this.cbxWholeClsttblwoTeacher.Text = "Whole Class Timetable—Without Teacher";
            this.cbxWholeClsttblwoTeacher.UseVisualStyleBackColor = true;
            this.cbxWholeClsttblwoTeacher.CheckedChanged += new System.EventHandler(this.cbxWholeClsttblwoTeacher_CheckedChanged);
            // 
            // cbxwholeTrttblwSub
            // 
            this.cbxwholeTrttblwSub.AutoSize = true;
            this.cbxwholeTrttblwSub.Location = new System.Drawing.Point(60, 240);
            this.cbxwholeTrttblwSub.Name = "cbxwholeTrttblwSub";
            this.cbxwholeTrttblwSub.Size = new System.Drawing.Size(216, 17);
            this.cbxwholeTrttblwSub.TabIndex = 18;
            this.cbxwholeTrttblwSub.Text = "Whole Teacher Timetable—With Subject";
            this.cbxwholeTrttblwSub.UseVisualStyleBackColor = true;
            this.cbxwholeTrttblwSub.CheckedChanged += new System.EventHandler(this.cbxwholeTrttblwSub_CheckedChanged);
            // 
            // cbxWholeTrttblwoSub
            // 
            this.cbxWholeTrttblwoSub.AutoSize = true;
            this.cbxWholeTrttblwoSub.Location = new System.Drawing.Point(60, 217);
            this.cbxWholeTrttblwoSub.Name = "cbxWholeTrttblwoSub";
            this.cbxWholeTrttblwoSub.Size = new System.Drawing.Size(231, 17);
            this.cbxWholeTrttblwoSub.TabIndex = 17;
            this.cbxWholeTrttblwoSub.Text = "Whole Teacher Timetable—Without Subject";
            this.cbxWholeTrttblwoSub.UseVisualStyleBackColor = true;
            this.cbxWholeTrttblwoSub.CheckedChanged += new System.EventHandler(this.cbxWholeTrttblwoSub_CheckedChanged);
            // 
            // cbxLabTimetable
            // 
            this.cbxLabTimetable.AutoSize = true;
            this.cbxLabTimetable.Location = new System.Drawing.Point(60, 196);
            this.cbxLabTimetable.Name = "cbxLabTimetable";
            this.cbxLabTimetable.Size = new System.Drawing.Size(93, 17);
            this.cbxLabTimetable.TabIndex = 16;
            this.cbxLabTimetable.Text = "Lab Timetable";
            this.cbxLabTimetable.UseVisualStyleBackColor = true;
            this.cbxLabTimetable.CheckedChanged += new System.EventHandler(this.cbxLabTimetable_CheckedChanged);
            // 
            // cbxSglTrTimeTbl
            // 
            this.cbxSglTrTimeTbl.AutoSize = true;
            this.cbxSglTrTimeTbl.Location = new System.Drawing.Point(60, 159);
            this.cbxSglTrTimeTbl.Name = "cbxSglTrTimeTbl";
            this.cbxSglTrTimeTbl.Size = new System.Drawing.Size(147, 17);
            this.cbxSglTrTimeTbl.TabIndex = 15;
            this.cbxSglTrTimeTbl.Text = "Single Teacher Timetable";
            this.cbxSglTrTimeTbl.UseVisualStyleBackColor = true;
            this.cbxSglTrTimeTbl.CheckedChanged += new System.EventHandler(this.cbxSglTrTimeTbl_CheckedChanged);
            // 
            // cbxClassTeacherList
            // 
            this.cbxClassTeacherList.AutoSize = true;
            this.cbxClassTeacherList.Location = new System.Drawing.Point(60, 138);
            this.cbxClassTeacherList.Name = "cbxClassTeacherList";
            this.cbxClassTeacherList.Size = new System.Drawing.Size(118, 17);
            this.cbxClassTeacherList.TabIndex = 14;
            this.cbxClassTeacherList.Text = "Class Teachers List";
            this.cbxClassTeacherList.UseVisualStyleBackColor = true;
            this.cbxClassTeacherList.CheckedChanged += new System.EventHandler(this.cbxClassTeacherList_CheckedChanged);
            // 
            // cbxSubWiseTrRpt
            // 
            this.cbxSubWiseTrRpt.AutoSize = true;
            this.cbxSubWiseTrRpt.Location = new System.Drawing.Point(60, 97);
            this.cbxSubWiseTrRpt.Name = "cbxSubWiseTrRpt";
            this.cbxSubWiseTrRpt.Size = new System.Drawing.Size(167, 17);
            this.cbxSubWiseTrRpt.TabIndex = 13;
            this.cbxSubWiseTrRpt.Text = "Subject Wise Teacher Report";
            this.cbxSubWiseTrRpt.UseVisualStyleBackColor = true;
            this.cbxSubWiseTrRpt.CheckedChanged += new System.EventHandler(this.cbxSubWiseTrRpt_CheckedChanged);
            // 
            // cbxWAltmtDtlsTeacher
            // 
            this.cbxWAltmtDtlsTeacher.AutoSize = true;
            this.cbxWAltmtDtlsTeacher.Location = new System.Drawing.Point(60, 74);
            this.cbxWAltmtDtlsTeacher.Name = "cbxWAltmtDtlsTeacher";
            this.cbxWAltmtDtlsTeacher.Size = new System.Drawing.Size(197, 17);
            this.cbxWAltmtDtlsTeacher.TabIndex = 12;
            this.cbxWAltmtDtlsTeacher.Text = "Work Allotment Details—For Teacher";
            this.cbxWAltmtDtlsTeacher.UseVisualStyleBackColor = true;
            this.cbxWAltmtDtlsTeacher.CheckedChanged += new System.EventHandler(this.cbxWAltmtDtlsTeacher_CheckedChanged);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Silver;
            this.panel14.Location = new System.Drawing.Point(35, 58);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(21, 1);
            this.panel14.TabIndex = 11;
            // 
            // cbxWAltmtDtlsClass
            // 
            this.cbxWAltmtDtlsClass.AutoSize = true;
            this.cbxWAltmtDtlsClass.Location = new System.Drawing.Point(60, 51);
            this.cbxWAltmtDtlsClass.Name = "cbxWAltmtDtlsClass";
            this.cbxWAltmtDtlsClass.Size = new System.Drawing.Size(182, 17);
            this.cbxWAltmtDtlsClass.TabIndex = 10;
            this.cbxWAltmtDtlsClass.Text = "Work Allotment Details—For Class";
            this.cbxWAltmtDtlsClass.UseVisualStyleBackColor = true;
            this.cbxWAltmtDtlsClass.CheckedChanged += new System.EventHandler(this.cbxWAltmtDtlsClass_CheckedChanged);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Silver;
            this.panel15.Location = new System.Drawing.Point(35, 41);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(1, 18);
            this.panel15.TabIndex = 9;
            // 
            // cbxReport
            // 
            this.cbxReport.AutoSize = true;
            this.cbxReport.Location = new System.Drawing.Point(13, 26);
            this.cbxReport.Name = "cbxReport";
            this.cbxReport.Size = new System.Drawing.Size(63, 17);
            this.cbxReport.TabIndex = 5;
            this.cbxReport.Text = "Reports";
            this.cbxReport.UseVisualStyleBackColor = true;
            this.cbxReport.CheckedChanged += new System.EventHandler(this.cbxReport_CheckedChanged);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new System.Drawing.Point(13, 13);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(80, 80);
            this.pictureBox9.TabIndex = 4;
            this.pictureBox9.TabStop = false;
            // 
            // tbpgeSubstitution
            // 
            this.tbpgeSubstitution.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbpgeSubstitution.BackgroundImage")));
            this.tbpgeSubstitution.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbpgeSubstitution.Controls.Add(this.btnSubstitutionClose);
            this.tbpgeSubstitution.Controls.Add(this.btnSubstitutionReset);
            this.tbpgeSubstitution.Controls.Add(this.btnSubstitutionSave);
            this.tbpgeSubstitution.Controls.Add(this.gbxSubstitution);
            this.tbpgeSubstitution.Controls.Add(this.pictureBox7);
            this.tbpgeSubstitution.Location = new System.Drawing.Point(4, 22);
            this.tbpgeSubstitution.Name = "tbpgeSubstitution";
            this.tbpgeSubstitution.Padding = new System.Windows.Forms.Padding(10);
            this.tbpgeSubstitution.Size = new System.Drawing.Size(564, 514);
            this.tbpgeSubstitution.TabIndex = 4;
            this.tbpgeSubstitution.Text = "Substitution";
            this.tbpgeSubstitution.UseVisualStyleBackColor = true;
            // 
            // btnSubstitutionClose
            // 
            this.btnSubstitutionClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.btnSubstitutionClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSubstitutionClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.btnSubstitutionClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.btnSubstitutionClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubstitutionClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubstitutionClose.Location = new System.Drawing.Point(476, 455);
            this.btnSubstitutionClose.Margin = new System.Windows.Forms.Padding(10);
            this.btnSubstitutionClose.Name = "btnSubstitutionClose";
            this.btnSubstitutionClose.Size = new System.Drawing.Size(75, 23);
            this.btnSubstitutionClose.TabIndex = 37;
            this.btnSubstitutionClose.Text = "Close";
            this.btnSubstitutionClose.UseVisualStyleBackColor = false;
            this.btnSubstitutionClose.Click += new System.EventHandler(this.btnSubstitutionClose_Click);
            // 
            // btnSubstitutionReset
            // 
            this.btnSubstitutionReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.btnSubstitutionReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSubstitutionReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.btnSubstitutionReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.btnSubstitutionReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubstitutionReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubstitutionReset.Location = new System.Drawing.Point(381, 455);
            this.btnSubstitutionReset.Margin = new System.Windows.Forms.Padding(10);
            this.btnSubstitutionReset.Name = "btnSubstitutionReset";
            this.btnSubstitutionReset.Size = new System.Drawing.Size(75, 23);
            this.btnSubstitutionReset.TabIndex = 36;
            this.btnSubstitutionReset.Text = "Reset";
            this.btnSubstitutionReset.UseVisualStyleBackColor = false;
            this.btnSubstitutionReset.Click += new System.EventHandler(this.btnSubstitutionReset_Click);
            // 
            // btnSubstitutionSave
            // 
            this.btnSubstitutionSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.btnSubstitutionSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSubstitutionSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.btnSubstitutionSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.btnSubstitutionSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubstitutionSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubstitutionSave.Location = new System.Drawing.Point(286, 455);
            this.btnSubstitutionSave.Margin = new System.Windows.Forms.Padding(10);
            this.btnSubstitutionSave.Name = "btnSubstitutionSave";
            this.btnSubstitutionSave.Size = new System.Drawing.Size(75, 23);
            this.btnSubstitutionSave.TabIndex = 35;
            this.btnSubstitutionSave.Text = "Save";
            this.btnSubstitutionSave.UseVisualStyleBackColor = false;
            this.btnSubstitutionSave.Click += new System.EventHandler(this.btnSubstitutionSave_Click);
            // 
            // gbxSubstitution
            // 
            this.gbxSubstitution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(231)))));
            this.gbxSubstitution.Controls.Add(this.cbxGeneration);
            this.gbxSubstitution.Location = new System.Drawing.Point(99, 13);
            this.gbxSubstitution.Name = "gbxSubstitution";
            this.gbxSubstitution.Padding = new System.Windows.Forms.Padding(10);
            this.gbxSubstitution.Size = new System.Drawing.Size(452, 158);
            this.gbxSubstitution.TabIndex = 7;
            this.gbxSubstitution.TabStop = false;
            this.gbxSubstitution.Text = "Substitution";
            // 
            // cbxGeneration
            // 
            this.cbxGeneration.AutoSize = true;
            this.cbxGeneration.Location = new System.Drawing.Point(13, 26);
            this.cbxGeneration.Name = "cbxGeneration";
            this.cbxGeneration.Size = new System.Drawing.Size(78, 17);
            this.cbxGeneration.TabIndex = 5;
            this.cbxGeneration.Text = "Generation";
            this.cbxGeneration.UseVisualStyleBackColor = true;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(13, 13);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(80, 80);
            this.pictureBox7.TabIndex = 3;
            this.pictureBox7.TabStop = false;
            // 
            // tbpgetimetable
            // 
            this.tbpgetimetable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbpgetimetable.BackgroundImage")));
            this.tbpgetimetable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbpgetimetable.Controls.Add(this.btnTimetableClose);
            this.tbpgetimetable.Controls.Add(this.btnTimetableReset);
            this.tbpgetimetable.Controls.Add(this.btnTimetableSave);
            this.tbpgetimetable.Controls.Add(this.gbxTimetable);
            this.tbpgetimetable.Controls.Add(this.panel7);
            this.tbpgetimetable.Controls.Add(this.pictureBox6);
            this.tbpgetimetable.Location = new System.Drawing.Point(4, 22);
            this.tbpgetimetable.Name = "tbpgetimetable";
            this.tbpgetimetable.Padding = new System.Windows.Forms.Padding(10);
            this.tbpgetimetable.Size = new System.Drawing.Size(564, 514);
            this.tbpgetimetable.TabIndex = 3;
            this.tbpgetimetable.Text = "Time Table";
            this.tbpgetimetable.UseVisualStyleBackColor = true;
            this.tbpgetimetable.Click += new System.EventHandler(this.tbpgetimetable_Click);
            // 
            // btnTimetableClose
            // 
            this.btnTimetableClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.btnTimetableClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTimetableClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.btnTimetableClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.btnTimetableClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimetableClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimetableClose.Location = new System.Drawing.Point(476, 455);
            this.btnTimetableClose.Margin = new System.Windows.Forms.Padding(10);
            this.btnTimetableClose.Name = "btnTimetableClose";
            this.btnTimetableClose.Size = new System.Drawing.Size(75, 23);
            this.btnTimetableClose.TabIndex = 34;
            this.btnTimetableClose.Text = "Close";
            this.btnTimetableClose.UseVisualStyleBackColor = false;
            this.btnTimetableClose.Click += new System.EventHandler(this.btnTimetableClose_Click);
            // 
            // btnTimetableReset
            // 
            this.btnTimetableReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.btnTimetableReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTimetableReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.btnTimetableReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.btnTimetableReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimetableReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimetableReset.Location = new System.Drawing.Point(381, 455);
            this.btnTimetableReset.Margin = new System.Windows.Forms.Padding(10);
            this.btnTimetableReset.Name = "btnTimetableReset";
            this.btnTimetableReset.Size = new System.Drawing.Size(75, 23);
            this.btnTimetableReset.TabIndex = 33;
            this.btnTimetableReset.Text = "Reset";
            this.btnTimetableReset.UseVisualStyleBackColor = false;
            this.btnTimetableReset.Click += new System.EventHandler(this.btnTimetableReset_Click);
            // 
            // btnTimetableSave
            // 
            this.btnTimetableSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.btnTimetableSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTimetableSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.btnTimetableSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.btnTimetableSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimetableSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimetableSave.Location = new System.Drawing.Point(286, 455);
            this.btnTimetableSave.Margin = new System.Windows.Forms.Padding(10);
            this.btnTimetableSave.Name = "btnTimetableSave";
            this.btnTimetableSave.Size = new System.Drawing.Size(75, 23);
            this.btnTimetableSave.TabIndex = 32;
            this.btnTimetableSave.Text = "Save";
            this.btnTimetableSave.UseVisualStyleBackColor = false;
            this.btnTimetableSave.Click += new System.EventHandler(this.btnTimetableSave_Click);
            // 
            // gbxTimetable
            // 
            this.gbxTimetable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(231)))));
            this.gbxTimetable.Controls.Add(this.cbxManualGen);
            this.gbxTimetable.Controls.Add(this.cbxDeleteAll);
            this.gbxTimetable.Controls.Add(this.panel8);
            this.gbxTimetable.Controls.Add(this.cbxtimetblOnly);
            this.gbxTimetable.Controls.Add(this.panel9);
            this.gbxTimetable.Controls.Add(this.panel10);
            this.gbxTimetable.Controls.Add(this.cbxManualTeacher);
            this.gbxTimetable.Controls.Add(this.panel11);
            this.gbxTimetable.Controls.Add(this.cbxManualClass);
            this.gbxTimetable.Controls.Add(this.panel12);
            this.gbxTimetable.Controls.Add(this.cbxDelete);
            this.gbxTimetable.Controls.Add(this.cbxAutogen);
            this.gbxTimetable.Location = new System.Drawing.Point(99, 13);
            this.gbxTimetable.Name = "gbxTimetable";
            this.gbxTimetable.Padding = new System.Windows.Forms.Padding(10);
            this.gbxTimetable.Size = new System.Drawing.Size(452, 240);
            this.gbxTimetable.TabIndex = 31;
            this.gbxTimetable.TabStop = false;
            this.gbxTimetable.Text = "Time Table";
            // 
            // cbxManualGen
            // 
            this.cbxManualGen.AutoSize = true;
            this.cbxManualGen.Location = new System.Drawing.Point(13, 49);
            this.cbxManualGen.Name = "cbxManualGen";
            this.cbxManualGen.Size = new System.Drawing.Size(116, 17);
            this.cbxManualGen.TabIndex = 23;
            this.cbxManualGen.Text = "Manual Generation";
            this.cbxManualGen.UseVisualStyleBackColor = true;
            this.cbxManualGen.CheckedChanged += new System.EventHandler(this.cbxManualGen_CheckedChanged);
            // 
            // cbxDeleteAll
            // 
            this.cbxDeleteAll.AutoSize = true;
            this.cbxDeleteAll.Location = new System.Drawing.Point(58, 171);
            this.cbxDeleteAll.Name = "cbxDeleteAll";
            this.cbxDeleteAll.Size = new System.Drawing.Size(71, 17);
            this.cbxDeleteAll.TabIndex = 22;
            this.cbxDeleteAll.Text = "Delete All";
            this.cbxDeleteAll.UseVisualStyleBackColor = true;
            this.cbxDeleteAll.CheckedChanged += new System.EventHandler(this.cbxDeleteAll_CheckedChanged);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Silver;
            this.panel8.Location = new System.Drawing.Point(33, 155);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(21, 1);
            this.panel8.TabIndex = 21;
            // 
            // cbxtimetblOnly
            // 
            this.cbxtimetblOnly.AutoSize = true;
            this.cbxtimetblOnly.Location = new System.Drawing.Point(58, 148);
            this.cbxtimetblOnly.Name = "cbxtimetblOnly";
            this.cbxtimetblOnly.Size = new System.Drawing.Size(96, 17);
            this.cbxtimetblOnly.TabIndex = 20;
            this.cbxtimetblOnly.Text = "Timetable Only";
            this.cbxtimetblOnly.UseVisualStyleBackColor = true;
            this.cbxtimetblOnly.CheckedChanged += new System.EventHandler(this.cbxtimetblOnly_CheckedChanged);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Silver;
            this.panel9.Location = new System.Drawing.Point(33, 138);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1, 18);
            this.panel9.TabIndex = 19;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Gainsboro;
            this.panel10.Location = new System.Drawing.Point(20, 62);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1, 57);
            this.panel10.TabIndex = 18;
            // 
            // cbxManualTeacher
            // 
            this.cbxManualTeacher.AutoSize = true;
            this.cbxManualTeacher.Location = new System.Drawing.Point(58, 98);
            this.cbxManualTeacher.Name = "cbxManualTeacher";
            this.cbxManualTeacher.Size = new System.Drawing.Size(93, 17);
            this.cbxManualTeacher.TabIndex = 12;
            this.cbxManualTeacher.Text = "Teacher Wise";
            this.cbxManualTeacher.UseVisualStyleBackColor = true;
            this.cbxManualTeacher.CheckedChanged += new System.EventHandler(this.cbxManualTeacher_CheckedChanged);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Silver;
            this.panel11.Location = new System.Drawing.Point(33, 82);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(21, 1);
            this.panel11.TabIndex = 11;
            // 
            // cbxManualClass
            // 
            this.cbxManualClass.AutoSize = true;
            this.cbxManualClass.Location = new System.Drawing.Point(58, 75);
            this.cbxManualClass.Name = "cbxManualClass";
            this.cbxManualClass.Size = new System.Drawing.Size(78, 17);
            this.cbxManualClass.TabIndex = 10;
            this.cbxManualClass.Text = "Class Wise";
            this.cbxManualClass.UseVisualStyleBackColor = true;
            this.cbxManualClass.CheckedChanged += new System.EventHandler(this.cbxManualClass_CheckedChanged);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Silver;
            this.panel12.Location = new System.Drawing.Point(33, 65);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1, 18);
            this.panel12.TabIndex = 9;
            // 
            // cbxDelete
            // 
            this.cbxDelete.AutoSize = true;
            this.cbxDelete.Location = new System.Drawing.Point(13, 121);
            this.cbxDelete.Name = "cbxDelete";
            this.cbxDelete.Size = new System.Drawing.Size(57, 17);
            this.cbxDelete.TabIndex = 8;
            this.cbxDelete.Text = "Delete";
            this.cbxDelete.UseVisualStyleBackColor = true;
            this.cbxDelete.CheckedChanged += new System.EventHandler(this.cbxDelete_CheckedChanged);
            // 
            // cbxAutogen
            // 
            this.cbxAutogen.AutoSize = true;
            this.cbxAutogen.Location = new System.Drawing.Point(13, 26);
            this.cbxAutogen.Name = "cbxAutogen";
            this.cbxAutogen.Size = new System.Drawing.Size(103, 17);
            this.cbxAutogen.TabIndex = 5;
            this.cbxAutogen.Text = "Auto Generation";
            this.cbxAutogen.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Gainsboro;
            this.panel7.Location = new System.Drawing.Point(35, 140);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1, 168);
            this.panel7.TabIndex = 30;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(13, 13);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(80, 80);
            this.pictureBox6.TabIndex = 2;
            this.pictureBox6.TabStop = false;
            // 
            // tbpgeAllotment
            // 
            this.tbpgeAllotment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbpgeAllotment.BackgroundImage")));
            this.tbpgeAllotment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbpgeAllotment.Controls.Add(this.btnAllotmentClose);
            this.tbpgeAllotment.Controls.Add(this.btnAllotmentReset);
            this.tbpgeAllotment.Controls.Add(this.btnAllotmentSave);
            this.tbpgeAllotment.Controls.Add(this.gbxAllotment);
            this.tbpgeAllotment.Controls.Add(this.pictureBox4);
            this.tbpgeAllotment.Location = new System.Drawing.Point(4, 22);
            this.tbpgeAllotment.Name = "tbpgeAllotment";
            this.tbpgeAllotment.Padding = new System.Windows.Forms.Padding(10);
            this.tbpgeAllotment.Size = new System.Drawing.Size(564, 514);
            this.tbpgeAllotment.TabIndex = 2;
            this.tbpgeAllotment.Text = "Allotment";
            this.tbpgeAllotment.UseVisualStyleBackColor = true;
            this.tbpgeAllotment.Click += new System.EventHandler(this.tbpgeAllotment_Click);
            // 
            // btnAllotmentClose
            // 
            this.btnAllotmentClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.btnAllotmentClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAllotmentClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.btnAllotmentClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.btnAllotmentClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllotmentClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAllotmentClose.Location = new System.Drawing.Point(476, 455);
            this.btnAllotmentClose.Margin = new System.Windows.Forms.Padding(10);
            this.btnAllotmentClose.Name = "btnAllotmentClose";
            this.btnAllotmentClose.Size = new System.Drawing.Size(75, 23);
            this.btnAllotmentClose.TabIndex = 13;
            this.btnAllotmentClose.Text = "Close";
            this.btnAllotmentClose.UseVisualStyleBackColor = false;
            this.btnAllotmentClose.Click += new System.EventHandler(this.btnAllotmentClose_Click);
            // 
            // btnAllotmentReset
            // 
            this.btnAllotmentReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.btnAllotmentReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAllotmentReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.btnAllotmentReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.btnAllotmentReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllotmentReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAllotmentReset.Location = new System.Drawing.Point(381, 455);
            this.btnAllotmentReset.Margin = new System.Windows.Forms.Padding(10);
            this.btnAllotmentReset.Name = "btnAllotmentReset";
            this.btnAllotmentReset.Size = new System.Drawing.Size(75, 23);
            this.btnAllotmentReset.TabIndex = 12;
            this.btnAllotmentReset.Text = "Reset";
            this.btnAllotmentReset.UseVisualStyleBackColor = false;
            this.btnAllotmentReset.Click += new System.EventHandler(this.btnAllotmentReset_Click);
            // 
            // btnAllotmentSave
            // 
            this.btnAllotmentSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.btnAllotmentSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAllotmentSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.btnAllotmentSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.btnAllotmentSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllotmentSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAllotmentSave.Location = new System.Drawing.Point(286, 455);
            this.btnAllotmentSave.Margin = new System.Windows.Forms.Padding(10);
            this.btnAllotmentSave.Name = "btnAllotmentSave";
            this.btnAllotmentSave.Size = new System.Drawing.Size(75, 23);
            this.btnAllotmentSave.TabIndex = 11;
            this.btnAllotmentSave.Text = "Save";
            this.btnAllotmentSave.UseVisualStyleBackColor = false;
            this.btnAllotmentSave.Click += new System.EventHandler(this.btnAllotmentSave_Click);
            // 
            // gbxAllotment
            // 
            this.gbxAllotment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(231)))));
            this.gbxAllotment.Controls.Add(this.cbxTeacherWise);
            this.gbxAllotment.Controls.Add(this.cbxClassWise);
            this.gbxAllotment.Controls.Add(this.cbxBifurcation);
            this.gbxAllotment.Controls.Add(this.cbxCombined);
            this.gbxAllotment.Location = new System.Drawing.Point(99, 13);
            this.gbxAllotment.Name = "gbxAllotment";
            this.gbxAllotment.Padding = new System.Windows.Forms.Padding(10);
            this.gbxAllotment.Size = new System.Drawing.Size(452, 158);
            this.gbxAllotment.TabIndex = 6;
            this.gbxAllotment.TabStop = false;
            this.gbxAllotment.Text = "Allotment";
            // 
            // cbxTeacherWise
            // 
            this.cbxTeacherWise.AutoSize = true;
            this.cbxTeacherWise.Location = new System.Drawing.Point(13, 95);
            this.cbxTeacherWise.Name = "cbxTeacherWise";
            this.cbxTeacherWise.Size = new System.Drawing.Size(120, 17);
            this.cbxTeacherWise.TabIndex = 10;
            this.cbxTeacherWise.Text = "Teacher Wise Entry";
            this.cbxTeacherWise.UseVisualStyleBackColor = true;
            // 
            // cbxClassWise
            // 
            this.cbxClassWise.AutoSize = true;
            this.cbxClassWise.Location = new System.Drawing.Point(13, 72);
            this.cbxClassWise.Name = "cbxClassWise";
            this.cbxClassWise.Size = new System.Drawing.Size(105, 17);
            this.cbxClassWise.TabIndex = 9;
            this.cbxClassWise.Text = "Class Wise Entry";
            this.cbxClassWise.UseVisualStyleBackColor = true;
            // 
            // cbxBifurcation
            // 
            this.cbxBifurcation.AutoSize = true;
            this.cbxBifurcation.Location = new System.Drawing.Point(13, 49);
            this.cbxBifurcation.Name = "cbxBifurcation";
            this.cbxBifurcation.Size = new System.Drawing.Size(97, 17);
            this.cbxBifurcation.TabIndex = 8;
            this.cbxBifurcation.Text = "Lab Bifurcation";
            this.cbxBifurcation.UseVisualStyleBackColor = true;
            // 
            // cbxCombined
            // 
            this.cbxCombined.AutoSize = true;
            this.cbxCombined.Location = new System.Drawing.Point(13, 26);
            this.cbxCombined.Name = "cbxCombined";
            this.cbxCombined.Size = new System.Drawing.Size(157, 17);
            this.cbxCombined.TabIndex = 5;
            this.cbxCombined.Text = "Combined Teacher/Subject";
            this.cbxCombined.UseVisualStyleBackColor = true;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(13, 13);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(80, 80);
            this.pictureBox4.TabIndex = 1;
            this.pictureBox4.TabStop = false;
            // 
            // tbpgeSettings
            // 
            this.tbpgeSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbpgeSettings.BackgroundImage")));
            this.tbpgeSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbpgeSettings.Controls.Add(this.btnSettingsClose);
            this.tbpgeSettings.Controls.Add(this.btnSettingsReset);
            this.tbpgeSettings.Controls.Add(this.btnSettingsSave);
            this.tbpgeSettings.Controls.Add(this.gbxSettings);
            this.tbpgeSettings.Controls.Add(this.pictureBox3);
            this.tbpgeSettings.Location = new System.Drawing.Point(4, 22);
            this.tbpgeSettings.Name = "tbpgeSettings";
            this.tbpgeSettings.Padding = new System.Windows.Forms.Padding(10);
            this.tbpgeSettings.Size = new System.Drawing.Size(564, 514);
            this.tbpgeSettings.TabIndex = 1;
            this.tbpgeSettings.Text = "Settings";
            this.tbpgeSettings.UseVisualStyleBackColor = true;
            // 
            // btnSettingsClose
            // 
            this.btnSettingsClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.btnSettingsClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSettingsClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSettingsClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.btnSettingsClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.btnSettingsClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingsClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettingsClose.Location = new System.Drawing.Point(476, 455);
            this.btnSettingsClose.Margin = new System.Windows.Forms.Padding(10);
            this.btnSettingsClose.Name = "btnSettingsClose";
            this.btnSettingsClose.Size = new System.Drawing.Size(75, 23);
            this.btnSettingsClose.TabIndex = 10;
            this.btnSettingsClose.Text = "Close";
            this.btnSettingsClose.UseVisualStyleBackColor = false;
            this.btnSettingsClose.Click += new System.EventHandler(this.btnSettingsClose_Click);
            // 
            // btnSettingsReset
            // 
            this.btnSettingsReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.btnSettingsReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSettingsReset.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSettingsReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.btnSettingsReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.btnSettingsReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingsReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettingsReset.Location = new System.Drawing.Point(381, 455);
            this.btnSettingsReset.Margin = new System.Windows.Forms.Padding(10);
            this.btnSettingsReset.Name = "btnSettingsReset";
            this.btnSettingsReset.Size = new System.Drawing.Size(75, 23);
            this.btnSettingsReset.TabIndex = 9;
            this.btnSettingsReset.Text = "Reset";
            this.btnSettingsReset.UseVisualStyleBackColor = false;
            this.btnSettingsReset.Click += new System.EventHandler(this.btnSettingsReset_Click);
            // 
            // btnSettingsSave
            // 
            this.btnSettingsSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.btnSettingsSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSettingsSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.btnSettingsSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.btnSettingsSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingsSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettingsSave.Location = new System.Drawing.Point(286, 455);
            this.btnSettingsSave.Margin = new System.Windows.Forms.Padding(10);
            this.btnSettingsSave.Name = "btnSettingsSave";
            this.btnSettingsSave.Size = new System.Drawing.Size(75, 23);
            this.btnSettingsSave.TabIndex = 8;
            this.btnSettingsSave.Text = "Save";
            this.btnSettingsSave.UseVisualStyleBackColor = false;
            this.btnSettingsSave.Click += new System.EventHandler(this.btnSettingsSave_Click);
            // 
            // gbxSettings
            // 
            this.gbxSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(231)))));
            this.gbxSettings.Controls.Add(this.panel3);
            this.gbxSettings.Controls.Add(this.cbxTeacherOrder);
            this.gbxSettings.Controls.Add(this.cbxTeacherDetails);
            this.gbxSettings.Controls.Add(this.cbxSubjectDetails);
            this.gbxSettings.Controls.Add(this.cbxDaySettings);
            this.gbxSettings.Controls.Add(this.cbxDivisionOrder);
            this.gbxSettings.Controls.Add(this.cbxRoomCategory);
            this.gbxSettings.Controls.Add(this.panel2);
            this.gbxSettings.Controls.Add(this.cbxRoomDetails);
            this.gbxSettings.Controls.Add(this.panel1);
            this.gbxSettings.Controls.Add(this.cbxSubjectPeriodSettings);
            this.gbxSettings.Controls.Add(this.cbxGeneralSettings);
            this.gbxSettings.Location = new System.Drawing.Point(99, 13);
            this.gbxSettings.Name = "gbxSettings";
            this.gbxSettings.Padding = new System.Windows.Forms.Padding(10);
            this.gbxSettings.Size = new System.Drawing.Size(452, 275);
            this.gbxSettings.TabIndex = 5;
            this.gbxSettings.TabStop = false;
            this.gbxSettings.Text = "Settings";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.Location = new System.Drawing.Point(20, 42);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 168);
            this.panel3.TabIndex = 18;
            // 
            // cbxTeacherOrder
            // 
            this.cbxTeacherOrder.AutoSize = true;
            this.cbxTeacherOrder.Location = new System.Drawing.Point(60, 189);
            this.cbxTeacherOrder.Name = "cbxTeacherOrder";
            this.cbxTeacherOrder.Size = new System.Drawing.Size(95, 17);
            this.cbxTeacherOrder.TabIndex = 17;
            this.cbxTeacherOrder.Text = "Teacher Order";
            this.cbxTeacherOrder.UseVisualStyleBackColor = true;
            this.cbxTeacherOrder.CheckedChanged += new System.EventHandler(this.cbxTeacherOrder_CheckedChanged);
            // 
            // cbxTeacherDetails
            // 
            this.cbxTeacherDetails.AutoSize = true;
            this.cbxTeacherDetails.Location = new System.Drawing.Point(60, 166);
            this.cbxTeacherDetails.Name = "cbxTeacherDetails";
            this.cbxTeacherDetails.Size = new System.Drawing.Size(101, 17);
            this.cbxTeacherDetails.TabIndex = 16;
            this.cbxTeacherDetails.Text = "Teacher Details";
            this.cbxTeacherDetails.UseVisualStyleBackColor = true;
            this.cbxTeacherDetails.CheckedChanged += new System.EventHandler(this.cbxTeacherDetails_CheckedChanged);
            // 
            // cbxSubjectDetails
            // 
            this.cbxSubjectDetails.AutoSize = true;
            this.cbxSubjectDetails.Location = new System.Drawing.Point(60, 143);
            this.cbxSubjectDetails.Name = "cbxSubjectDetails";
            this.cbxSubjectDetails.Size = new System.Drawing.Size(97, 17);
            this.cbxSubjectDetails.TabIndex = 15;
            this.cbxSubjectDetails.Text = "Subject Details";
            this.cbxSubjectDetails.UseVisualStyleBackColor = true;
            this.cbxSubjectDetails.CheckedChanged += new System.EventHandler(this.cbxSubjectDetails_CheckedChanged);
            // 
            // cbxDaySettings
            // 
            this.cbxDaySettings.AutoSize = true;
            this.cbxDaySettings.Location = new System.Drawing.Point(60, 120);
            this.cbxDaySettings.Name = "cbxDaySettings";
            this.cbxDaySettings.Size = new System.Drawing.Size(86, 17);
            this.cbxDaySettings.TabIndex = 14;
            this.cbxDaySettings.Text = "Day Settings";
            this.cbxDaySettings.UseVisualStyleBackColor = true;
            this.cbxDaySettings.CheckedChanged += new System.EventHandler(this.cbxDaySettings_CheckedChanged);
            // 
            // cbxDivisionOrder
            // 
            this.cbxDivisionOrder.AutoSize = true;
            this.cbxDivisionOrder.Location = new System.Drawing.Point(60, 97);
            this.cbxDivisionOrder.Name = "cbxDivisionOrder";
            this.cbxDivisionOrder.Size = new System.Drawing.Size(92, 17);
            this.cbxDivisionOrder.TabIndex = 13;
            this.cbxDivisionOrder.Text = "Division Order";
            this.cbxDivisionOrder.UseVisualStyleBackColor = true;
            this.cbxDivisionOrder.CheckedChanged += new System.EventHandler(this.cbxDivisionOrder_CheckedChanged);
            // 
            // cbxRoomCategory
            // 
            this.cbxRoomCategory.AutoSize = true;
            this.cbxRoomCategory.Location = new System.Drawing.Point(60, 74);
            this.cbxRoomCategory.Name = "cbxRoomCategory";
            this.cbxRoomCategory.Size = new System.Drawing.Size(99, 17);
            this.cbxRoomCategory.TabIndex = 12;
            this.cbxRoomCategory.Text = "Room Category";
            this.cbxRoomCategory.UseVisualStyleBackColor = true;
            this.cbxRoomCategory.CheckedChanged += new System.EventHandler(this.cbxRoomCategory_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Location = new System.Drawing.Point(35, 58);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(21, 1);
            this.panel2.TabIndex = 11;
            // 
            // cbxRoomDetails
            // 
            this.cbxRoomDetails.AutoSize = true;
            this.cbxRoomDetails.Location = new System.Drawing.Point(60, 51);
            this.cbxRoomDetails.Name = "cbxRoomDetails";
            this.cbxRoomDetails.Size = new System.Drawing.Size(89, 17);
            this.cbxRoomDetails.TabIndex = 10;
            this.cbxRoomDetails.Text = "Room Details";
            this.cbxRoomDetails.UseVisualStyleBackColor = true;
            this.cbxRoomDetails.CheckedChanged += new System.EventHandler(this.cbxRoomDetails_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Location = new System.Drawing.Point(35, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1, 18);
            this.panel1.TabIndex = 9;
            // 
            // cbxSubjectPeriodSettings
            // 
            this.cbxSubjectPeriodSettings.AutoSize = true;
            this.cbxSubjectPeriodSettings.Location = new System.Drawing.Point(13, 211);
            this.cbxSubjectPeriodSettings.Name = "cbxSubjectPeriodSettings";
            this.cbxSubjectPeriodSettings.Size = new System.Drawing.Size(131, 17);
            this.cbxSubjectPeriodSettings.TabIndex = 8;
            this.cbxSubjectPeriodSettings.Text = "Subject Period Setting";
            this.cbxSubjectPeriodSettings.UseVisualStyleBackColor = true;
            // 
            // cbxGeneralSettings
            // 
            this.cbxGeneralSettings.AutoSize = true;
            this.cbxGeneralSettings.Location = new System.Drawing.Point(13, 26);
            this.cbxGeneralSettings.Name = "cbxGeneralSettings";
            this.cbxGeneralSettings.Size = new System.Drawing.Size(104, 17);
            this.cbxGeneralSettings.TabIndex = 5;
            this.cbxGeneralSettings.Text = "General Settings";
            this.cbxGeneralSettings.UseVisualStyleBackColor = true;
            this.cbxGeneralSettings.CheckedChanged += new System.EventHandler(this.cbxGeneralSettings_CheckedChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(13, 13);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(80, 80);
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            // 
            // tbpgeSchool
            // 
            this.tbpgeSchool.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbpgeSchool.BackgroundImage")));
            this.tbpgeSchool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbpgeSchool.Controls.Add(this.btnSchoolClose);
            this.tbpgeSchool.Controls.Add(this.btnSchoolReset);
            this.tbpgeSchool.Controls.Add(this.btnSchoolSave);
            this.tbpgeSchool.Controls.Add(this.gbxSchool);
            this.tbpgeSchool.Controls.Add(this.pictureBox1);
            this.tbpgeSchool.Location = new System.Drawing.Point(4, 22);
            this.tbpgeSchool.Name = "tbpgeSchool";
            this.tbpgeSchool.Padding = new System.Windows.Forms.Padding(10);
            this.tbpgeSchool.Size = new System.Drawing.Size(564, 514);
            this.tbpgeSchool.TabIndex = 0;
            this.tbpgeSchool.Text = "School";
            this.tbpgeSchool.UseVisualStyleBackColor = true;
            // 
            // btnSchoolClose
            // 
            this.btnSchoolClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.btnSchoolClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSchoolClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSchoolClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.btnSchoolClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.btnSchoolClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSchoolClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchoolClose.Location = new System.Drawing.Point(476, 455);
            this.btnSchoolClose.Margin = new System.Windows.Forms.Padding(10);
            this.btnSchoolClose.Name = "btnSchoolClose";
            this.btnSchoolClose.Size = new System.Drawing.Size(75, 23);
            this.btnSchoolClose.TabIndex = 7;
            this.btnSchoolClose.Text = "&Close";
            this.btnSchoolClose.UseVisualStyleBackColor = false;
            this.btnSchoolClose.Click += new System.EventHandler(this.btnSchoolClose_Click);
            // 
            // btnSchoolReset
            // 
            this.btnSchoolReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.btnSchoolReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSchoolReset.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSchoolReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.btnSchoolReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.btnSchoolReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSchoolReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchoolReset.Location = new System.Drawing.Point(381, 455);
            this.btnSchoolReset.Margin = new System.Windows.Forms.Padding(10);
            this.btnSchoolReset.Name = "btnSchoolReset";
            this.btnSchoolReset.Size = new System.Drawing.Size(75, 23);
            this.btnSchoolReset.TabIndex = 6;
            this.btnSchoolReset.Text = "&Reset";
            this.btnSchoolReset.UseVisualStyleBackColor = false;
            this.btnSchoolReset.Click += new System.EventHandler(this.btnSchoolReset_Click);
            // 
            // btnSchoolSave
            // 
            this.btnSchoolSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(202)))), ((int)(((byte)(113)))));
            this.btnSchoolSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSchoolSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSchoolSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(0)))));
            this.btnSchoolSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(133)))));
            this.btnSchoolSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSchoolSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchoolSave.Location = new System.Drawing.Point(286, 455);
            this.btnSchoolSave.Margin = new System.Windows.Forms.Padding(10);
            this.btnSchoolSave.Name = "btnSchoolSave";
            this.btnSchoolSave.Size = new System.Drawing.Size(75, 23);
            this.btnSchoolSave.TabIndex = 5;
            this.btnSchoolSave.Text = "&Save";
            this.btnSchoolSave.UseVisualStyleBackColor = false;
            this.btnSchoolSave.Click += new System.EventHandler(this.btnSchoolSave_Click);
            // 
            // gbxSchool
            // 
            this.gbxSchool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(231)))));
            this.gbxSchool.Controls.Add(this.cbxBackUp);
            this.gbxSchool.Controls.Add(this.cbxDeleteSchool);
            this.gbxSchool.Controls.Add(this.cbxEditSchool);
            this.gbxSchool.Location = new System.Drawing.Point(99, 13);
            this.gbxSchool.Name = "gbxSchool";
            this.gbxSchool.Padding = new System.Windows.Forms.Padding(10);
            this.gbxSchool.Size = new System.Drawing.Size(452, 155);
            this.gbxSchool.TabIndex = 4;
            this.gbxSchool.TabStop = false;
            this.gbxSchool.Text = "School";
            // 
            // cbxBackUp
            // 
            this.cbxBackUp.AutoSize = true;
            this.cbxBackUp.Location = new System.Drawing.Point(12, 82);
            this.cbxBackUp.Name = "cbxBackUp";
            this.cbxBackUp.Size = new System.Drawing.Size(68, 17);
            this.cbxBackUp.TabIndex = 8;
            this.cbxBackUp.Text = "Back Up";
            this.cbxBackUp.UseVisualStyleBackColor = true;
            // 
            // cbxDeleteSchool
            // 
            this.cbxDeleteSchool.AutoSize = true;
            this.cbxDeleteSchool.Location = new System.Drawing.Point(13, 59);
            this.cbxDeleteSchool.Name = "cbxDeleteSchool";
            this.cbxDeleteSchool.Size = new System.Drawing.Size(93, 17);
            this.cbxDeleteSchool.TabIndex = 7;
            this.cbxDeleteSchool.Text = "Delete School";
            this.cbxDeleteSchool.UseVisualStyleBackColor = true;
            // 
            // cbxEditSchool
            // 
            this.cbxEditSchool.AutoSize = true;
            this.cbxEditSchool.Location = new System.Drawing.Point(13, 36);
            this.cbxEditSchool.Name = "cbxEditSchool";
            this.cbxEditSchool.Size = new System.Drawing.Size(80, 17);
            this.cbxEditSchool.TabIndex = 6;
            this.cbxEditSchool.Text = "Edit School";
            this.cbxEditSchool.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(13, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 80);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // tbctrlPrivilege
            // 
            this.tbctrlPrivilege.Controls.Add(this.tbpgeSchool);
            this.tbctrlPrivilege.Controls.Add(this.tbpgeSettings);
            this.tbctrlPrivilege.Controls.Add(this.tbpgeAllotment);
            this.tbctrlPrivilege.Controls.Add(this.tbpgetimetable);
            this.tbctrlPrivilege.Controls.Add(this.tbpgeSubstitution);
            this.tbctrlPrivilege.Controls.Add(this.tbpgeReport);
            this.tbctrlPrivilege.Location = new System.Drawing.Point(8, 29);
            this.tbctrlPrivilege.Name = "tbctrlPrivilege";
            this.tbctrlPrivilege.SelectedIndex = 0;
            this.tbctrlPrivilege.Size = new System.Drawing.Size(572, 540);
            this.tbctrlPrivilege.TabIndex = 0;
            this.tbctrlPrivilege.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tbctrlPrivilege_Selecting);
            this.tbctrlPrivilege.Selected += new System.Windows.Forms.TabControlEventHandler(this.tbctrlPrivilege_Selected);
            this.tbctrlPrivilege.Click += new System.EventHandler(this.tbctrlPrivilege_Click);
            // 
            // frmDefaultPrivilegeSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(593, 582);
            this.Controls.Add(this.tbctrlPrivilege);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmDefaultPrivilegeSettings";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Default Privilege Settings[Demo Version]";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDefaultPrivilegeSettings_KeyDown);
            this.Load += new System.EventHandler(this.frmDefaultPrivilegeSettings_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tbpgeReport.ResumeLayout(false);
            this.gbxReport.ResumeLayout(false);
            this.gbxReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.tbpgeSubstitution.ResumeLayout(false);
            this.gbxSubstitution.ResumeLayout(false);
            this.gbxSubstitution.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.tbpgetimetable.ResumeLayout(false);
            this.gbxTimetable.ResumeLayout(false);
            this.gbxTimetable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.tbpgeAllotment.ResumeLayout(false);
            this.gbxAllotment.ResumeLayout(false);
            this.gbxAllotment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tbpgeSettings.ResumeLayout(false);
            this.gbxSettings.ResumeLayout(false);
            this.gbxSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tbpgeSchool.ResumeLayout(false);
            this.gbxSchool.ResumeLayout(false);
            this.gbxSchool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tbctrlPrivilege.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.CheckBox checkBox20;
        private System.Windows.Forms.CheckBox checkBox21;
        private System.Windows.Forms.CheckBox checkBox22;
        private System.Windows.Forms.CheckBox checkBox23;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox checkBox24;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.CheckBox checkBox25;
        private System.Windows.Forms.CheckBox checkBox26;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox checkBox32;
        private System.Windows.Forms.TabPage tbpgeReport;
        private System.Windows.Forms.Button btnReportsClose;
        private System.Windows.Forms.Button btnReportsReset;
        private System.Windows.Forms.Button btnReportsSave;
        private System.Windows.Forms.GroupBox gbxReport;
        private System.Windows.Forms.CheckBox cbxSglClassTtbl;
        private System.Windows.Forms.CheckBox cbxTeacherAddressDetails;
        private System.Windows.Forms.CheckBox cbxExtraWorkTr;
        private System.Windows.Forms.CheckBox cbxLeaveTeacher;
        private System.Windows.Forms.CheckBox cbxSubstitutionList;
        private System.Windows.Forms.CheckBox cbxFreeTeacher;
        private System.Windows.Forms.CheckBox cbxWholeClsttblwTeacher;
        private System.Windows.Forms.CheckBox cbxWholeClsttblwoTeacher;
        private System.Windows.Forms.CheckBox cbxwholeTrttblwSub;
        private System.Windows.Forms.CheckBox cbxWholeTrttblwoSub;
        private System.Windows.Forms.CheckBox cbxLabTimetable;
        private System.Windows.Forms.CheckBox cbxSglTrTimeTbl;
        private System.Windows.Forms.CheckBox cbxClassTeacherList;
        private System.Windows.Forms.CheckBox cbxSubWiseTrRpt;
        private System.Windows.Forms.CheckBox cbxWAltmtDtlsTeacher;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.CheckBox cbxWAltmtDtlsClass;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.CheckBox cbxReport;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.TabPage tbpgeSubstitution;
        private System.Windows.Forms.Button btnSubstitutionClose;
        private System.Windows.Forms.Button btnSubstitutionReset;
        private System.Windows.Forms.Button btnSubstitutionSave;
        private System.Windows.Forms.GroupBox gbxSubstitution;
        private System.Windows.Forms.CheckBox cbxGeneration;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.TabPage tbpgetimetable;
        private System.Windows.Forms.Button btnTimetableClose;
        private System.Windows.Forms.Button btnTimetableReset;
        private System.Windows.Forms.Button btnTimetableSave;
        private System.Windows.Forms.GroupBox gbxTimetable;
        private System.Windows.Forms.CheckBox cbxManualGen;
        private System.Windows.Forms.CheckBox cbxDeleteAll;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.CheckBox cbxtimetblOnly;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.CheckBox cbxManualTeacher;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.CheckBox cbxManualClass;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.CheckBox cbxDelete;
        private System.Windows.Forms.CheckBox cbxAutogen;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.TabPage tbpgeAllotment;
        private System.Windows.Forms.Button btnAllotmentClose;
        private System.Windows.Forms.Button btnAllotmentReset;
        private System.Windows.Forms.Button btnAllotmentSave;
        private System.Windows.Forms.GroupBox gbxAllotment;
        private System.Windows.Forms.CheckBox cbxTeacherWise;
        private System.Windows.Forms.CheckBox cbxClassWise;
        private System.Windows.Forms.CheckBox cbxBifurcation;
        private System.Windows.Forms.CheckBox cbxCombined;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.TabPage tbpgeSettings;
        private System.Windows.Forms.Button btnSettingsClose;
        private System.Windows.Forms.Button btnSettingsReset;
        private System.Windows.Forms.Button btnSettingsSave;
        private System.Windows.Forms.GroupBox gbxSettings;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox cbxTeacherOrder;
        private System.Windows.Forms.CheckBox cbxTeacherDetails;
        private System.Windows.Forms.CheckBox cbxSubjectDetails;
        private System.Windows.Forms.CheckBox cbxDaySettings;
        private System.Windows.Forms.CheckBox cbxDivisionOrder;
        private System.Windows.Forms.CheckBox cbxRoomCategory;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox cbxRoomDetails;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbxSubjectPeriodSettings;
        private System.Windows.Forms.CheckBox cbxGeneralSettings;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TabPage tbpgeSchool;
        private System.Windows.Forms.Button btnSchoolClose;
        private System.Windows.Forms.Button btnSchoolReset;
        private System.Windows.Forms.Button btnSchoolSave;
        private System.Windows.Forms.GroupBox gbxSchool;
        private System.Windows.Forms.CheckBox cbxBackUp;
        private System.Windows.Forms.CheckBox cbxDeleteSchool;
        private System.Windows.Forms.CheckBox cbxEditSchool;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabControl tbctrlPrivilege;
    }
}
