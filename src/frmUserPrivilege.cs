/*
 * Edits the privileges of one user at a time, grouped into six tabs of check boxes: School,
 * Settings, Allotment, Time Table, Substitution and Reports. Each tab has a View method and a Save
 * method. The View method reads the selected user's stored rows through UserPrivilegeSP and ticks
 * the matching boxes. The Save method deletes that user's rows for the tab and writes one row per
 * ticked box, and a Default method ticks boxes from DefaultPrivilegeSettingsSP rows without
 * saving. On three tabs a parent box governs child boxes, and the isView flag stops that cascade
 * while rows are being loaded. The user name text in cmbUser keys every read and write.
 */
using System.Windows.Forms;
using System;
using System.Data;

namespace SchoolTimeTable
{
    /// <summary>
    /// One form instance holds the ticks of all six tabs at once, but only the tab in view is
    /// reloaded from storage. The other tabs keep whatever was last loaded or ticked until they are
    /// selected again, and each tab is saved separately by its own Save button, so ticks on an
    /// unsaved tab are lost when another user is chosen and that tab is later selected.
    /// </summary>
    public class frmUserPrivilege : Form
    {
        private Button button1;
        private Button button2;
        private Button button3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Button button7;
        private Button button8;
        private Button button9;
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
        private Button button19;
        private Button button20;
        private Button button21;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox checkBox32;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.ComboBox cmbUser;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tbpgeReport;
        private Button btnReportsClose;
        private Button btnReportsReset;
        private Button btnReportsSave;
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
        private Button btnSubstitutionClose;
        private Button btnSubstitutionReset;
        private Button btnSubstitutionSave;
        private System.Windows.Forms.GroupBox gbxSubstitution;
        private System.Windows.Forms.CheckBox cbxGeneration;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.TabPage tbpgetimetable;
        private Button btnTimetableClose;
        private Button btnTimetableReset;
        private Button btnTimetableSave;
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
        private Button btnAllotmentClose;
        private Button btnAllotmentReset;
        private Button btnAllotmentSave;
        private System.Windows.Forms.GroupBox gbxAllotment;
        private System.Windows.Forms.CheckBox cbxTeacherWise;
        private System.Windows.Forms.CheckBox cbxClassWise;
        private System.Windows.Forms.CheckBox cbxBifurcation;
        private System.Windows.Forms.CheckBox cbxCombined;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.TabPage tbpgeSettings;
        private Button btnSettingsClose;
        private Button btnSettingsReset;
        private Button btnSettingsSave;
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
        private Button btnSchoolClose;
        private Button btnSchoolReset;
        private Button btnSchoolSave;
        private System.Windows.Forms.GroupBox gbxSchool;
        private System.Windows.Forms.CheckBox cbxBackUp;
        private System.Windows.Forms.CheckBox cbxDeleteSchool;
        private System.Windows.Forms.CheckBox cbxEditSchool;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabControl tbctrlPrivilege;
        /// <summary>
        /// Stays null here because InitializeComponent never assigns it; Dispose checks for null
        /// before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// True only while a View or Default method is filling a Settings, Time Table or Reports
        /// tab from rows. The parent CheckedChanged handlers read it. When it is true, they skip
        /// enabling and ticking every child, so only the children named by rows end up ticked, and
        /// the loader enables the children itself. It is raised only when rows exist and is lowered
        /// after the loop, so clicks by the user cascade again afterwards.
        /// </summary>
        private bool isView = false;
        /// <summary>
        /// All stored per-user reads, deletes and adds go through this one instance, which is
        /// created with the form and shared by every tab's View and Save methods.
        /// </summary>
        private UserPrivilegeSP userprivilegesp = new UserPrivilegeSP();
        /// <summary>
        /// Source of the Use Default rows. These are read by tab name alone, not by user, and
        /// nothing on this form writes to them.
        /// </summary>
        private DefaultPrivilegeSettingsSP defaultprivilegesettingssp = new DefaultPrivilegeSettingsSP();
        private Button btnDefaultSchool;
        private Button btnDefaultReports;
        private Button btnDefaultSubstitution;
        private Button btnDefaultTimetable;
        private Button btnDefaultAllotment;
        private Button btnDefaultSettings;

        public frmUserPrivilege()
        {
            // The controls and their event wiring must exist before Load runs, because Load fills
            // cmbUser and switches Enabled on boxes created here.
            InitializeComponent();
        }

