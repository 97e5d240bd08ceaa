namespace SchoolTimeTable
{
    partial class MDISchoolTimeTabe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDISchoolTimeTabe));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.schoolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createSchoolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectSchoolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editSchoolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSchoolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeSchoolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.backUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subjectPeriodSttingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allotmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CombinedsubjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labBifurcationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.classWiseEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.teacherWiseEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoGenerationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.manualGenerationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.classWiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.teacherWiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteTimeTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generatingPartOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.substitutionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GenerateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.workAllotmentDetailsForClassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.workAllotmentDetailsChecklistForTeachersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.subjectWiseTeacherReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.teachersAddressDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.classTeachersListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.singleTeacherTimetableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.singleClassTimetableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labTimetableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.wholeTeacherTimetableWithoutSubjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wholeTeacherTimetableWithSubjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wholeClassTimetableWithoutTeacherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wholeClassTimetableWithTeacherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.freeTeachersListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.substitutionListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leaveTeacherReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extraWorkTeacherReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UserSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userCreationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userPrivilegeSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultPrivilegeSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendMailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.videoTutorialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutEduTimerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveBackupDialog = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.schoolToolStripMenuItem,
            this.SettingsToolStripMenuItem,
            this.allotmentToolStripMenuItem,
            this.timeTableToolStripMenuItem,
            this.substitutionToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.UserSettingsToolStripMenuItem,
            this.changePasswordToolStripMenuItem,
            this.sendMailToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.exitToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MdiWindowListItem = this.windowToolStripMenuItem;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1053, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // schoolToolStripMenuItem
            // 
            this.schoolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createSchoolToolStripMenuItem,
            this.selectSchoolToolStripMenuItem,
            this.editSchoolToolStripMenuItem,
            this.deleteSchoolToolStripMenuItem,
            this.closeSchoolToolStripMenuItem,
            this.toolStripSeparator9,
            this.backUpToolStripMenuItem});
            this.schoolToolStripMenuItem.Name = "schoolToolStripMenuItem";
            this.schoolToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.schoolToolStripMenuItem.Text = "School";
            this.schoolToolStripMenuItem.Click += new System.EventHandler(this.schoolToolStripMenuItem_Click);
            // 
            // createSchoolToolStripMenuItem
            // 
            this.createSchoolToolStripMenuItem.Name = "createSchoolToolStripMenuItem";
            this.createSchoolToolStripMenuItem.ShowShortcutKeys = false;
            this.createSchoolToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.createSchoolToolStripMenuItem.Text = "Create School";
            this.createSchoolToolStripMenuItem.Click += new System.EventHandler(this.createSchoolToolStripMenuItem_Click);
            // 
            // selectSchoolToolStripMenuItem
            // 
            this.selectSchoolToolStripMenuItem.Name = "selectSchoolToolStripMenuItem";
            this.selectSchoolToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.selectSchoolToolStripMenuItem.Text = "Select School";
            this.selectSchoolToolStripMenuItem.Click += new System.EventHandler(this.selectSchoolToolStripMenuItem_Click);
            // 
            // editSchoolToolStripMenuItem
            // 
            this.editSchoolToolStripMenuItem.Name = "editSchoolToolStripMenuItem";
            this.editSchoolToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.editSchoolToolStripMenuItem.Text = "Edit School";
            this.editSchoolToolStripMenuItem.Click += new System.EventHandler(this.editSchoolToolStripMenuItem_Click);
            // 
            // deleteSchoolToolStripMenuItem
            // 
            this.deleteSchoolToolStripMenuItem.Enabled = false;
            this.deleteSchoolToolStripMenuItem.Name = "deleteSchoolToolStripMenuItem";
            this.deleteSchoolToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.deleteSchoolToolStripMenuItem.Text = "Delete School";
            this.deleteSchoolToolStripMenuItem.Click += new System.EventHandler(this.deleteSchoolToolStripMenuItem_Click);
            // 
            // closeSchoolToolStripMenuItem
            // 
            this.closeSchoolToolStripMenuItem.Name = "closeSchoolToolStripMenuItem";
            this.closeSchoolToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.closeSchoolToolStripMenuItem.Text = "Close School";
            this.closeSchoolToolStripMenuItem.Click += new System.EventHandler(this.closeSchoolToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(147, 6);
            // 
            // backUpToolStripMenuItem
            // 
            this.backUpToolStripMenuItem.Enabled = false;
            this.backUpToolStripMenuItem.Name = "backUpToolStripMenuItem";
            this.backUpToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.backUpToolStripMenuItem.Text = "Back Up";
            this.backUpToolStripMenuItem.Click += new System.EventHandler(this.backUpToolStripMenuItem_Click);
            // 
            // SettingsToolStripMenuItem
            // 
            this.SettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generalToolStripMenuItem,
            this.subjectPeriodSttingsToolStripMenuItem});
            this.SettingsToolStripMenuItem.Name = "SettingsToolStripMenuItem";
            this.SettingsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.SettingsToolStripMenuItem.Text = "Settings";
            // 
            // generalToolStripMenuItem
            // 
            this.generalToolStripMenuItem.Name = "generalToolStripMenuItem";
            this.generalToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.generalToolStripMenuItem.Text = "General Settings";
            this.generalToolStripMenuItem.Click += new System.EventHandler(this.generalToolStripMenuItem_Click);
            // 
            // subjectPeriodSttingsToolStripMenuItem
            // 
            this.subjectPeriodSttingsToolStripMenuItem.Name = "subjectPeriodSttingsToolStripMenuItem";
            this.subjectPeriodSttingsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.subjectPeriodSttingsToolStripMenuItem.Text = "Subject Period Settings";
            this.subjectPeriodSttingsToolStripMenuItem.Click += new System.EventHandler(this.subjectPeriodSttingsToolStripMenuItem_Click);
            // 
            // allotmentToolStripMenuItem
            // 
            this.allotmentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CombinedsubjectToolStripMenuItem,
            this.labBifurcationToolStripMenuItem,
            this.toolStripSeparator7,
            this.classWiseEntryToolStripMenuItem,
            this.teacherWiseEntryToolStripMenuItem});
            this.allotmentToolStripMenuItem.Name = "allotmentToolStripMenuItem";
            this.allotmentToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.allotmentToolStripMenuItem.Text = "Allotment";
            // 
            // CombinedsubjectToolStripMenuItem
            // 
            this.CombinedsubjectToolStripMenuItem.Name = "CombinedsubjectToolStripMenuItem";
            this.CombinedsubjectToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.CombinedsubjectToolStripMenuItem.Text = "Combined Teacher/Subject";
            this.CombinedsubjectToolStripMenuItem.Click += new System.EventHandler(this.CombinedsubjectToolStripMenuItem_Click);
            // 
            // labBifurcationToolStripMenuItem
            // 
            this.labBifurcationToolStripMenuItem.Name = "labBifurcationToolStripMenuItem";
            this.labBifurcationToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.labBifurcationToolStripMenuItem.Text = "Lab Bifurcation";
            this.labBifurcationToolStripMenuItem.Click += new System.EventHandler(this.labBifurcationToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(211, 6);
            // 
            // classWiseEntryToolStripMenuItem
            // 
            this.classWiseEntryToolStripMenuItem.Name = "classWiseEntryToolStripMenuItem";
            this.classWiseEntryToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.classWiseEntryToolStripMenuItem.Text = "Class Wise Entry";
            this.classWiseEntryToolStripMenuItem.Click += new System.EventHandler(this.classWiseEntryToolStripMenuItem_Click);
            // 
            // teacherWiseEntryToolStripMenuItem
            // 
            this.teacherWiseEntryToolStripMenuItem.Name = "teacherWiseEntryToolStripMenuItem";
            this.teacherWiseEntryToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.teacherWiseEntryToolStripMenuItem.Text = "Teacher Wise Entry";
            this.teacherWiseEntryToolStripMenuItem.Click += new System.EventHandler(this.teacherWiseEntryToolStripMenuItem_Click);
            // 
            // timeTableToolStripMenuItem
            // 
            this.timeTableToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autoGenerationToolStripMenuItem,
            this.toolStripSeparator6,
            this.manualGenerationToolStripMenuItem,
            this.toolStripSeparator8,
            this.deleteTimeTableToolStripMenuItem});
            this.timeTableToolStripMenuItem.Name = "timeTableToolStripMenuItem";
            this.timeTableToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.timeTableToolStripMenuItem.Text = "Time Table";
            // 
            // autoGenerationToolStripMenuItem
            // 
            this.autoGenerationToolStripMenuItem.Name = "autoGenerationToolStripMenuItem";
            this.autoGenerationToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.autoGenerationToolStripMenuItem.Text = "Auto Generation";
            this.autoGenerationToolStripMenuItem.Click += new System.EventHandler(this.autoGenerationToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(172, 6);
            // 
            // manualGenerationToolStripMenuItem
            // 
            this.manualGenerationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.classWiseToolStripMenuItem,
            this.teacherWiseToolStripMenuItem});
            this.manualGenerationToolStripMenuItem.Name = "manualGenerationToolStripMenuItem";
            this.manualGenerationToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.manualGenerationToolStripMenuItem.Text = "Manual Generation";
            // 
            // classWiseToolStripMenuItem
            // 
            this.classWiseToolStripMenuItem.Name = "classWiseToolStripMenuItem";
            this.classWiseToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.classWiseToolStripMenuItem.Text = "Class Wise";
            this.classWiseToolStripMenuItem.Click += new System.EventHandler(this.classWiseToolStripMenuItem_Click);
            // 
            // teacherWiseToolStripMenuItem
            // 
            this.teacherWiseToolStripMenuItem.Name = "teacherWiseToolStripMenuItem";
            this.teacherWiseToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.teacherWiseToolStripMenuItem.Text = "Teacher Wise";
            this.teacherWiseToolStripMenuItem.Click += new System.EventHandler(this.teacherWiseToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(172, 6);
            // 
            // deleteTimeTableToolStripMenuItem
            // 
            this.deleteTimeTableToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generatingPartOnlyToolStripMenuItem,
            this.deleteAllToolStripMenuItem});
            this.deleteTimeTableToolStripMenuItem.Name = "deleteTimeTableToolStripMenuItem";
            this.deleteTimeTableToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.deleteTimeTableToolStripMenuItem.Text = "Delete ";
            // 
            // generatingPartOnlyToolStripMenuItem
            // 
            this.generatingPartOnlyToolStripMenuItem.Name = "generatingPartOnlyToolStripMenuItem";
            this.generatingPartOnlyToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.generatingPartOnlyToolStripMenuItem.Text = "TimeTable Only";
            this.generatingPartOnlyToolStripMenuItem.Click += new System.EventHandler(this.generatingPartOnlyToolStripMenuItem_Click);
            // 
            // deleteAllToolStripMenuItem
            // 
            this.deleteAllToolStripMenuItem.Enabled = false;
            this.deleteAllToolStripMenuItem.Name = "deleteAllToolStripMenuItem";
            this.deleteAllToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.deleteAllToolStripMenuItem.Text = "Delete All";
            this.deleteAllToolStripMenuItem.Click += new System.EventHandler(this.deleteAllToolStripMenuItem_Click);
            // 
            // substitutionToolStripMenuItem
            // 
            this.substitutionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GenerateToolStripMenuItem});
            this.substitutionToolStripMenuItem.Name = "substitutionToolStripMenuItem";
            this.substitutionToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.substitutionToolStripMenuItem.Text = "Substitution";
            this.substitutionToolStripMenuItem.Click += new System.EventHandler(this.substitutionToolStripMenuItem_Click);
            // 
            // GenerateToolStripMenuItem
            // 
            this.GenerateToolStripMenuItem.Name = "GenerateToolStripMenuItem";
            this.GenerateToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.GenerateToolStripMenuItem.Text = "Generation";
            this.GenerateToolStripMenuItem.Click += new System.EventHandler(this.GenerateToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.workAllotmentDetailsForClassToolStripMenuItem,
            this.workAllotmentDetailsChecklistForTeachersToolStripMenuItem,
            this.toolStripSeparator1,
            this.subjectWiseTeacherReportToolStripMenuItem,
            this.teachersAddressDetailsToolStripMenuItem,
            this.classTeachersListToolStripMenuItem,
            this.toolStripSeparator2,
            this.singleTeacherTimetableToolStripMenuItem,
            this.singleClassTimetableToolStripMenuItem,
            this.labTimetableToolStripMenuItem,
            this.toolStripSeparator3,
            this.wholeTeacherTimetableWithoutSubjectToolStripMenuItem,
            this.wholeTeacherTimetableWithSubjectToolStripMenuItem,
            this.wholeClassTimetableWithoutTeacherToolStripMenuItem,
            this.wholeClassTimetableWithTeacherToolStripMenuItem,
            this.toolStripSeparator4,
            this.freeTeachersListToolStripMenuItem,
            this.toolStripSeparator5,
            this.substitutionListToolStripMenuItem,
            this.leaveTeacherReportToolStripMenuItem,
            this.extraWorkTeacherReportToolStripMenuItem});
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.reportsToolStripMenuItem.Text = "Reports";
            // 
            // workAllotmentDetailsForClassToolStripMenuItem
            // 
            this.workAllotmentDetailsForClassToolStripMenuItem.Name = "workAllotmentDetailsForClassToolStripMenuItem";
            this.workAllotmentDetailsForClassToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.workAllotmentDetailsForClassToolStripMenuItem.Text = "Work Allotment Details -- For Class";
            this.workAllotmentDetailsForClassToolStripMenuItem.Click += new System.EventHandler(this.workAllotmentDetailsForClassToolStripMenuItem_Click);
            // 
            // workAllotmentDetailsChecklistForTeachersToolStripMenuItem
            // 
            this.workAllotmentDetailsChecklistForTeachersToolStripMenuItem.Name = "workAllotmentDetailsChecklistForTeachersToolStripMenuItem";
            this.workAllotmentDetailsChecklistForTeachersToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.workAllotmentDetailsChecklistForTeachersToolStripMenuItem.Text = "Work Allotment Details - For Teachers ";
            this.workAllotmentDetailsChecklistForTeachersToolStripMenuItem.Click += new System.EventHandler(this.workAllotmentDetailsChecklistForTeachersToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(292, 6);
            // 
            // subjectWiseTeacherReportToolStripMenuItem
            // 
            this.subjectWiseTeacherReportToolStripMenuItem.Name = "subjectWiseTeacherReportToolStripMenuItem";
            this.subjectWiseTeacherReportToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.subjectWiseTeacherReportToolStripMenuItem.Text = "Subject Wise Teacher Report";
            this.subjectWiseTeacherReportToolStripMenuItem.Click += new System.EventHandler(this.subjectWiseTeacherReportToolStripMenuItem_Click);
            // 
            // teachersAddressDetailsToolStripMenuItem
            // 
            this.teachersAddressDetailsToolStripMenuItem.Name = "teachersAddressDetailsToolStripMenuItem";
            this.teachersAddressDetailsToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.teachersAddressDetailsToolStripMenuItem.Text = "Teachers Address Details ";
            this.teachersAddressDetailsToolStripMenuItem.Click += new System.EventHandler(this.teachersAddressDetailsToolStripMenuItem_Click);
            // 
            // classTeachersListToolStripMenuItem
            // 
            this.classTeachersListToolStripMenuItem.Name = "classTeachersListToolStripMenuItem";
            this.classTeachersListToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.classTeachersListToolStripMenuItem.Text = "Class Teachers list ";
            this.classTeachersListToolStripMenuItem.Click += new System.EventHandler(this.classTeachersListToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(292, 6);
            // 
            // singleTeacherTimetableToolStripMenuItem
            // 
            this.singleTeacherTimetableToolStripMenuItem.Name = "singleTeacherTimetableToolStripMenuItem";
            this.singleTeacherTimetableToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.singleTeacherTimetableToolStripMenuItem.Text = "Single Teacher Timetable";
            this.singleTeacherTimetableToolStripMenuItem.Click += new System.EventHandler(this.singleTeacherTimetableToolStripMenuItem_Click);
            // 
            // singleClassTimetableToolStripMenuItem
            // 
            this.singleClassTimetableToolStripMenuItem.Name = "singleClassTimetableToolStripMenuItem";
            this.singleClassTimetableToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.singleClassTimetableToolStripMenuItem.Text = "Single Class Timetable";
            this.singleClassTimetableToolStripMenuItem.Click += new System.EventHandler(this.singleClassTimetableToolStripMenuItem_Click);
            // 
            // labTimetableToolStripMenuItem
            // 
            this.labTimetableToolStripMenuItem.Name = "labTimetableToolStripMenuItem";
            this.labTimetableToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.labTimetableToolStripMenuItem.Text = "Lab/Other Room Timetable";
            this.labTimetableToolStripMenuItem.Click += new System.EventHandler(this.labTimetableToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(292, 6);
            // 
            // wholeTeacherTimetableWithoutSubjectToolStripMenuItem
            // 
            this.wholeTeacherTimetableWithoutSubjectToolStripMenuItem.Name = "wholeTeacherTimetableWithoutSubjectToolStripMenuItem";
            this.wholeTeacherTimetableWithoutSubjectToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.wholeTeacherTimetableWithoutSubjectToolStripMenuItem.Text = "Whole Teacher Timetable – Without Subject";
            this.wholeTeacherTimetableWithoutSubjectToolStripMenuItem.Click += new System.EventHandler(this.wholeTeacherTimetableWithoutSubjectToolStripMenuItem_Click);
            // 
            // wholeTeacherTimetableWithSubjectToolStripMenuItem
            // 
            this.wholeTeacherTimetableWithSubjectToolStripMenuItem.Name = "wholeTeacherTimetableWithSubjectToolStripMenuItem";
            this.wholeTeacherTimetableWithSubjectToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.wholeTeacherTimetableWithSubjectToolStripMenuItem.Text = "Whole Teacher Timetable – With Subject";
            this.wholeTeacherTimetableWithSubjectToolStripMenuItem.Click += new System.EventHandler(this.wholeTeacherTimetableWithSubjectToolStripMenuItem_Click);
            // 
            // wholeClassTimetableWithoutTeacherToolStripMenuItem
            // 
            this.wholeClassTimetableWithoutTeacherToolStripMenuItem.Name = "wholeClassTimetableWithoutTeacherToolStripMenuItem";
            this.wholeClassTimetableWithoutTeacherToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.wholeClassTimetableWithoutTeacherToolStripMenuItem.Text = "Whole Class Timetable – Without Teacher";
            this.wholeClassTimetableWithoutTeacherToolStripMenuItem.Click += new System.EventHandler(this.wholeClassTimetableWithoutTeacherToolStripMenuItem_Click);
            // 
            // wholeClassTimetableWithTeacherToolStripMenuItem
            // 
            this.wholeClassTimetableWithTeacherToolStripMenuItem.Name = "wholeClassTimetableWithTeacherToolStripMenuItem";
            this.wholeClassTimetableWithTeacherToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.wholeClassTimetableWithTeacherToolStripMenuItem.Text = "Whole Class Timetable – With Teacher";
            this.wholeClassTimetableWithTeacherToolStripMenuItem.Click += new System.EventHandler(this.wholeClassTimetableWithTeacherToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(292, 6);
            // 
            // freeTeachersListToolStripMenuItem
            // 
            this.freeTeachersListToolStripMenuItem.Name = "freeTeachersListToolStripMenuItem";
            this.freeTeachersListToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.freeTeachersListToolStripMenuItem.Text = "Free Teachers list ";
            this.freeTeachersListToolStripMenuItem.Click += new System.EventHandler(this.freeTeachersListToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(292, 6);
            // 
            // substitutionListToolStripMenuItem
            // 
            this.substitutionListToolStripMenuItem.Name = "substitutionListToolStripMenuItem";
            this.substitutionListToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.substitutionListToolStripMenuItem.Text = "Substitution List";
            this.substitutionListToolStripMenuItem.Click += new System.EventHandler(this.substitutionListToolStripMenuItem_Click);
            // 
            // leaveTeacherReportToolStripMenuItem
            // 
            this.leaveTeacherReportToolStripMenuItem.Name = "leaveTeacherReportToolStripMenuItem";
            this.leaveTeacherReportToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.leaveTeacherReportToolStripMenuItem.Text = "Leave Teacher Report";
            this.leaveTeacherReportToolStripMenuItem.Click += new System.EventHandler(this.leaveTeacherReportToolStripMenuItem_Click);
            // 
            // extraWorkTeacherReportToolStripMenuItem
            // 
            this.extraWorkTeacherReportToolStripMenuItem.Name = "extraWorkTeacherReportToolStripMenuItem";
            this.extraWorkTeacherReportToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.extraWorkTeacherReportToolStripMenuItem.Text = "Extra Work Teacher Report";
            this.extraWorkTeacherReportToolStripMenuItem.Click += new System.EventHandler(this.extraWorkTeacherReportToolStripMenuItem_Click);
            // 
            // UserSettingsToolStripMenuItem
            // 
            this.UserSettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userCreationToolStripMenuItem,
            this.userPrivilegeSettingsToolStripMenuItem,
            this.defaultPrivilegeSettingsToolStripMenuItem});
            this.UserSettingsToolStripMenuItem.Name = "UserSettingsToolStripMenuItem";
            this.UserSettingsToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.UserSettingsToolStripMenuItem.Text = "User Settings";
            // 
            // userCreationToolStripMenuItem
            // 
            this.userCreationToolStripMenuItem.Enabled = false;
            this.userCreationToolStripMenuItem.Name = "userCreationToolStripMenuItem";
            this.userCreationToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.userCreationToolStripMenuItem.Text = "User Creation";
            this.userCreationToolStripMenuItem.Click += new System.EventHandler(this.userCreationToolStripMenuItem_Click);
            // 
            // userPrivilegeSettingsToolStripMenuItem
            // 
            this.userPrivilegeSettingsToolStripMenuItem.Enabled = false;
            this.userPrivilegeSettingsToolStripMenuItem.Name = "userPrivilegeSettingsToolStripMenuItem";
            this.userPrivilegeSettingsToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.userPrivilegeSettingsToolStripMenuItem.Text = "User Privilege Settings";
            this.userPrivilegeSettingsToolStripMenuItem.Click += new System.EventHandler(this.userPrevilageSettingsToolStripMenuItem_Click);
            // 
            // defaultPrivilegeSettingsToolStripMenuItem
            // 
            this.defaultPrivilegeSettingsToolStripMenuItem.Enabled = false;
            this.defaultPrivilegeSettingsToolStripMenuItem.Name = "defaultPrivilegeSettingsToolStripMenuItem";
            this.defaultPrivilegeSettingsToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.defaultPrivilegeSettingsToolStripMenuItem.Text = "Default Privilege Settings";
            this.defaultPrivilegeSettingsToolStripMenuItem.Click += new System.EventHandler(this.defaultPrivilegeSettingsToolStripMenuItem_Click);
            // 
            // changePasswordToolStripMenuItem
            // 
            this.changePasswordToolStripMenuItem.Enabled = false;
            this.changePasswordToolStripMenuItem.Name = "changePasswordToolStripMenuItem";
            this.changePasswordToolStripMenuItem.Size = new System.Drawing.Size(105, 20);
            this.changePasswordToolStripMenuItem.Text = "Change Password";
            this.changePasswordToolStripMenuItem.Click += new System.EventHandler(this.changePasswordToolStripMenuItem_Click_1);
            // 
            // sendMailToolStripMenuItem
            // 
            this.sendMailToolStripMenuItem.Enabled = false;
            this.sendMailToolStripMenuItem.Name = "sendMailToolStripMenuItem";
            this.sendMailToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.sendMailToolStripMenuItem.Text = "Send Mail";
            this.sendMailToolStripMenuItem.Click += new System.EventHandler(this.sendMailToolStripMenuItem_Click);
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.windowToolStripMenuItem.Text = "Window";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.videoTutorialToolStripMenuItem,
            this.aboutEduTimerToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.contentsToolStripMenuItem.Text = "Contents";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // videoTutorialToolStripMenuItem
            // 
            this.videoTutorialToolStripMenuItem.Enabled = false;
            this.videoTutorialToolStripMenuItem.Name = "videoTutorialToolStripMenuItem";
            this.videoTutorialToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F1)));
            this.videoTutorialToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.videoTutorialToolStripMenuItem.Text = "Video Tutorial";
            this.videoTutorialToolStripMenuItem.Click += new System.EventHandler(this.videoTutorialToolStripMenuItem_Click);
            // 
            // aboutEduTimerToolStripMenuItem
            // 
            this.aboutEduTimerToolStripMenuItem.Name = "aboutEduTimerToolStripMenuItem";
            this.aboutEduTimerToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.aboutEduTimerToolStripMenuItem.Text = "About edutimer";
            this.aboutEduTimerToolStripMenuItem.Click += new System.EventHandler(this.aboutEduTimerToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(37, 20);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // MDISchoolTimeTabe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1053, 453);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MDISchoolTimeTabe";
            this.Text = "Welnetor edutimer demo[Demo Version]";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDISchoolTimeTabe_FormClosing);
            this.Load += new System.EventHandler(this.MDISchoolTimeTabe_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem schoolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createSchoolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectSchoolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteSchoolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allotmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CombinedsubjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subjectPeriodSttingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem labBifurcationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem classWiseEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teacherWiseEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timeTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoGenerationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualGenerationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem classWiseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teacherWiseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem substitutionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem workAllotmentDetailsForClassToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem workAllotmentDetailsChecklistForTeachersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subjectWiseTeacherReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teachersAddressDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem classTeachersListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem singleTeacherTimetableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem singleClassTimetableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wholeTeacherTimetableWithoutSubjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wholeTeacherTimetableWithSubjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wholeClassTimetableWithoutTeacherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem labTimetableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wholeClassTimetableWithTeacherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem freeTeachersListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem substitutionListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leaveTeacherReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extraWorkTeacherReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem deleteTimeTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generatingPartOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutEduTimerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem UserSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userCreationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userPrivilegeSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem backUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GenerateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendMailToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveBackupDialog;
        private System.Windows.Forms.ToolStripMenuItem closeSchoolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editSchoolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changePasswordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem videoTutorialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defaultPrivilegeSettingsToolStripMenuItem;
    }
}