        /// <summary>
        /// Standard form disposal: the designer container is released when present, then the base
        /// form releases its handles and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control. Each of the six live tab pages holds a picture, a group box of
        /// check boxes, a Use Default button and Save, Reset and Close buttons. Only parent and
        /// child boxes get CheckedChanged handlers; the School, Allotment, Auto Generation, Subject
        /// Period Setting and Generation boxes have none. The order in which pages are added puts
        /// School at index 0, which is the tab Load fills first. KeyPreview lets the form see
        /// Escape before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserPrivilege));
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
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.cmbUser = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbpgeReport = new System.Windows.Forms.TabPage();
            this.btnReportsClose = new System.Windows.Forms.Button();
            this.btnReportsReset = new System.Windows.Forms.Button();
            this.btnReportsSave = new System.Windows.Forms.Button();
            this.gbxReport = new System.Windows.Forms.GroupBox();
            this.btnDefaultReports = new System.Windows.Forms.Button();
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
            this.btnDefaultSubstitution = new System.Windows.Forms.Button();
            this.cbxGeneration = new System.Windows.Forms.CheckBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.tbpgetimetable = new System.Windows.Forms.TabPage();
            this.btnTimetableClose = new System.Windows.Forms.Button();
            this.btnTimetableReset = new System.Windows.Forms.Button();
            this.btnTimetableSave = new System.Windows.Forms.Button();
            this.gbxTimetable = new System.Windows.Forms.GroupBox();
            this.btnDefaultTimetable = new System.Windows.Forms.Button();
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
            this.btnDefaultAllotment = new System.Windows.Forms.Button();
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
            this.btnDefaultSettings = new System.Windows.Forms.Button();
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
            this.btnDefaultSchool = new System.Windows.Forms.Button();
            this.cbxEditSchool = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbctrlPrivilege = new System.Windows.Forms.TabControl();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox11.SuspendLayout();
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
            // groupBox11
            // 
            this.groupBox11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(231)))));
            this.groupBox11.Controls.Add(this.cmbUser);
            this.groupBox11.Controls.Add(this.label2);
            this.groupBox11.Location = new System.Drawing.Point(13, 10);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(572, 60);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            // 
            // cmbUser
            // 
            this.cmbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUser.FormattingEnabled = true;
            this.cmbUser.Location = new System.Drawing.Point(86, 19);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new System.Drawing.Size(183, 21);
            this.cmbUser.TabIndex = 126;
            this.cmbUser.SelectedIndexChanged += new System.EventHandler(this.cmbUser_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 127;
            this.label2.Text = "User Name :";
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
            this.tbpgeReport.Size = new System.Drawing.Size(564, 470);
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
            this.btnReportsClose.Location = new System.Drawing.Point(476, 427);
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
            this.btnReportsReset.Location = new System.Drawing.Point(381, 427);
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
            this.btnReportsSave.Location = new System.Drawing.Point(286, 427);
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
            this.gbxReport.Controls.Add(this.btnDefaultReports);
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
            // btnDefaultReports
            // 
            this.btnDefaultReports.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(214)))), ((int)(((byte)(194)))));
            this.btnDefaultReports.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDefaultReports.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDefaultReports.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnDefaultReports.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDefaultReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDefaultReports.Location = new System.Drawing.Point(328, 22);
            this.btnDefaultReports.Margin = new System.Windows.Forms.Padding(10);
            this.btnDefaultReports.Name = "btnDefaultReports";
            this.btnDefaultReports.Size = new System.Drawing.Size(92, 23);
            this.btnDefaultReports.TabIndex = 27;
            this.btnDefaultReports.Text = "&Use Default";
            this.btnDefaultReports.UseVisualStyleBackColor = false;
            this.btnDefaultReports.Click += new System.EventHandler(this.btnDefaultReports_Click);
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
            this.tbpgeSubstitution.Size = new System.Drawing.Size(564, 470);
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
            this.btnSubstitutionClose.Location = new System.Drawing.Point(476, 427);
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
            this.btnSubstitutionReset.Location = new System.Drawing.Point(381, 427);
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
            this.btnSubstitutionSave.Location = new System.Drawing.Point(286, 427);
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
            this.gbxSubstitution.Controls.Add(this.btnDefaultSubstitution);
            this.gbxSubstitution.Controls.Add(this.cbxGeneration);
            this.gbxSubstitution.Location = new System.Drawing.Point(99, 13);
            this.gbxSubstitution.Name = "gbxSubstitution";
            this.gbxSubstitution.Padding = new System.Windows.Forms.Padding(10);
            this.gbxSubstitution.Size = new System.Drawing.Size(452, 158);
            this.gbxSubstitution.TabIndex = 7;
            this.gbxSubstitution.TabStop = false;
            this.gbxSubstitution.Text = "Substitution";
            // 
            // btnDefaultSubstitution
            // 
            this.btnDefaultSubstitution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(214)))), ((int)(((byte)(194)))));
            this.btnDefaultSubstitution.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDefaultSubstitution.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDefaultSubstitution.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnDefaultSubstitution.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDefaultSubstitution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultSubstitution.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDefaultSubstitution.Location = new System.Drawing.Point(328, 22);
            this.btnDefaultSubstitution.Margin = new System.Windows.Forms.Padding(10);
            this.btnDefaultSubstitution.Name = "btnDefaultSubstitution";
            this.btnDefaultSubstitution.Size = new System.Drawing.Size(92, 23);
            this.btnDefaultSubstitution.TabIndex = 6;
            this.btnDefaultSubstitution.Text = "&Use Default";
            this.btnDefaultSubstitution.UseVisualStyleBackColor = false;
            this.btnDefaultSubstitution.Click += new System.EventHandler(this.btnDefaultSubstitution_Click);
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
            this.tbpgetimetable.Size = new System.Drawing.Size(564, 470);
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
            this.btnTimetableClose.Location = new System.Drawing.Point(476, 427);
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
            this.btnTimetableReset.Location = new System.Drawing.Point(381, 427);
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
            this.btnTimetableSave.Location = new System.Drawing.Point(286, 427);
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
            this.gbxTimetable.Controls.Add(this.btnDefaultTimetable);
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
            // btnDefaultTimetable
            // 
            this.btnDefaultTimetable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(214)))), ((int)(((byte)(194)))));
            this.btnDefaultTimetable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDefaultTimetable.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDefaultTimetable.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnDefaultTimetable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDefaultTimetable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultTimetable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDefaultTimetable.Location = new System.Drawing.Point(328, 22);
            this.btnDefaultTimetable.Margin = new System.Windows.Forms.Padding(10);
            this.btnDefaultTimetable.Name = "btnDefaultTimetable";
            this.btnDefaultTimetable.Size = new System.Drawing.Size(92, 23);
            this.btnDefaultTimetable.TabIndex = 24;
            this.btnDefaultTimetable.Text = "&Use Default";
            this.btnDefaultTimetable.UseVisualStyleBackColor = false;
            this.btnDefaultTimetable.Click += new System.EventHandler(this.btnDefaultTimetable_Click);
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
            this.tbpgeAllotment.Size = new System.Drawing.Size(564, 470);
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
            this.btnAllotmentClose.Location = new System.Drawing.Point(476, 427);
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
            this.btnAllotmentReset.Location = new System.Drawing.Point(381, 427);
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
            this.btnAllotmentSave.Location = new System.Drawing.Point(286, 427);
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
            this.gbxAllotment.Controls.Add(this.btnDefaultAllotment);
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
            // btnDefaultAllotment
            // 
            this.btnDefaultAllotment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(214)))), ((int)(((byte)(194)))));
            this.btnDefaultAllotment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDefaultAllotment.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDefaultAllotment.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnDefaultAllotment.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDefaultAllotment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultAllotment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDefaultAllotment.Location = new System.Drawing.Point(328, 22);
            this.btnDefaultAllotment.Margin = new System.Windows.Forms.Padding(10);
            this.btnDefaultAllotment.Name = "btnDefaultAllotment";
            this.btnDefaultAllotment.Size = new System.Drawing.Size(92, 23);
            this.btnDefaultAllotment.TabIndex = 11;
            this.btnDefaultAllotment.Text = "&Use Default";
            this.btnDefaultAllotment.UseVisualStyleBackColor = false;
            this.btnDefaultAllotment.Click += new System.EventHandler(this.btnDefaultAllotment_Click);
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
            this.tbpgeSettings.Size = new System.Drawing.Size(564, 470);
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
            this.btnSettingsClose.Location = new System.Drawing.Point(476, 427);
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
            this.btnSettingsReset.Location = new System.Drawing.Point(381, 427);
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
            this.btnSettingsSave.Location = new System.Drawing.Point(286, 427);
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
            this.gbxSettings.Controls.Add(this.btnDefaultSettings);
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
            // btnDefaultSettings
            // 
            this.btnDefaultSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(214)))), ((int)(((byte)(194)))));
            this.btnDefaultSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDefaultSettings.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDefaultSettings.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnDefaultSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDefaultSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDefaultSettings.Location = new System.Drawing.Point(328, 22);
            this.btnDefaultSettings.Margin = new System.Windows.Forms.Padding(10);
            this.btnDefaultSettings.Name = "btnDefaultSettings";
            this.btnDefaultSettings.Size = new System.Drawing.Size(92, 23);
            this.btnDefaultSettings.TabIndex = 19;
            this.btnDefaultSettings.Text = "&Use Default";
            this.btnDefaultSettings.UseVisualStyleBackColor = false;
            this.btnDefaultSettings.Click += new System.EventHandler(this.btnDefaultSettings_Click);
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
            this.tbpgeSchool.Size = new System.Drawing.Size(564, 470);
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
            this.btnSchoolClose.Location = new System.Drawing.Point(476, 427);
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
            this.btnSchoolReset.Location = new System.Drawing.Point(381, 427);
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
            this.btnSchoolSave.Location = new System.Drawing.Point(286, 427);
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
            this.gbxSchool.Controls.Add(this.btnDefaultSchool);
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
            // btnDefaultSchool
            // 
            this.btnDefaultSchool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(214)))), ((int)(((byte)(194)))));
            this.btnDefaultSchool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDefaultSchool.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDefaultSchool.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnDefaultSchool.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDefaultSchool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultSchool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDefaultSchool.Location = new System.Drawing.Point(328, 22);
            this.btnDefaultSchool.Margin = new System.Windows.Forms.Padding(10);
            this.btnDefaultSchool.Name = "btnDefaultSchool";
            this.btnDefaultSchool.Size = new System.Drawing.Size(92, 23);
            this.btnDefaultSchool.TabIndex = 5;
            this.btnDefaultSchool.Text = "&Use Default";
            this.btnDefaultSchool.UseVisualStyleBackColor = false;
            this.btnDefaultSchool.Click += new System.EventHandler(this.btnDefaultSchool_Click);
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
            this.tbctrlPrivilege.Location = new System.Drawing.Point(13, 78);
            this.tbctrlPrivilege.Name = "tbctrlPrivilege";
            this.tbctrlPrivilege.SelectedIndex = 0;
            this.tbctrlPrivilege.Size = new System.Drawing.Size(572, 496);
            this.tbctrlPrivilege.TabIndex = 0;
            this.tbctrlPrivilege.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tbctrlPrivilege_Selecting);
            this.tbctrlPrivilege.Selected += new System.Windows.Forms.TabControlEventHandler(this.tbctrlPrivilege_Selected);
            this.tbctrlPrivilege.Click += new System.EventHandler(this.tbctrlPrivilege_Click);
            // 
            // frmUserPrivilege
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(593, 582);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.tbctrlPrivilege);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmUserPrivilege";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Privilege[Demo Version]";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUserPrivilege_KeyDown);
            this.Load += new System.EventHandler(this.frmUserPrivilege_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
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

        /// <summary>
        /// Wired to the Allotment page's Click event and does nothing. Loading that page happens
        /// through tbctrlPrivilege's Selected and Click handlers instead.
        /// </summary>
        private void tbpgeAllotment_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the Time Table page's Click event and does nothing, like the Allotment page
        /// handler above.
        /// </summary>
        private void tbpgetimetable_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Binds every user row returned by UserViewAll to the drop-down. Because the drop-down is
        /// a DropDownList, its text can only be one of the bound display values, or empty when
        /// nothing is selected. That text, not an id, is what every View, Save and Delete call
        /// passes as the user.
        /// </summary>
        public void UserComboFill()
        {
            UserLoginSP userloginsp = new UserLoginSP();
            DataTable dt = userloginsp.UserViewAll();
            cmbUser.DataSource = dt;
		    // dt.Columns[0].ToString() yields the first column's name, which is what DisplayMember
		    // expects. So the first column of the user table becomes both the shown value and the
		    // key for all privilege rows.
		    cmbUser.DisplayMember = dt.Columns[0].ToString();
        }
        private void frmUserPrivilege_Load(object sender, EventArgs e)
        {
            // Fill the users first, so cmbUser.Text has a value before any View call. Every View
            // and Default method does nothing while that text is empty.
            UserComboFill();
            // The child boxes of Settings, Reports and Time Table start enabled from the designer.
            // These four calls grey them out until their parent is ticked, either by the user or
            // by a loader that enables them explicitly.
            DisableGeneralSettingsCategory();
            DisableReportCategory();
            DisableDeleteCategory();
            DisableManualCategory();
            // School is tab index 0 and is shown when the form opens, so it is the tab loaded
            // here. The other tabs load when they are selected.
            ViewSchoolPvlg();
        }

        /// <summary>
        /// Replaces the Allotment ticks with the stored defaults for that tab. The rows are chosen
        /// by tab name only, so every user gets the same ticks. Nothing is stored until Save is
        /// pressed, and Save then writes these ticks under the selected user.
        /// </summary>
        public void ViewAllotmentPvlgDefault()
        {
            // With no user selected the tab is left untouched, even though the default rows do not
            // depend on the user.
            if (cmbUser.Text != "")
            {
                DataTable dt = new DataTable();
                dt = defaultprivilegesettingssp.DefaultPrivilegeSettingsViewAllByTabName("Allotment");
                // Clear the tab before applying the rows, so a box not named in the default rows
                // ends unticked instead of keeping the previous ticks. The Allotment boxes have no
                // handlers, so no isView guard is needed here.
                ResetAllotmentTab();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {

                        // Default rows carry the form name in their second column (index 1); user
                        // rows carry it at index 2. A name with no case here is ignored, and a
                        // name repeated in several rows just ticks the same box again.
                        switch (dr.ItemArray[1].ToString())
                        {
                            case "Combined":
                                cbxCombined.Checked = true;
                                break;

                            case "LabBifurcation":
                                 cbxBifurcation.Checked = true;
                                 break;

                            case "ClassWiseAllotment":
                                cbxClassWise.Checked = true;
                                break;

                            case "TeacherWiseAllotment":
                                cbxTeacherWise.Checked = true;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the Allotment defaults. The Reports tab has a parent box, though, so the
        /// ticking runs with isView raised.
        /// </summary>
        public void ViewReportsPvlgDefault()
        {
            if (cmbUser.Text != "")
            {
                DataTable dt = new DataTable();
                dt = defaultprivilegesettingssp.DefaultPrivilegeSettingsViewAllByTabName("Reports");
                // ResetReportTab clears cbxReport. If cbxReport was ticked, its handler clears and
                // disables all sixteen report boxes, which removes the previous children.
                ResetReportTab();
                if (dt.Rows.Count > 0)
                {
                    // Raised after the reset and only when there are rows. While it is true,
                    // ticking cbxReport below does not tick every child, so only the children
                    // named in the rows end up ticked.
                    isView = true;
                    foreach (DataRow dr in dt.Rows)
                    {
                        switch (dr.ItemArray[1].ToString())
                        {
                            case "Report":
                                cbxReport.Checked = true;
                                // The guarded parent handler skipped enabling, so the children are
                                // enabled here. If a child row comes before the Report row, that
                                // child is still ticked, because code can set Checked on a
                                // disabled box; the box simply stays grey until this line runs.
                                EnableReportCategory();
                                break;

                            case "WAltmtDtlsClass":
                                cbxWAltmtDtlsClass.Checked = true;
                                break;

                            case "WAltmtDtlsTeacher":
                                cbxWAltmtDtlsTeacher.Checked = true;
                                break;

                            case "SubWiseTeacherReport":
                                cbxSubWiseTrRpt.Checked = true;
                                break;

                            case "TeacherAddressDtls":
                                cbxTeacherAddressDetails.Checked = true;
                                break;

                            case "ClassTeacherList":
                                cbxClassTeacherList.Checked = true;
                                break;

                            case "SglClassTimeTbl":
                                cbxSglClassTtbl.Checked = true;
                                break;

                            case "SglTrTimeTbl":
                                 cbxSglTrTimeTbl.Checked = true;
                                break;

                            case "LabTimetable":
                                cbxLabTimetable.Checked = true;
                            
                                break;

                            case "WholeTrttblwoSub":
                                cbxWholeTrttblwoSub.Checked = true;
                                break;

                            case "WholeClsttblwoTeacher":
                                cbxWholeClsttblwoTeacher.Checked = true;
                                break;

                            case "WholeClsttblwTeacher":
                                cbxWholeClsttblwTeacher.Checked = true;
                                break;

                            case "FreeTeacher":
                                cbxFreeTeacher.Checked = true;
                                break;

                            case "SubstitutionList":
                                cbxSubstitutionList.Checked = true;
                                break;

                            case "LeaveTeacher":
                                cbxLeaveTeacher.Checked = true;
                                break;

                            case "ExtraWorkTr":
                                cbxExtraWorkTr.Checked = true;
                                break;

                            case "wholeTrttblwSub":
                                cbxwholeTrttblwSub.Checked = true;
                                break;
                        }
                    }
                    // Lowered so that later clicks by the user cascade from the parent again.
                    isView = false;
                }
            }
        }
        /// <summary>
        /// School has no parent box, so no isView guard is needed. The three boxes are cleared and
        /// then ticked from the School default rows.
        /// </summary>
        public void ViewSchoolPvlgDefault()
        {
            if (cmbUser.Text != "")
            {
                DataTable dt = new DataTable();
                dt = defaultprivilegesettingssp.DefaultPrivilegeSettingsViewAllByTabName("School");
                ResetSchoolTab();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // EditSchool, DeleteSchool and BackUp are the same names
                        // SchoolprivilegeSave writes, so defaults saved from this tab read back
                        // through ViewSchoolPvlg.
                        switch (dr.ItemArray[1].ToString())
                        {
                            case "EditSchool":
                                cbxEditSchool.Checked = true;
                                break;

                            case "DeleteSchool":
                                cbxDeleteSchool.Checked = true;
                                break;

                            case "BackUp":
                                cbxBackUp.Checked = true;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads default Settings ticks with isView raised, so ticking General Settings does not
        /// tick all seven of its children.
        /// </summary>
        public void ViewSettingsPvlgDefault()
        {
            if (cmbUser.Text != "")
            {
                DataTable dt = new DataTable();
                dt = defaultprivilegesettingssp.DefaultPrivilegeSettingsViewAllByTabName("Settings");
                // Clears General Settings and Subject Period Setting. If General Settings was
                // ticked, its handler clears and disables the seven children.
                ResetSettingsTab();
                if (dt.Rows.Count > 0)
                {
                    isView = true;
                    foreach (DataRow dr in dt.Rows)
                    {
                        switch (dr.ItemArray[1].ToString())
                        {
                            case "GeneralSettings":
                                cbxGeneralSettings.Checked = true;
                                // Enables the seven children, which the guarded handler left
                                // greyed.
                                EnableGeneralSettingsCategory();
                                break;

                            case "RoomDetails":
                                cbxRoomDetails.Checked = true;
                                break;

                            case "RoomCategory":
                                cbxRoomCategory.Checked = true;
                                break;

                            case "DivisionOrder":
                                cbxDivisionOrder.Checked = true;
                                break;

                            case "DaySettings":
                                cbxDaySettings.Checked = true;
                                break;

                            case "SubjectDetails":
                                cbxSubjectDetails.Checked = true;
                                break;

                            case "TeacherDetails":
                                cbxTeacherDetails.Checked = true;
                                break;

                            case "TeacherOrder":
                                cbxTeacherOrder.Checked = true;
                                break;

                            // Subject Period Setting is a top-level box and is ticked
                            // independently of General Settings.
                            case "SubjectPeriodSettings":
                                cbxSubjectPeriodSettings.Checked = true;
                                break;
                        }
                    }
                    isView = false;
                }
            }
        }
        /// <summary>
        /// One box: it is cleared, then ticked only if a Generation default row exists.
        /// </summary>
        public void ViewSubstitutionPvlgDefault()
        {
            if (cmbUser.Text != "")
            {
                DataTable dt = new DataTable();
                dt = defaultprivilegesettingssp.DefaultPrivilegeSettingsViewAllByTabName("Substitution");
                ResetSubstitutionTab();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        switch (dr.ItemArray[1].ToString())
                        {
                            case "Generation":
                                cbxGeneration.Checked = true;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Time Table has two parent boxes, Manual Generation and Delete, each with two children.
        /// isView keeps either parent from ticking both its children when the rows name only one.
        /// </summary>
        public void ViewTimetablePvlgDefault()
        {
            if (cmbUser.Text != "")
            {
                DataTable dt = new DataTable();
                dt = defaultprivilegesettingssp.DefaultPrivilegeSettingsViewAllByTabName("Timetable");
                // Clears Auto Generation and both parents. A parent that was ticked clears and
                // disables its two children through its handler.
                ResetTimetableTab();
                if (dt.Rows.Count > 0)
                {
                    isView = true;
                    foreach (DataRow dr in dt.Rows)
                    {
                        switch (dr.ItemArray[1].ToString())
                        {
                            case "AutoGeneration":
                                cbxAutogen.Checked = true;
                                break;

                            case "ManualGeneration":
                                cbxManualGen.Checked = true;
                                // Enables Class Wise and Teacher Wise, which the guarded handler
                                // left greyed.
                                EnableManualCategory();
                                break;

                            case "ManualClassWise":
                                cbxManualClass.Checked = true;
                                break;

                            case "ManualTeacherWise":
                                cbxManualTeacher.Checked = true;
                                break;

                            case "Delete":
                                cbxDelete.Checked = true;
                                // Enables Timetable Only and Delete All for the same reason.
                                EnableDeleteCategory();
                                break;

                            case "TimeTableOnly":
                                cbxtimetblOnly.Checked = true;
                                break;

                            case "DeleteAll":
                                cbxDeleteAll.Checked = true;
                                break;
                        }
                    }
                    isView = false;
                }
            }
        }

        private void btnReportsSave_Click(object sender, EventArgs e)
        {
            // Only this Save handler is wrapped in try/catch. An exception from the delete or add
            // calls is shown as its full text in a message box instead of leaving the click
            // handler.
            try
            {
                // Replace, not merge: the user's Reports rows are deleted first, then one row is
                // added per ticked box. A box unticked since the last save ends with no row.
                userprivilegesp.UserPrivilegeDelete("Reports", cmbUser.Text);
                bool flagSaved = ReportsPrivilegeSave();
                if (flagSaved == true)
                {
                    MessageBox.Show("Saved successfully...", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // ReportsPrivilegeSave returns false only when cmbUser.Text is empty.
                    MessageBox.Show("There is no selected user to save privilege", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Deletes the user's School rows, then writes the ticked ones. Unlike the Reports save,
        /// there is no try/catch, so a data error propagates out of the click handler.
        /// </summary>
        private void btnSchoolSave_Click(object sender, EventArgs e)
        {
            userprivilegesp.UserPrivilegeDelete("School",cmbUser.Text);
            bool flagSaved = SchoolprivilegeSave();
            if (flagSaved == true)
            {
                MessageBox.Show("Saved successfully...", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("There is no selected user to save privilege", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Writes one row per ticked School box. A single UserPrivilegeInfo keeps UserName and
        /// TabName fixed while PrivilegeId and FormName change for each row. Returns true whenever
        /// a user is selected, even with nothing ticked; since the caller has already deleted the
        /// old rows, the user then has no School rows.
        /// </summary>
        public bool SchoolprivilegeSave()
        {
            if (cmbUser.Text != "")
            {
                UserPrivilegeInfo userprivilegeinfo = new UserPrivilegeInfo();
                userprivilegeinfo.UserName = cmbUser.Text;
                userprivilegeinfo.TabName = "School";
                if (cbxEditSchool.Checked)
                {
                    // A fresh id is fetched before each add, not once, so each row gets whatever
                    // MaxOfUserPrivilegeID returns after the previous add. Example: with all three
                    // boxes ticked there are three id calls and three adds, in the order
                    // EditSchool, DeleteSchool, BackUp.
                    userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                    userprivilegeinfo.FormName = "EditSchool";
                    userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                }
                if (cbxDeleteSchool.Checked)
                {
                    userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                    userprivilegeinfo.FormName = "DeleteSchool";
                    userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                }
                if (cbxBackUp.Checked)
                {
                    userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                    userprivilegeinfo.FormName = "BackUp";
                    userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the selected user's School rows and ticks the matching boxes. No isView guard is
        /// needed because the School boxes have no handlers.
        /// </summary>
        public void ViewSchoolPvlg()
        {
            if (cmbUser.Text != "")
            {
                DataTable dt = new DataTable();
                dt = userprivilegesp.UserPrivilegeViewAllByTabName("School", cmbUser.Text);
                // The reset comes after the read and before any ticking, so the result reflects
                // only the stored rows. With zero rows the tab ends fully unticked.
                ResetSchoolTab();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Stored user rows carry the form name at index 2. The names must match
                        // the FormName strings written by SchoolprivilegeSave exactly, case
                        // included, and an unknown name is skipped.
                        switch (dr.ItemArray[2].ToString())
                        {
                            case "EditSchool":
                                cbxEditSchool.Checked = true;
                                break;

                            case "DeleteSchool":
                                cbxDeleteSchool.Checked = true;
                                break;

                            case "BackUp":
                                cbxBackUp.Checked = true;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The seven child rows are written only inside the General Settings branch, so a child
        /// ticked while its parent is clear is not stored. Subject Period Setting is outside that
        /// branch and is saved on its own.
        /// </summary>
        public bool SettingsPrivilegeSave()
        {
            if (cmbUser.Text != "")
            {
                UserPrivilegeInfo userprivilegeinfo = new UserPrivilegeInfo();
                userprivilegeinfo.UserName = cmbUser.Text;
                userprivilegeinfo.TabName = "Settings";
                // Example: with General Settings, Room Details and Subject Period Setting ticked,
                // three rows are written in the order GeneralSettings, RoomDetails,
                // SubjectPeriodSettings, following the if blocks rather than the screen.
                if (cbxGeneralSettings.Checked)
                {
                    userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                    userprivilegeinfo.FormName = "GeneralSettings";
                    userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    if (cbxRoomDetails.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "RoomDetails";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxRoomCategory.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "RoomCategory";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxDivisionOrder.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "DivisionOrder";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxDaySettings.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "DaySettings";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxSubjectDetails.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "SubjectDetails";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxTeacherDetails.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "TeacherDetails";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxTeacherOrder.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "TeacherOrder";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                }
                if (cbxSubjectPeriodSettings.Checked)
                {
                    userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                    userprivilegeinfo.FormName = "SubjectPeriodSettings";
                    userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the selected user's stored rows, read at index 2. Otherwise it follows the same
        /// steps as the Settings default loader: reset, then guarded ticks, then explicit enabling.
        /// </summary>
        public void ViewSettingsPvlg()
        {
            if (cmbUser.Text != "")
            {
                DataTable dt = new DataTable();
                dt = userprivilegesp.UserPrivilegeViewAllByTabName("Settings", cmbUser.Text);
                // The reset runs before isView is raised, so clearing General Settings still
                // cascades and clears the children left over from the previously shown user.
                ResetSettingsTab();
                if (dt.Rows.Count > 0)
                {
                    isView = true;
                    foreach (DataRow dr in dt.Rows)
                    {
                        switch (dr.ItemArray[2].ToString())
                        {
                            case "GeneralSettings":
                                cbxGeneralSettings.Checked = true;
                                // Needed because, with isView true, the parent handler neither
                                // enables nor ticks the children. The children named by rows
                                // before or after this one are ticked by their own cases.
                                EnableGeneralSettingsCategory();
                                break;

                            case "RoomDetails":
                                cbxRoomDetails.Checked = true;
                                break;

                            case "RoomCategory":
                                cbxRoomCategory.Checked = true;
                                break;

                            case "DivisionOrder":
                                cbxDivisionOrder.Checked = true;
                                break;

                            case "DaySettings":
                                cbxDaySettings.Checked = true;
                                break;

                            case "SubjectDetails":
                                cbxSubjectDetails.Checked = true;
                                break;

                            case "TeacherDetails":
                                cbxTeacherDetails.Checked = true;
                                break;

                            case "TeacherOrder":
                                cbxTeacherOrder.Checked = true;
                                break;

                            case "SubjectPeriodSettings":
                                cbxSubjectPeriodSettings.Checked = true;
                                break;
                        }
                    }
                    isView = false;
                }
            }
        }

        /// <summary>
        /// Four independent boxes with no parent. Each ticked box becomes a row, in the order
        /// Combined, LabBifurcation, ClassWiseAllotment, TeacherWiseAllotment.
        /// </summary>
        public bool AllotmentPrivilegeSave()
        {
            if (cmbUser.Text != "")
            {
                UserPrivilegeInfo userprivilegeinfo = new UserPrivilegeInfo();
                userprivilegeinfo.UserName = cmbUser.Text;
                userprivilegeinfo.TabName = "Allotment";
                if (cbxCombined.Checked)
                {
                    userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                    userprivilegeinfo.FormName = "Combined";
                    userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                }
                if (cbxBifurcation.Checked)
                {
                    userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                    userprivilegeinfo.FormName = "LabBifurcation";
                    userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                }
                if (cbxClassWise.Checked)
                {
                    userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                    userprivilegeinfo.FormName = "ClassWiseAllotment";
                    userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                }
                if (cbxTeacherWise.Checked)
                {
                    userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                    userprivilegeinfo.FormName = "TeacherWiseAllotment";
                    userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// No isView guard is needed because the Allotment boxes have no CheckedChanged handlers.
        /// </summary>
        public void ViewAllotmentPvlg()
        {
            if (cmbUser.Text != "")
            {
                DataTable dt = new DataTable();
                dt = userprivilegesp.UserPrivilegeViewAllByTabName("Allotment", cmbUser.Text);
                ResetAllotmentTab();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {

                        switch (dr.ItemArray[2].ToString())
                        {
                            case "Combined":
                                cbxCombined.Checked = true;
                                break;

                            case "LabBifurcation":
                                 cbxBifurcation.Checked = true;
                                 break;

                            case "ClassWiseAllotment":
                                cbxClassWise.Checked = true;
                                break;

                            case "TeacherWiseAllotment":
                                cbxTeacherWise.Checked = true;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Auto Generation is independent. Manual Generation and Delete each gate their two
        /// children, so children are written only under a ticked parent. Example: Delete ticked
        /// with only Delete All gives two rows, Delete then DeleteAll.
        /// </summary>
        public bool TimeTablePrivilegeSave()
        {
            if (cmbUser.Text != "")
            {
                UserPrivilegeInfo userprivilegeinfo = new UserPrivilegeInfo();
                userprivilegeinfo.UserName = cmbUser.Text;
                userprivilegeinfo.TabName = "Timetable";
                if (cbxAutogen.Checked)
                {
                    userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                    userprivilegeinfo.FormName = "AutoGeneration";
                    userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                }
                if (cbxManualGen.Checked)
                {
                    userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                    userprivilegeinfo.FormName = "ManualGeneration";
                    userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    // Class Wise and Teacher Wise are saved only here, inside the Manual
                    // Generation branch.
                    if (cbxManualClass.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "ManualClassWise";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxManualTeacher.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "ManualTeacherWise";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                }
                if (cbxDelete.Checked)
                {
                    userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                    userprivilegeinfo.FormName = "Delete";
                    userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    // Timetable Only and Delete All are saved only inside the Delete branch.
                    if (cbxtimetblOnly.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "TimeTableOnly";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxDeleteAll.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "DeleteAll";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the user's Time Table rows. The reset runs before isView is raised, so the
        /// parents' handlers clear and disable all four children first.
        /// </summary>
        public void ViewTimetablePvlg()
        {
            if (cmbUser.Text != "")
            {
                DataTable dt = new DataTable();
                dt = userprivilegesp.UserPrivilegeViewAllByTabName("Timetable",cmbUser.Text);
                ResetTimetableTab();
                if (dt.Rows.Count > 0)
                {
                    isView = true;
                    foreach (DataRow dr in dt.Rows)
                    {
                        switch (dr.ItemArray[2].ToString())
                        {
                            case "AutoGeneration":
                                cbxAutogen.Checked = true;
                                break;

                            case "ManualGeneration":
                                cbxManualGen.Checked = true;
                                // Enables Class Wise and Teacher Wise, which the guarded handler
                                // would not do.
                                EnableManualCategory();
                                break;

                            case "ManualClassWise":
                                cbxManualClass.Checked = true;
                                break;

                            case "ManualTeacherWise":
                                cbxManualTeacher.Checked = true;
                                break;

                            case "Delete":
                                cbxDelete.Checked = true;
                                // Enables Timetable Only and Delete All, which the guarded handler
                                // would not do.
                                EnableDeleteCategory();
                                break;

                            case "TimeTableOnly":
                                cbxtimetblOnly.Checked = true;
                                break;

                            case "DeleteAll":
                                cbxDeleteAll.Checked = true;
                                break;
                        }
                    }
                    isView = false;
                }
            }
        }

        /// <summary>
        /// A single box: writes a Generation row when it is ticked, and returns true whenever a
        /// user is selected.
        /// </summary>
        public bool SubstitutionPrivilegeSave()
        {
            if (cmbUser.Text != "")
            {
                UserPrivilegeInfo userprivilegeinfo = new UserPrivilegeInfo();
                userprivilegeinfo.UserName = cmbUser.Text;
                userprivilegeinfo.TabName = "Substitution";
                if (cbxGeneration.Checked)
                {
                    userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                    userprivilegeinfo.FormName = "Generation";
                    userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Clears the Generation box, then ticks it again only if the user has a stored Generation
        /// row.
        /// </summary>
        public void ViewSubstitutionPvlg()
        {
            if (cmbUser.Text != "")
            {
                DataTable dt = new DataTable();
                dt = userprivilegesp.UserPrivilegeViewAllByTabName("Substitution",cmbUser.Text);
                ResetSubstitutionTab();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        switch (dr.ItemArray[2].ToString())
                        {
                            case "Generation":
                                cbxGeneration.Checked = true;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// All sixteen report rows sit inside the Reports branch, so with Reports unticked only the
        /// caller's delete takes effect. Stored names differ from box names in places:
        /// cbxSubWiseTrRpt is written as SubWiseTeacherReport and cbxTeacherAddressDetails as
        /// TeacherAddressDtls, and the View switches use the same strings.
        /// </summary>
        public bool ReportsPrivilegeSave()
        {
            if (cmbUser.Text != "")
            {
                UserPrivilegeInfo userprivilegeinfo = new UserPrivilegeInfo();
                userprivilegeinfo.UserName = cmbUser.Text;
                userprivilegeinfo.TabName = "Reports";
                if (cbxReport.Checked)
                {
                    userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                    userprivilegeinfo.FormName = "Report";
                    userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    // Example: with Reports, Lab Timetable and Free Teacher ticked, three rows are
                    // written in the order Report, LabTimetable, FreeTeacher, following these if
                    // blocks rather than the screen.
                    if (cbxWAltmtDtlsClass.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "WAltmtDtlsClass";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxWAltmtDtlsTeacher.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "WAltmtDtlsTeacher";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxSubWiseTrRpt.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "SubWiseTeacherReport";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxClassTeacherList.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "ClassTeacherList";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxTeacherAddressDetails.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "TeacherAddressDtls";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxSglClassTtbl.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "SglClassTimeTbl";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxSglTrTimeTbl.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "SglTrTimeTbl";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxLabTimetable.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "LabTimetable";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxWholeTrttblwoSub.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "WholeTrttblwoSub";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxwholeTrttblwSub.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        // This name starts with a lower-case w, and ViewReportsPvlg matches that
                        // exact spelling; string switch cases are case-sensitive.
                        userprivilegeinfo.FormName = "wholeTrttblwSub";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxWholeClsttblwoTeacher.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "WholeClsttblwoTeacher";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxWholeClsttblwTeacher.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "WholeClsttblwTeacher";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxFreeTeacher.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "FreeTeacher";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxSubstitutionList.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "SubstitutionList";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxLeaveTeacher.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "LeaveTeacher";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                    if (cbxExtraWorkTr.Checked)
                    {
                        userprivilegeinfo.PrivilegeId = userprivilegesp.MaxOfUserPrivilegeID();
                        userprivilegeinfo.FormName = "ExtraWorkTr";
                        userprivilegesp.UserPrivilegeAdd(userprivilegeinfo);
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same steps as ViewSettingsPvlg, applied to the Reports tab: reset first, then tick under
        /// isView, and call EnableReportCategory when the Report row is met.
        /// </summary>
        public void ViewReportsPvlg()
        {
            if (cmbUser.Text != "")
            {
                DataTable dt = new DataTable();
                dt = userprivilegesp.UserPrivilegeViewAllByTabName("Reports",cmbUser.Text);
                ResetReportTab();
                if (dt.Rows.Count > 0)
                {
                    isView = true;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Stored user rows carry the form name at index 2, one row per ticked box
                        // as written by ReportsPrivilegeSave.
                        switch (dr.ItemArray[2].ToString())
                        {
                            case "Report":
                                cbxReport.Checked = true;
                                EnableReportCategory();
                                break;

                            case "WAltmtDtlsClass":
                                cbxWAltmtDtlsClass.Checked = true;
                                break;

                            case "WAltmtDtlsTeacher":
                                cbxWAltmtDtlsTeacher.Checked = true;
                                break;

                            case "SubWiseTeacherReport":
                                cbxSubWiseTrRpt.Checked = true;
                                break;

                            case "TeacherAddressDtls":
                                cbxTeacherAddressDetails.Checked = true;
                                break;

                            case "ClassTeacherList":
                                cbxClassTeacherList.Checked = true;
                                break;

                            case "SglClassTimeTbl":
                                cbxSglClassTtbl.Checked = true;
                                break;

                            case "SglTrTimeTbl":
                                 cbxSglTrTimeTbl.Checked = true;
                                break;

                            case "LabTimetable":
                                cbxLabTimetable.Checked = true;
                                
                                break;

                            case "WholeTrttblwoSub":
                                cbxWholeTrttblwoSub.Checked = true;
                                break;

                            case "WholeClsttblwoTeacher":
                                cbxWholeClsttblwoTeacher.Checked = true;
                                break;

                            case "WholeClsttblwTeacher":
                                cbxWholeClsttblwTeacher.Checked = true;
                                break;

                            case "FreeTeacher":
                                cbxFreeTeacher.Checked = true;
                                break;

                            case "SubstitutionList":
                                cbxSubstitutionList.Checked = true;
                                break;

                            case "LeaveTeacher":
                                cbxLeaveTeacher.Checked = true;
                                break;

                            case "ExtraWorkTr":
                                cbxExtraWorkTr.Checked = true;
                                break;

                            case "wholeTrttblwSub":
                                cbxwholeTrttblwSub.Checked = true;
                                break;
                        }
                    }
                    isView = false;
                }
            }
        }

        /// <summary>
        /// Greys out the seven General Settings children. Subject Period Setting is not one of them
        /// and stays enabled. Only Checked is saved; the enabled state is not.
        /// </summary>
        public void DisableGeneralSettingsCategory()
        {
            cbxRoomDetails.Enabled = false;
            cbxRoomCategory.Enabled = false;
            cbxSubjectDetails.Enabled = false;
            cbxDivisionOrder.Enabled = false;
            cbxDaySettings.Enabled = false;
            cbxTeacherDetails.Enabled = false;
            cbxTeacherOrder.Enabled = false;
        }
        /// <summary>
        /// Must name the same seven boxes as the disable, set, reset and UpdateGeneralSettings
        /// lists. Otherwise a child could stay enabled under a clear parent, or miss the cascade.
        /// </summary>
        public void EnableGeneralSettingsCategory()
        {
            cbxRoomDetails.Enabled = true;
            cbxRoomCategory.Enabled = true;
            cbxSubjectDetails.Enabled = true;
            cbxDivisionOrder.Enabled = true;
            cbxDaySettings.Enabled = true;
            cbxTeacherDetails.Enabled = true;
            cbxTeacherOrder.Enabled = true;
        }

        /// <summary>
        /// Greys out all sixteen report children. cbxReport itself stays enabled so it can still be
        /// ticked.
        /// </summary>
        public void DisableReportCategory()
        {
            cbxWAltmtDtlsClass.Enabled = false;
            cbxWAltmtDtlsTeacher.Enabled = false;
            cbxWholeClsttblwoTeacher.Enabled = false;
            cbxWholeClsttblwTeacher.Enabled = false;
            cbxWholeTrttblwoSub.Enabled = false;
            cbxwholeTrttblwSub.Enabled = false;
            cbxLeaveTeacher.Enabled = false;
            cbxLabTimetable.Enabled = false;
            cbxSglClassTtbl.Enabled = false;
            cbxTeacherAddressDetails.Enabled = false;
            cbxFreeTeacher.Enabled = false;
            cbxExtraWorkTr.Enabled = false;
            cbxClassTeacherList.Enabled = false;
            cbxSglTrTimeTbl.Enabled = false;
            cbxSubstitutionList.Enabled = false;
            cbxSubWiseTrRpt.Enabled = false;
        }

        /// <summary>
        /// The same sixteen boxes as DisableReportCategory in a different order. The order does not
        /// matter; only the set has to match.
        /// </summary>
        public void EnableReportCategory()
        {
            cbxWAltmtDtlsClass.Enabled = true;
            cbxWAltmtDtlsTeacher.Enabled = true;
            cbxWholeClsttblwoTeacher.Enabled = true;
            cbxWholeClsttblwTeacher.Enabled = true;
            cbxWholeTrttblwoSub.Enabled = true;
            cbxwholeTrttblwSub.Enabled = true;
            cbxLeaveTeacher.Enabled = true;
            cbxLabTimetable.Enabled = true;
            cbxTeacherAddressDetails.Enabled = true;
            cbxSglClassTtbl.Enabled = true;
            cbxFreeTeacher.Enabled = true;
            cbxExtraWorkTr.Enabled = true;
            cbxClassTeacherList.Enabled = true;
            cbxSglTrTimeTbl.Enabled = true;
            cbxSubstitutionList.Enabled = true;
            cbxSubWiseTrRpt.Enabled = true;
        }

        /// <summary>
        /// Called by the Manual Generation handler when ticked by the user, and by loaders when a
        /// ManualGeneration row is met.
        /// </summary>
        public void EnableManualCategory()
        {
            cbxManualClass.Enabled = true;
            cbxManualTeacher.Enabled = true;
        }
        /// <summary>
        /// Called at Load and whenever Manual Generation becomes clear.
        /// </summary>
        public void DisableManualCategory()
        {
            cbxManualClass.Enabled = false;
            cbxManualTeacher.Enabled = false;
        }

        /// <summary>
        /// Called by the Delete handler when ticked by the user, and by loaders when a Delete row
        /// is met.
        /// </summary>
        public void EnableDeleteCategory()
        {
            cbxtimetblOnly.Enabled = true;
            cbxDeleteAll.Enabled = true;

        }
        /// <summary>
        /// Called at Load and whenever Delete becomes clear.
        /// </summary>
        public void DisableDeleteCategory()
        {
            cbxtimetblOnly.Enabled = false;
            cbxDeleteAll.Enabled = false;
        }

        /// <summary>
        /// Clears cbxReport when none of its sixteen children is ticked; any single ticked child
        /// stops it. It runs from a child's handler only when that child becomes unticked. So
        /// unticking the last child by hand clears the parent, and the parent's handler then resets
        /// and disables the whole group.
        /// </summary>
        public void UpdateReport()
        {
            if (!cbxWAltmtDtlsClass.Checked)
            {
                if (!cbxWAltmtDtlsTeacher.Checked)
                {
                    if (!cbxWholeClsttblwoTeacher.Checked)
	                {
		                 if(!cbxWholeClsttblwTeacher.Checked)
	                    {
                            if(!cbxWholeTrttblwoSub.Checked)
	                        {
                                if(!cbxwholeTrttblwSub.Checked)
	                            {
                                    if (!cbxLeaveTeacher.Checked)
                                    {
                                        if (!cbxLabTimetable.Checked)
                                        {
                                            if (!cbxFreeTeacher.Checked)
                                            {
                                                if (!cbxExtraWorkTr.Checked)
                                                {
                                                    if (!cbxClassTeacherList.Checked)
                                                    {
                                                        if (!cbxSglTrTimeTbl.Checked)
                                                        {
                                                            if (!cbxSubstitutionList.Checked)
                                                            {
                                                                if (!cbxSubWiseTrRpt.Checked)
                                                                {
                                                                    if(!cbxTeacherAddressDetails.Checked)
	                                                                {
                                                                        if (!cbxSglClassTtbl.Checked)
                                                                        {
                                                                            // When this runs during ResetReportCategory's own
                                                                            // cascade, cbxReport is already clear. Setting it
                                                                            // false again raises no CheckedChanged, so the chain
                                                                            // ends.
                                                                            cbxReport.Checked = false;
                                                                        }
	                                                                }
                                                                    
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
	                            }
	                        }
	                    }
	                }
                }
            }
        }

        /// <summary>
        /// Clears General Settings when all seven children are clear; Subject Period Setting takes
        /// no part. Example: with only Room Details and Day Settings ticked, unticking Room Details
        /// leaves General Settings ticked. Unticking Day Settings then clears it, and its handler
        /// greys the children.
        /// </summary>
        public void UpdateGeneralSettings()
        {
            if (!cbxRoomDetails.Checked)
	        {
                if(!cbxRoomCategory.Checked)
	            {
                    if (!cbxSubjectDetails.Checked)
                    {
                        if (!cbxDivisionOrder.Checked)
                        {
                            if (!cbxDaySettings.Checked)
                            {
                                if (!cbxTeacherDetails.Checked)
                                {
                                    if (!cbxTeacherOrder.Checked)
                                    {
                                        cbxGeneralSettings.Checked = false;
                                    }
                                }
                            }
                        }
                    }
	            }
	        }
        }

        /// <summary>
        /// Clears Manual Generation once both Class Wise and Teacher Wise are clear. Example: with
        /// both ticked, unticking Class Wise changes nothing, and unticking Teacher Wise then
        /// clears the parent.
        /// </summary>
        public void UpdateManual()
        {
            if (!cbxManualClass.Checked)
	       {
                if (!cbxManualTeacher.Checked)
                {
                    cbxManualGen.Checked = false;
                }
	       }
        }

        /// <summary>
        /// Clears Delete once both Timetable Only and Delete All are clear, following the same rule
        /// as UpdateManual.
        /// </summary>
        public void UpdateDelete()
        {
            if (!cbxtimetblOnly.Checked)
	       {
                if (!cbxDeleteAll.Checked)
                {
                    cbxDelete.Checked = false;
                }
	       }
        }

        /// <summary>
        /// Ticks both Delete children. Its one caller is cbxDelete's handler when Delete is ticked
        /// outside a load.
        /// </summary>
        public void SetDeleteCategory()
        {
            cbxtimetblOnly.Checked = true;
            cbxDeleteAll.Checked = true;
        }
        /// <summary>
        /// Each untick fires that child's handler, which calls UpdateDelete. By then cbxDelete is
        /// already clear, so setting it false raises nothing more. A child that was already clear
        /// raises no event.
        /// </summary>
        public void ResetDeleteCategory()
        {
            cbxtimetblOnly.Checked = false;
            cbxDeleteAll.Checked = false;
        }

        /// <summary>
        /// Ticks all seven children when the user ticks General Settings. Granting the parent
        /// therefore grants every child unless some are unticked afterwards.
        /// </summary>
        public void SetGeneralSettingsCategory()
        {
            cbxRoomDetails.Checked = true;
            cbxRoomCategory.Checked = true;
            cbxSubjectDetails.Checked = true;
            cbxDivisionOrder.Checked = true;
            cbxDaySettings.Checked = true;
            cbxTeacherDetails.Checked = true;
            cbxTeacherOrder.Checked = true;
        }
        /// <summary>
        /// Each untick reaches UpdateGeneralSettings through that child's handler. The parent is
        /// already clear at that point, so the chain stops there.
        /// </summary>
        public void ResetGeneralSettingsCategory()
        {
            cbxRoomDetails.Checked = false;
            cbxRoomCategory.Checked = false;
            cbxSubjectDetails.Checked = false;
            cbxDivisionOrder.Checked = false;
            cbxDaySettings.Checked = false;
            cbxTeacherDetails.Checked = false;
            cbxTeacherOrder.Checked = false;
        }

        /// <summary>
        /// Ticks all sixteen report children when the user ticks Reports. Ticking children raises
        /// no cascade, because the child handlers act only on untick.
        /// </summary>
        public void SetReportCategory()
        {
            cbxWAltmtDtlsClass.Checked = true;
            cbxWAltmtDtlsTeacher.Checked = true;
            cbxWholeClsttblwoTeacher.Checked = true;
            cbxWholeClsttblwTeacher.Checked = true;
            cbxWholeTrttblwoSub.Checked = true;
            cbxwholeTrttblwSub.Checked = true;
            cbxTeacherAddressDetails.Checked = true;
            cbxSglClassTtbl.Checked = true;
            cbxLeaveTeacher.Checked = true;
            cbxLabTimetable.Checked = true;
            cbxFreeTeacher.Checked = true;
            cbxExtraWorkTr.Checked = true;
            cbxClassTeacherList.Checked = true;
            cbxSglTrTimeTbl.Checked = true;
            cbxSubstitutionList.Checked = true;
            cbxSubWiseTrRpt.Checked = true;
        }
        /// <summary>
        /// Each untick calls UpdateReport through that child's handler. Since cbxReport is already
        /// clear, nothing further happens.
        /// </summary>
        public void ResetReportCategory()
        {
            cbxWAltmtDtlsClass.Checked = false;
            cbxWAltmtDtlsTeacher.Checked = false;
            cbxWholeClsttblwoTeacher.Checked = false;
            cbxWholeClsttblwTeacher.Checked = false;
            cbxWholeTrttblwoSub.Checked = false;
            cbxwholeTrttblwSub.Checked = false;
            cbxLeaveTeacher.Checked = false;
            cbxSglClassTtbl.Checked = false;
            cbxTeacherAddressDetails.Checked = false;
            cbxLabTimetable.Checked = false;
            cbxFreeTeacher.Checked = false;
            cbxExtraWorkTr.Checked = false;
            cbxClassTeacherList.Checked = false;
            cbxSglTrTimeTbl.Checked = false;
            cbxSubstitutionList.Checked = false;
            cbxSubWiseTrRpt.Checked = false;
        }

        /// <summary>
        /// Ticks both manual children when the user ticks Manual Generation.
        /// </summary>
        public void SetManualCategory()
        {
            cbxManualClass.Checked = true;
            cbxManualTeacher.Checked = true;
        }
        /// <summary>
        /// Each untick reaches UpdateManual, which finds the parent already clear.
        /// </summary>
        public void ResetManualCategory()
        {
            cbxManualClass.Checked = false;
            cbxManualTeacher.Checked = false;
        }

        /// <summary>
        /// Clears only the ticks on screen; stored rows are untouched until Save.
        /// </summary>
        public void ResetSchoolTab()
        {
            cbxEditSchool.Checked = false;
            cbxDeleteSchool.Checked = false;
            cbxBackUp.Checked = false;
        }

        /// <summary>
        /// Clears the four Allotment boxes. They have no handlers, so nothing cascades.
        /// </summary>
        public void ResetAllotmentTab()
        {
            cbxBifurcation.Checked = false;
            cbxCombined.Checked = false;
            cbxClassWise.Checked = false;
            cbxTeacherWise.Checked = false;
        }

        /// <summary>
        /// Clears only the three top-level boxes. The four children are cleared and disabled by the
        /// parent handlers when a parent goes from ticked to clear. CheckedChanged fires only on a
        /// change, so an already clear parent leaves its children as they are.
        /// </summary>
        public void ResetTimetableTab()
        {
            cbxAutogen.Checked = false;
            cbxManualGen.Checked = false;
            cbxDelete.Checked = false;
        }

        /// <summary>
        /// Clears the Generation box. Stored rows are untouched until Save.
        /// </summary>
        public void ResetSubstitutionTab()
        {
            cbxGeneration.Checked = false;
        }

        /// <summary>
        /// Clears both top-level Settings boxes. The seven children follow through the General
        /// Settings handler.
        /// </summary>
        public void ResetSettingsTab()
        {
            cbxGeneralSettings.Checked = false;
            cbxSubjectPeriodSettings.Checked = false;
        }

        /// <summary>
        /// Clears the Reports parent. The sixteen children follow through its handler.
        /// </summary>
        public void ResetReportTab()
        {
            cbxReport.Checked = false;
        }

        /// <summary>
        /// Parent rule for the Settings tab. When the user ticks it (isView false), all seven
        /// children are enabled and ticked. When a loader ticks it, neither happens; the loader
        /// enables the children and ticks only the stored ones. Clearing it always resets and
        /// disables the children, even during a load, and this is how the View reset removes old
        /// ticks.
        /// </summary>
        private void cbxGeneralSettings_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxGeneralSettings.Checked)
            {
                if (!isView)
                {
                    EnableGeneralSettingsCategory();
                    SetGeneralSettingsCategory();
                }
            }
            else
            {
                ResetGeneralSettingsCategory();
                DisableGeneralSettingsCategory();
            }
        }

        /// <summary>
        /// Same parent rule for the sixteen report boxes. Clearing Reports, by hand or through
        /// ResetReportTab, unticks and greys every report child.
        /// </summary>
        private void cbxReport_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxReport.Checked)
            {
                if (!isView)
                {
                    EnableReportCategory();
                    SetReportCategory();
                }
            }
            else
            {
                ResetReportCategory();
                DisableReportCategory();
            }
        }

        /// <summary>
        /// Same parent rule for Class Wise and Teacher Wise under Manual Generation.
        /// </summary>
        private void cbxManualGen_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxManualGen.Checked)
            {
                if (!isView)
                {
                    EnableManualCategory();
                    SetManualCategory();
                }
            }
            else
            {
                ResetManualCategory();
                DisableManualCategory();
            }
        }

        /// <summary>
        /// Same parent rule for Timetable Only and Delete All under Delete.
        /// </summary>
        private void cbxDelete_CheckedChanged(object sender, EventArgs e)
        {
             if (cbxDelete.Checked)
            {
                if (!isView)
                {
                    EnableDeleteCategory();
                    SetDeleteCategory();
                }
            }
            else
            {
                ResetDeleteCategory();
                DisableDeleteCategory();
            }
        }

        /// <summary>
        /// Only the untick direction matters. Ticking a child never ticks the parent again, and the
        /// user cannot tick a child while its parent is clear, because the child is greyed then.
        /// </summary>
        private void cbxRoomDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxRoomDetails.Checked == false)
	        {
                UpdateGeneralSettings();
	        }
        }

        /// <summary>
        /// Same child rule as Room Details. Unticking may clear General Settings through
        /// UpdateGeneralSettings.
        /// </summary>
        private void cbxRoomCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxRoomCategory.Checked)
	        {
                UpdateGeneralSettings();
	        }
        }

        private void cbxDivisionOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxDivisionOrder.Checked)
            {
                UpdateGeneralSettings();
            }
        }

        private void cbxDaySettings_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxDaySettings.Checked)
            {
                UpdateGeneralSettings();
            }
        }

        private void cbxSubjectDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxSubjectDetails.Checked)
            {
                UpdateGeneralSettings();
            }
        }

        private void cbxTeacherDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxTeacherDetails.Checked)
            {
                UpdateGeneralSettings();
            }
        }

        private void cbxTeacherOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxTeacherOrder.Checked)
            {
                UpdateGeneralSettings();
            }
        }

        /// <summary>
        /// A Manual Generation child: unticking it may clear Manual Generation through
        /// UpdateManual.
        /// </summary>
        private void cbxManualClass_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxManualClass.Checked)
            {
                UpdateManual();
            }
        }

        /// <summary>
        /// The other Manual Generation child; it calls the same check.
        /// </summary>
        private void cbxManualTeacher_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxManualTeacher.Checked)
            {
                UpdateManual();
            }
        }

        /// <summary>
        /// A Delete child: unticking it may clear Delete through UpdateDelete.
        /// </summary>
        private void cbxtimetblOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxtimetblOnly.Checked)
            {
                UpdateDelete();
            }
        }

        private void cbxDeleteAll_CheckedChanged(object sender, EventArgs e)
        {
             if (!cbxDeleteAll.Checked)
            {
                UpdateDelete();
            }
        }

        /// <summary>
        /// One of sixteen identical report-child handlers. Each calls UpdateReport on untick, and
        /// UpdateReport checks all sixteen boxes before clearing Reports.
        /// </summary>
        private void cbxWAltmtDtlsClass_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxWAltmtDtlsClass.Checked)
            {
                UpdateReport();
            }
        }

        private void cbxWAltmtDtlsTeacher_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxWAltmtDtlsTeacher.Checked)
            {
                UpdateReport();
            }
        }

        private void cbxSubWiseTrRpt_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxSubWiseTrRpt.Checked)
            {
                UpdateReport();
            }
        }

        private void cbxClassTeacherList_CheckedChanged(object sender, EventArgs e)
        {
           if (!cbxClassTeacherList.Checked)
            {
                UpdateReport();
            }
        }

        private void cbxSglTrTimeTbl_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxSglTrTimeTbl.Checked)
            {
                UpdateReport();
            }
        }

        private void cbxLabTimetable_CheckedChanged(object sender, EventArgs e)
        {
           if (!cbxLabTimetable.Checked)
            {
                UpdateReport();
            }
        }

        private void cbxWholeTrttblwoSub_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxWholeTrttblwoSub.Checked)
            {
                UpdateReport();
            }
        }

        private void cbxwholeTrttblwSub_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxwholeTrttblwSub.Checked)
            {
                UpdateReport();
            }
        }

        private void cbxWholeClsttblwoTeacher_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxWholeClsttblwoTeacher.Checked)
            {
                UpdateReport();
            }
        }

        private void cbxWholeClsttblwTeacher_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxWholeClsttblwTeacher.Checked)
            {
                UpdateReport();
            }
        }

        private void cbxFreeTeacher_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxFreeTeacher.Checked)
            {
                UpdateReport();
            }
        }

        private void cbxSubstitutionList_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxSubstitutionList.Checked)
            {
                UpdateReport();
            }
        }

        private void cbxLeaveTeacher_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxLeaveTeacher.Checked)
            {
                UpdateReport();
            }
        }

        private void cbxExtraWorkTr_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxExtraWorkTr.Checked)
            {
                UpdateReport();
            }
        }

        /// <summary>
        /// Asks before closing. Answering No keeps the form open with unsaved ticks intact, and
        /// closing saves nothing.
        /// </summary>
        private void btnSchoolClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Works from any focused control because KeyPreview is set in InitializeComponent. Escape
        /// gets the same confirmation as the Close buttons.
        /// </summary>
        private void frmUserPrivilege_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Same confirm-then-close as the School tab's Close button; each tab has its own copy of
        /// this handler.
        /// </summary>
        private void btnSettingsClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        private void btnAllotmentClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        private void btnTimetableClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        private void btnSubstitutionClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        private void btnReportsClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Reset clears the ticks on screen only. Clicking the tab header reloads the tab and
        /// brings back the stored ticks.
        /// </summary>
        private void btnSchoolReset_Click(object sender, EventArgs e)
        {
            ResetSchoolTab();
        }

        /// <summary>
        /// Clearing General Settings through ResetSettingsTab also clears and disables its seven
        /// children.
        /// </summary>
        private void btnSettingsReset_Click(object sender, EventArgs e)
        {
            ResetSettingsTab();
        }

        private void btnAllotmentReset_Click(object sender, EventArgs e)
        {
            ResetAllotmentTab();
        }

        private void btnTimetableReset_Click(object sender, EventArgs e)
        {
            ResetTimetableTab();
        }

        private void btnSubstitutionReset_Click(object sender, EventArgs e)
        {
            ResetSubstitutionTab();
        }

        /// <summary>
        /// Clearing cbxReport also clears and disables the sixteen report children through its
        /// handler.
        /// </summary>
        private void btnReportsReset_Click(object sender, EventArgs e)
        {
            ResetReportTab();
        }

        private void btnSettingsSave_Click(object sender, EventArgs e)
        {
            // Delete-then-add, as on the other tabs: the previous Settings rows for the user go
            // first. There is no try/catch here.
            userprivilegesp.UserPrivilegeDelete("Settings", cmbUser.Text);
            bool flagSaved = SettingsPrivilegeSave();
            if (flagSaved == true)
            {
                MessageBox.Show("Saved successfully...", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("There is no selected user to save privilege", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnAllotmentSave_Click(object sender, EventArgs e)
        {
            // The previous Allotment rows for the user are deleted before the ticked boxes are
            // written.
            userprivilegesp.UserPrivilegeDelete("Allotment", cmbUser.Text);
            bool flagSaved = AllotmentPrivilegeSave();
            if (flagSaved == true)
            {
                MessageBox.Show("Saved successfully...", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("There is no selected user to save privilege", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnTimetableSave_Click(object sender, EventArgs e)
        {
            // The previous Time Table rows for the user are deleted before the ticked boxes are
            // written.
            userprivilegesp.UserPrivilegeDelete("Timetable", cmbUser.Text);
            bool flagSaved = TimeTablePrivilegeSave();
            if (flagSaved == true)
            {
                MessageBox.Show("Saved successfully...", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("There is no selected user to save privilege", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnSubstitutionSave_Click(object sender, EventArgs e)
        {
            // The previous Substitution row for the user is deleted before Generation is written,
            // if it is ticked.
            userprivilegesp.UserPrivilegeDelete("Substitution", cmbUser.Text);
            bool flagSaved = SubstitutionPrivilegeSave();
            if (flagSaved == true)
            {
                MessageBox.Show("Saved successfully...", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("There is no selected user to save privilege", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Reloads only the selected tab from stored rows, replacing any unsaved ticks on it. The
        /// other tabs are reloaded when they are selected.
        /// </summary>
        public void ShowTab()
        {
            // Tabs are compared by reference to the page fields, so a page with no branch here is
            // never reloaded.
            if (tbctrlPrivilege.SelectedTab == tbpgeAllotment)
            {
                ViewAllotmentPvlg();

            }
            else if (tbctrlPrivilege.SelectedTab == tbpgeReport)
            {
                ViewReportsPvlg();
            }
            else if (tbctrlPrivilege.SelectedTab == tbpgeSchool)
            {
                ViewSchoolPvlg();
            }
            else if (tbctrlPrivilege.SelectedTab == tbpgeSettings)
            {
                ViewSettingsPvlg();
            }
            else if (tbctrlPrivilege.SelectedTab == tbpgeSubstitution)
            {
                ViewSubstitutionPvlg();
            }
            else if (tbctrlPrivilege.SelectedTab == tbpgetimetable)
            {
                ViewTimetablePvlg();
            }
        }

        /// <summary>
        /// Clicking a tab header, even the one already shown, reloads that tab and discards its
        /// unsaved ticks. When the click also changes the tab, Selected and Click may both reload
        /// it. The result is the same either way, because each View method resets the tab first.
        /// </summary>
        private void tbctrlPrivilege_Click(object sender, EventArgs e)
        {
            ShowTab();
        }

        /// <summary>
        /// A new user reloads only the tab in view. Other tabs are reloaded for the new user when
        /// they are selected (tbctrlPrivilege_Selected).
        /// </summary>
        private void cmbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowTab();
        }

        private void cbxTeacherAddressDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxTeacherAddressDetails.Checked)
            {
                UpdateReport();
            }
        }

        private void cbxSglClassTtbl_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxSglClassTtbl.Checked)
            {
                UpdateReport();
            }
        }

        /// <summary>
        /// Wired but empty. It never sets e.Cancel, so every tab change goes through.
        /// </summary>
        private void tbctrlPrivilege_Selecting(object sender, TabControlCancelEventArgs e)
        {
            
        }

        /// <summary>
        /// A tab reached with the keyboard is reloaded too, so it shows the selected user's ticks
        /// and not those of the user shown before.
        /// </summary>
        private void tbctrlPrivilege_Selected(object sender, TabControlEventArgs e)
        {
            ShowTab();
        }

        /// <summary>
        /// Only fills the School boxes from the defaults; press Save to store them for the selected
        /// user.
        /// </summary>
        private void btnDefaultSchool_Click(object sender, EventArgs e)
        {
            ViewSchoolPvlgDefault();
        }

        /// <summary>
        /// Fills the Settings boxes from the defaults, enabling the children when a GeneralSettings
        /// row is present.
        /// </summary>
        private void btnDefaultSettings_Click(object sender, EventArgs e)
        {
            ViewSettingsPvlgDefault();
        }

        private void btnDefaultAllotment_Click(object sender, EventArgs e)
        {
            ViewAllotmentPvlgDefault();
        }

        /// <summary>
        /// Fills the Time Table boxes from the defaults, enabling each child pair whose parent row
        /// is present.
        /// </summary>
        private void btnDefaultTimetable_Click(object sender, EventArgs e)
        {
            ViewTimetablePvlgDefault();
        }

        private void btnDefaultSubstitution_Click(object sender, EventArgs e)
        {
            ViewSubstitutionPvlgDefault();
        }

        /// <summary>
        /// Fills the Reports boxes from the defaults. They are stored only when Reports Save is
        /// pressed.
        /// </summary>
        private void btnDefaultReports_Click(object sender, EventArgs e)
        {
            ViewReportsPvlgDefault();
        }

    }
}
