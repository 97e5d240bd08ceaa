/*
 * Runs the application's main MDI window. It hosts every child form, turns menu items on and off
 * as the session moves from no school to a selected school and a logged-in user, and backs up or
 * restores a school's SQL Server Express database through SMO. Load shows frmMenu, disables the
 * working menus and leaves Create and Select School available. The public Enable and Disable
 * methods, which other code can reach through the static MDIObj, then widen or narrow the menus,
 * and EnableUserMenuItems trims the inner items to the rows in the user's privilege table. Most
 * menu handlers open their form as a single instance, and TakeBackUp and RestoreDatabase both
 * derive the database file from SchoolInfo._schoolId and share the static srvSql field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.IO;
using System.Threading;
using System.Data.SqlClient;
using System.Diagnostics;


namespace SchoolTimeTable
{
    public partial class MDISchoolTimeTabe : Form
    {
        /// <summary>
        /// Holds the SMO server built by the latest backup or restore. Each of those calls replaces
        /// it with a fresh connection to the current school's file, so a server built for one
        /// school is never reused for the next call.
        /// </summary>
        private static Microsoft.SqlServer.Management.Smo.Server srvSql;
        /// <summary>
        /// Set to this window at the end of Load, in both branches there, so it stays null until
        /// the first Load has run. Being public and static, it lets code that has no reference to
        /// the window call the public menu methods below.
        /// </summary>
        public static MDISchoolTimeTabe MDIObj;
        /// <summary>
        /// Counts the blank child windows that ShowNewForm makes. The post-increment there titles
        /// the first one "Window 0", then "Window 1" and so on. The count never goes down when
        /// those windows close.
        /// </summary>
        int childFormNumber = 0;
        /// <summary>
        /// Only builds the designer's controls. The runtime menu states are set afterwards, by
        /// Load, show or the Enable and Disable methods. Until then, the designer already leaves
        /// Delete School, Back Up, the three User Settings items, Change Password, Send Mail,
        /// Delete All and Video Tutorial disabled.
        /// </summary>
        public MDISchoolTimeTabe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates a plain Form with no controls as a child of this window and shows it at once.
        /// Its title comes from childFormNumber.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            Form childForm = new Form();
            childForm.MdiParent = this;
            childForm.Text = "Window " + childFormNumber++;
            childForm.Show();
        }
        /// <summary>
        /// Lower-case show is a separate method from Form.Show. It applies DisableMenuItems first
        /// and then shows the window, so the window never appears with the working menus enabled.
        /// Close School keeps whatever state it had, because DisableMenuItems does not touch it.
        /// </summary>
        public void show()
        {
            DisableMenuItems();
            this.Show();
        }

        /// <summary>
        /// Closes every MDI child except the ones whose Name is frmMenu or frmSelectSchool, so the
        /// menu form and the school picker stay open. MdiChildren returns an array taken before the
        /// loop, so closing forms inside the loop does not disturb the iteration. No menu item's
        /// state changes here.
        /// </summary>
        public void ChangeMDIandMenuSettings()
        {
            Form[] MyChildForms = this.MdiChildren;
            foreach (Form F in MyChildForms)
            {
                if (F.Name != "frmMenu" && F.Name != "frmSelectSchool")
                    F.Close();
            }
        }

        /// <summary>
        /// Opens frmSelectSchool as a single instance: if a form with that name is already open, it
        /// is brought forward instead of a second one being shown. Being public, it gives other
        /// code the same path that the Select School menu item uses.
        /// </summary>
        public void SelectSchoolLoad()
        {
            frmSelectSchool frmSelectSchoolnew = new frmSelectSchool();
            // The lookup happens after construction. A new instance that is not shown is
            // disposed, so no hidden child stays attached to this window.
            frmSelectSchool frmSelectSchoolopen = Application.OpenForms["frmSelectSchool"] as frmSelectSchool;
            frmSelectSchoolnew.MdiParent = this;
            if (frmSelectSchoolopen == null)
                frmSelectSchoolnew.Show();
            else
            {
                frmSelectSchoolnew.Dispose();
                frmSelectSchoolopen.Activate();
            }
        }

        /// <summary>
        /// Applies the same single-instance rule to frmSchoolDetails, for the Create School menu
        /// item and any other caller. The new form becomes a child only when no open form has that
        /// name.
        /// </summary>
        public void CreateSchoolLoad()
        {
            // The instance is built before the lookup, so its constructor runs on every call, even
            // when the existing form is only activated. In that case the instance is disposed
            // right away.
            frmSchoolDetails frmSchoolDetailsnew = new frmSchoolDetails();

            // Application.OpenForms is searched by each form's Name, and a null result means no
            // such form is open. The as cast also yields null if a form of another type carries
            // that name, and then a second window would open.
            frmSchoolDetails frmSchoolDetailsopen = Application.OpenForms["frmSchoolDetails"] as frmSchoolDetails;
            if (frmSchoolDetailsopen == null)
            {
                frmSchoolDetailsnew.MdiParent = this;
                frmSchoolDetailsnew.Show();
            }
            else
            {
                frmSchoolDetailsnew.Dispose();
                frmSchoolDetailsopen.Activate();
            }
        }

        /// <summary>
        /// Only turns Close School on. Load turns it off, and EnableMenuItems and
        /// EnableInnerMenuItems also turn it on.
        /// </summary>
        public void EnableCloseSchool()
        {
            closeSchoolToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Turns Create School and Select School back on. DisableMenuItems and
        /// DisableCreateAndSelect are the places here that turn them off.
        /// </summary>
        public void EnableCreateAndSelect()
        {
            createSchoolToolStripMenuItem.Enabled = true;
            selectSchoolToolStripMenuItem.Enabled = true;
        }
        /// <summary>
        /// Turns off the same two items that EnableCreateAndSelect turns on, leaving every other
        /// menu item as it is.
        /// </summary>
        public void DisableCreateAndSelect()
        {
            createSchoolToolStripMenuItem.Enabled = false;
            selectSchoolToolStripMenuItem.Enabled = false;
        }


        /// <summary>
        /// Disables the School sub-items other than Close School, and disables six top-level menus.
        /// A disabled top-level menu cannot be opened, so its inner items are unreachable whatever
        /// their own state, and they need not be changed here. The School menu itself, Change
        /// Password, Send Mail, Window, Help and Exit keep their state.
        /// </summary>
        public void DisableMenuItems()
        {
            createSchoolToolStripMenuItem.Enabled = false;
            selectSchoolToolStripMenuItem.Enabled = false;
            deleteSchoolToolStripMenuItem.Enabled = false;
            editSchoolToolStripMenuItem.Enabled = false;
            backUpToolStripMenuItem.Enabled = false;
            SettingsToolStripMenuItem.Enabled = false;
            allotmentToolStripMenuItem.Enabled = false;
            timeTableToolStripMenuItem.Enabled = false;
            substitutionToolStripMenuItem.Enabled = false;
            reportsToolStripMenuItem.Enabled = false;
            UserSettingsToolStripMenuItem.Enabled = false;
        }
        /// <summary>
        /// Turns the six top-level menus and Close School back on, but not the School sub-items or
        /// any inner item. So after DisableInnerMenuItems, a menu opens with its items still greyed
        /// until EnableInnerMenuItems or EnableUserMenuItems enables them.
        /// </summary>
        public void EnableMenuItems()
        {
            SettingsToolStripMenuItem.Enabled = true;
            allotmentToolStripMenuItem.Enabled = true;
            timeTableToolStripMenuItem.Enabled = true;
            substitutionToolStripMenuItem.Enabled = true;
            reportsToolStripMenuItem.Enabled = true;
            UserSettingsToolStripMenuItem.Enabled = true;
            closeSchoolToolStripMenuItem.Enabled = true;
        }
        /// <summary>
        /// Narrows the menus to the current user's privileges by fetching the rows for
        /// UserLoginSP.UserName. With at least one row, it disables the inner items and then
        /// enables only those that the rows name. With no rows it changes nothing, so the menus
        /// keep the state that earlier calls left.
        /// </summary>
        public void EnableUserMenuItems()
        {
            UserPrivilegeSP UserPrivilegeSPnew = new UserPrivilegeSP();
            // The privilege code is taken from each row's third column (index 2) and matched by
            // the switch below.
            DataTable dtUserPrivilege = UserPrivilegeSPnew.UserPrivilegeViewAllByUserName(UserLoginSP.UserName);
            if (dtUserPrivilege.Rows.Count > 0)
            {
                // This runs once, before the loop, so the codes from all rows add up; run inside
                // the loop, it would leave only the last row's items enabled. It does not disable
                // the top-level menus or the School and User Settings items, so any of those
                // enabled before stay enabled.
                DisableInnerMenuItems();
                foreach (DataRow drUserPrivilege in dtUserPrivilege.Rows)
                {
                    // The string match is exact and case-sensitive, so a code must equal a label
                    // character for character. A code with no label is ignored, and a repeated
                    // code just sets the same items to true again. Most codes for items inside a
                    // menu also enable that top-level menu, so the item can be reached.
                    switch (drUserPrivilege.ItemArray[2].ToString())
                    {
                        case "Combined":
                            allotmentToolStripMenuItem.Enabled = true;
                            CombinedsubjectToolStripMenuItem.Enabled = true;
                            break;
                        case "LabBifurcation":
                            allotmentToolStripMenuItem.Enabled = true;
                            labBifurcationToolStripMenuItem.Enabled = true;
                            break;
                        case "ClassWiseAllotment":
                            allotmentToolStripMenuItem.Enabled = true;
                            classWiseEntryToolStripMenuItem.Enabled = true;
                            break;
                        case "TeacherWiseAllotment":
                            allotmentToolStripMenuItem.Enabled = true;
                            teacherWiseEntryToolStripMenuItem.Enabled = true;
                            break;
                        // Each report code enables only its own item, so the Reports menu opens
                        // only if a "Report" row is also present.
                        case "Report":
                            reportsToolStripMenuItem.Enabled = true;
                            break;
                        case "WAltmtDtlsClass":
                            workAllotmentDetailsForClassToolStripMenuItem.Enabled = true;
                            break;
                        case "WAltmtDtlsTeacher":
                            workAllotmentDetailsChecklistForTeachersToolStripMenuItem.Enabled = true;
                            break;
                        case "SubWiseTeacherReport":
                            subjectWiseTeacherReportToolStripMenuItem.Enabled = true;
                            break;
                        case "TeacherAddressDtls":
                            teachersAddressDetailsToolStripMenuItem.Enabled = true;
                            break;
                        case "SglClassTimeTbl":
                            singleClassTimetableToolStripMenuItem.Enabled = true;
                            break;
                        case "ClassTeacherList":
                            classTeachersListToolStripMenuItem.Enabled = true;
                            break;
                        case "SglTrTimeTbl":
                            singleTeacherTimetableToolStripMenuItem.Enabled = true;
                            break;
                        case "LabTimetable":
                            labTimetableToolStripMenuItem.Enabled = true;
                            break;
                        case "WholeTrttblwoSub":
                            wholeTeacherTimetableWithoutSubjectToolStripMenuItem.Enabled = true;
                            break;
                        case "WholeClsttblwoTeacher":
                            wholeClassTimetableWithoutTeacherToolStripMenuItem.Enabled = true;
                            break;
                        case "WholeClsttblwTeacher":
                            wholeClassTimetableWithTeacherToolStripMenuItem.Enabled = true;
                            break;
                        case "FreeTeacher":
                            freeTeachersListToolStripMenuItem.Enabled = true;
                            break;
                        case "SubstitutionList":
                            substitutionListToolStripMenuItem.Enabled = true;
                            break;
                        case "LeaveTeacher":
                            leaveTeacherReportToolStripMenuItem.Enabled = true;
                            break;
                        case "ExtraWorkTr":
                            extraWorkTeacherReportToolStripMenuItem.Enabled = true;
                            break;
                        // This label starts with a lower-case "w", unlike its neighbours, and
                        // because matching is case-sensitive, the stored code must be spelled
                        // exactly this way.
                        case "wholeTrttblwSub":
                            wholeTeacherTimetableWithSubjectToolStripMenuItem.Enabled = true;
                            break;
                        // The School codes also enable the top-level School menu, which
                        // DisableMenuItems never disables. No code enables Select School, so this
                        // method never turns it on.
                        case "CreateSchool":
                            schoolToolStripMenuItem.Enabled = true;
                            createSchoolToolStripMenuItem.Enabled = true;
                            break;
                        case "EditSchool":
                            schoolToolStripMenuItem.Enabled = true;
                            editSchoolToolStripMenuItem.Enabled = true;
                            break;
                        case "DeleteSchool":
                            schoolToolStripMenuItem.Enabled = true;
                            deleteSchoolToolStripMenuItem.Enabled = true;
                            break;
                        case "BackUp":
                            schoolToolStripMenuItem.Enabled = true;
                            backUpToolStripMenuItem.Enabled = true;
                            break;
                        case "GeneralSettings":
                            SettingsToolStripMenuItem.Enabled = true;
                            generalToolStripMenuItem.Enabled = true;
                            break;
                        case "SubjectPeriodSettings":
                            SettingsToolStripMenuItem.Enabled = true;
                            subjectPeriodSttingsToolStripMenuItem.Enabled = true;
                            break;
                        // "Generation" enables the Substitution menu and its Generation item,
                        // which runs GenerateToolStripMenuItem_Click and shows frmSubstitution.
                        case "Generation":
                            substitutionToolStripMenuItem.Enabled = true;
                            GenerateToolStripMenuItem.Enabled = true;
                            break;
                        case "AutoGeneration":
                            timeTableToolStripMenuItem.Enabled = true;
                            autoGenerationToolStripMenuItem.Enabled = true;
                            break;
                        case "ManualGeneration":
                            timeTableToolStripMenuItem.Enabled = true;
                            manualGenerationToolStripMenuItem.Enabled = true;
                            break;
                        // This enables only the item itself. For example, rows "ManualClassWise"
                        // and "AutoGeneration" enable Time Table, Auto Generation and Class Wise,
                        // but Manual Generation stays disabled, so the Class Wise item inside it
                        // still cannot be reached.
                        case "ManualClassWise":
                            classWiseToolStripMenuItem.Enabled = true;
                            break;
                        case "ManualTeacherWise":
                            teacherWiseToolStripMenuItem.Enabled = true;
                            break;
                        // This enables the Delete submenu and Time Table. The TimeTable Only item
                        // inside the submenu needs its own "TimeTableOnly" code.
                        case "Delete":
                            deleteTimeTableToolStripMenuItem.Enabled = true;
                            timeTableToolStripMenuItem.Enabled = true;
                            break;
                        case "TimeTableOnly":
                            generatingPartOnlyToolStripMenuItem.Enabled = true;
                            break;
                        case "DeleteAll":
                            break;
                        // No code here enables Default Privilege Settings, so this method never
                        // turns that item on.
                        case "UserCreation":
                            UserSettingsToolStripMenuItem.Enabled = true;
                            userCreationToolStripMenuItem.Enabled = true;
                            break;


                        case "UserPrevilageSettings":
                            UserSettingsToolStripMenuItem.Enabled = true;
                            userPrivilegeSettingsToolStripMenuItem.Enabled = true;
                            break;

                    }
                }

            }
        }
        /// <summary>
        /// Disables the second-level items under Settings, Allotment, Time Table and Reports, and
        /// also the Substitution menu's Generation item. Top-level menus, the School and User
        /// Settings items and Delete All are left as they are, so closing the whole menu also needs
        /// DisableMenuItems.
        /// </summary>
        public void DisableInnerMenuItems()
        {
            // Setting
            generalToolStripMenuItem.Enabled = false;
            subjectPeriodSttingsToolStripMenuItem.Enabled = false;


            // Allotment
            CombinedsubjectToolStripMenuItem.Enabled = false;
            labBifurcationToolStripMenuItem.Enabled = false;
            classWiseEntryToolStripMenuItem.Enabled = false;
            teacherWiseEntryToolStripMenuItem.Enabled = false;

            //Timetable


            GenerateToolStripMenuItem.Enabled = false;
            autoGenerationToolStripMenuItem.Enabled = false;
            manualGenerationToolStripMenuItem.Enabled = false;
            classWiseToolStripMenuItem.Enabled = false;
            teacherWiseToolStripMenuItem.Enabled = false;
            deleteTimeTableToolStripMenuItem.Enabled = false;
            generatingPartOnlyToolStripMenuItem.Enabled = false;

            //reports
            workAllotmentDetailsForClassToolStripMenuItem.Enabled = false;
            workAllotmentDetailsChecklistForTeachersToolStripMenuItem.Enabled = false;
            subjectWiseTeacherReportToolStripMenuItem.Enabled = false;
            teachersAddressDetailsToolStripMenuItem.Enabled = false;
            classTeachersListToolStripMenuItem.Enabled = false;
            singleTeacherTimetableToolStripMenuItem.Enabled = false;
            singleClassTimetableToolStripMenuItem.Enabled = false;
            labTimetableToolStripMenuItem.Enabled = false;
            wholeTeacherTimetableWithoutSubjectToolStripMenuItem.Enabled = false;
            wholeTeacherTimetableWithSubjectToolStripMenuItem.Enabled = false;
            wholeClassTimetableWithoutTeacherToolStripMenuItem.Enabled = false;
            wholeClassTimetableWithTeacherToolStripMenuItem.Enabled = false;
            freeTeachersListToolStripMenuItem.Enabled = false;
            substitutionListToolStripMenuItem.Enabled = false;
            leaveTeacherReportToolStripMenuItem.Enabled = false;
            extraWorkTeacherReportToolStripMenuItem.Enabled = false;

        }
        /// <summary>
        /// Enables the same items that DisableInnerMenuItems disables, and also Close School, which
        /// the disable method leaves alone. Inner items stay unreachable while their top-level menu
        /// is disabled, so EnableMenuItems is also needed before they can be used.
        /// </summary>
        public void EnableInnerMenuItems()
        {
            // Setting
            generalToolStripMenuItem.Enabled = true;
            subjectPeriodSttingsToolStripMenuItem.Enabled = true;


            // Allotment
            CombinedsubjectToolStripMenuItem.Enabled = true;
            labBifurcationToolStripMenuItem.Enabled = true;
            classWiseEntryToolStripMenuItem.Enabled = true;
            teacherWiseEntryToolStripMenuItem.Enabled = true;

            //Timetable


            GenerateToolStripMenuItem.Enabled = true;
            autoGenerationToolStripMenuItem.Enabled = true;
            manualGenerationToolStripMenuItem.Enabled = true;
            classWiseToolStripMenuItem.Enabled = true;
            teacherWiseToolStripMenuItem.Enabled = true;
            deleteTimeTableToolStripMenuItem.Enabled = true;
            generatingPartOnlyToolStripMenuItem.Enabled = true;

            //reports
             workAllotmentDetailsForClassToolStripMenuItem.Enabled = true;
            workAllotmentDetailsChecklistForTeachersToolStripMenuItem.Enabled = true;
            subjectWiseTeacherReportToolStripMenuItem.Enabled = true;
            teachersAddressDetailsToolStripMenuItem.Enabled = true;
            classTeachersListToolStripMenuItem.Enabled = true;
            singleTeacherTimetableToolStripMenuItem.Enabled = true;
            singleClassTimetableToolStripMenuItem.Enabled = true;
            labTimetableToolStripMenuItem.Enabled = true;
            wholeTeacherTimetableWithoutSubjectToolStripMenuItem.Enabled = true;
            wholeTeacherTimetableWithSubjectToolStripMenuItem.Enabled = true;
            wholeClassTimetableWithoutTeacherToolStripMenuItem.Enabled = true;
            wholeClassTimetableWithTeacherToolStripMenuItem.Enabled = true;
            freeTeachersListToolStripMenuItem.Enabled = true;
            substitutionListToolStripMenuItem.Enabled = true;
            leaveTeacherReportToolStripMenuItem.Enabled =true;
            extraWorkTeacherReportToolStripMenuItem.Enabled = true;


            closeSchoolToolStripMenuItem.Enabled = true;

        }
        #region"restore"
        /// <summary>
        /// Lets subscribers to this window receive restore progress. sqlRestore_PercentComplete
        /// passes each event on with the original sender and arguments.
        /// </summary>
        public event EventHandler<PercentCompleteEventArgs> PercentComplete;

        /// <summary>
        /// The null check makes this do nothing when no one has subscribed, because invoking a null
        /// delegate would throw.
        /// </summary>
        private void sqlRestore_PercentComplete(object sender, PercentCompleteEventArgs e)
        {
            if (PercentComplete != null)
                PercentComplete(sender, e);
        }


        /// <summary>
        /// Forwards the server's completion message in the same way that PercentComplete forwards
        /// progress.
        /// </summary>
        public event EventHandler<ServerMessageEventArgs> Complete;

        private void sqlRestore_Complete(object sender, ServerMessageEventArgs e)
        {
            if (Complete != null)
                Complete(sender, e);
        }

        /// <summary>
        /// Asks for confirmation, lets the user pick a .bak file and restores it over the current
        /// school's database through SMO. Cancelling either dialog ends the method with nothing
        /// changed. SchoolInfo._schoolId must already identify the school, because the database
        /// path is built from it.
        /// </summary>
        public void RestoreDatabase()
        {
            DialogResult dRestore = MessageBox.Show("Are you sure to restore the database 'edutimer'"
            , "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dRestore == DialogResult.Yes)
            {
                OpenFileDialog openDia = new OpenFileDialog();
                // The filter lists only .bak files, so another kind of backup file must be typed
                // in by name.
                openDia.Filter = "BackUp Files (*.bak)|*.bak";
                openDia.Title = "Select your .bak file for restore the database edutimer";
                if (openDia.ShowDialog() == DialogResult.OK)
                {
                    ServerConnection connection = new ServerConnection();
                    // The target is the selected school's file, chosen by SchoolInfo._schoolId as
                    // TakeBackUp chooses it.
                    string path = Application.StartupPath + @"\Data\" + SchoolInfo._schoolId + @"\DBTimeTable.mdf";
                    // The connection attaches that .mdf to a user instance of the local SQLEXPRESS
                    // server, with Windows authentication and a 30-second connect timeout. For
                    // example, an _schoolId of 3 gives StartupPath\Data\3\DBTimeTable.mdf.
                    connection.ConnectionString = @"Data Source=.\SQLEXPRESS;AttachDbFilename="+path+";Integrated Security=True;Connect Timeout=30;User Instance=True";
                    // This replaces the server that srvSql held before, so an earlier school's
                    // connection is not used.
                    srvSql = new Microsoft.SqlServer.Management.Smo.Server(connection);

                    Microsoft.SqlServer.Management.Smo.Restore sqlRestore = new Microsoft.SqlServer.Management.Smo.Restore();
                    // RestoreActionType.Database restores the whole database rather than single
                    // files or a log.
                    sqlRestore.Action = Microsoft.SqlServer.Management.Smo.RestoreActionType.Database;

                    // The database name given to SMO is the same path string used in
                    // AttachDbFilename. TakeBackUp uses the same string, so a backup and a restore
                    // for one school address the same name.
                    sqlRestore.Database =path;
                    String restorePath;
                    // GetFullPath turns the chosen file name into an absolute path, and that path
                    // is what the file device item is given.
                    restorePath = System.IO.Path.GetFullPath(openDia.FileName);
                    Microsoft.SqlServer.Management.Smo.BackupDeviceItem deviceItem = new Microsoft.SqlServer.Management.Smo.BackupDeviceItem(restorePath, Microsoft.SqlServer.Management.Smo.DeviceType.File);

                    sqlRestore.Devices.Add(deviceItem);

                    // ReplaceDatabase lets the restore overwrite the database that already exists
                    // under that name, which SQL Server's checks could otherwise refuse.
                    sqlRestore.ReplaceDatabase = true;


                    // Runs synchronously on the UI thread, so the window does not respond until
                    // the restore ends. The success message appears only after SqlRestore returns
                    // normally; a failure shows its cause.
                    try
                    {
                        sqlRestore.SqlRestore(srvSql);
                        MessageBox.Show("The database 'edutimer' restore completed successfully!!!", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Restore failed for Server .  (Microsoft.SqlServer.Smo)\n" + ex.Message
                        , "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Asks whether to back up, proposes a timestamped file name and writes a full backup of
        /// the current school's database to the file the user picks. Answering No or cancelling the
        /// save dialog writes nothing.
        /// </summary>
        public void TakeBackUp()
        {
            DialogResult dBackup = MessageBox.Show("Do you want to take back up?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dBackup == DialogResult.Yes)
            {
                ServerConnection connection = new ServerConnection();
                string path = Application.StartupPath + @"\Data\" + SchoolInfo._schoolId + @"\DBTimeTable.mdf";
                connection.ConnectionString = @"Data Source=.\SQLEXPRESS;AttachDbFilename=" + path + ";Integrated Security=True;Connect Timeout=30;User Instance=True";
                // Builds the same connection as RestoreDatabase and replaces srvSql with it, so
                // both operations always target the school selected at the time of the call.
                srvSql = new Microsoft.SqlServer.Management.Smo.Server(connection);

                DateTime dt = DateTime.Now;
                // The pattern gives two-digit day and month, the year with at least three digits,
                // a 24-hour hour, then minutes and seconds, so an afternoon name differs from a
                // morning one.
                string str_datetime = dt.ToString("ddMMyyyHHmmss");
                string defaultBackupName = "edutimer" + str_datetime + ".bak";
                // Pre-filling FileName opens the save dialog with the proposed name, and the user
                // may still change the name or folder. For day 5 of month 3 at 14:07:09, the name
                // is "edutimer0503", then the year, then "140709.bak".
                saveBackupDialog.FileName = defaultBackupName; 
                if (saveBackupDialog.ShowDialog() == DialogResult.OK)
                {
                    Backup sqlBackup = new Backup();
                    // BackupActionType.Database makes a full database backup rather than a log or
                    // file backup.
                    sqlBackup.Action = BackupActionType.Database;

                    // Uses the same path-as-name as RestoreDatabase, matching the name that a
                    // later restore writes into.
                    sqlBackup.Database =path;
                    // The device is whatever path the dialog returned, so the backup goes where
                    // the user chose, not necessarily to the proposed name.
                    BackupDeviceItem deviceItem = new BackupDeviceItem(saveBackupDialog.FileName, DeviceType.File);
                    sqlBackup.Devices.Add(deviceItem);
                    try
                    {
                        // Runs synchronously on the UI thread, as the restore does. The success
                        // message appears only if SqlBackup returned without throwing, and the
                        // catch shows SMO's own message text.
                        sqlBackup.SqlBackup(srvSql);
                        MessageBox.Show("The backup of database  completed successfully!!!"
                        , "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Backup failed for Server .  (Microsoft.SqlServer.Smo)\n" + ex.Message
                        , "Welnetor edutimer demo", MessageBoxButtons.OK,MessageBoxIcon.Error);
                    }

                }
            }
        }



		/// <summary>
		/// Shows an Open dialog owned by this window, starting in the user's documents folder and
		/// listing text files or all files.
		/// </summary>
		private void OpenFile(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			ofd.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
			if (ofd.ShowDialog(this) == DialogResult.OK)
			{
				string FileName = ofd.FileName;
			}
		}

		/// <summary>
		/// Shows a Save As dialog owned by this window, with the same starting folder and filter as
		/// OpenFile.
		/// </summary>
		private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			sfd.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
			if (sfd.ShowDialog(this) == DialogResult.OK)
			{
				string FileName = sfd.FileName;
			}
		}

		/// <summary>
		/// Ends the application at once, without the Yes/No question that
		/// exitToolStripMenuItem1_Click asks.
		/// </summary>
		private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void CutToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Arranges the child windows so that they overlap diagonally.
			LayoutMdi(MdiLayout.Cascade);
		}

		private void TileVerticleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Places the child windows side by side across the client area.
			LayoutMdi(MdiLayout.TileVertical);
		}

		private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Stacks the child windows one above another.
			LayoutMdi(MdiLayout.TileHorizontal);
		}

		private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Lines up the icons of minimized child windows along the bottom of the client area.
			LayoutMdi(MdiLayout.ArrangeIcons);
		}

		/// <summary>
		/// Closes every child, frmMenu and frmSelectSchool included, unlike
		/// ChangeMDIandMenuSettings. MdiChildren is a copy taken before the loop, so closing inside
		/// it is safe for the iteration.
		/// </summary>
		private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			foreach (Form childForm in MdiChildren)
			{
				childForm.Close();
			}
		}

        /// <summary>
        /// The Class Wise item under Manual Generation opens frmEditing with the same build, look
        /// up, then show or dispose-and-activate steps used throughout.
        /// </summary>
        private void classWiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEditing frmEditingnew = new frmEditing();
            frmEditing frmEditingopen = Application.OpenForms["frmEditing"] as frmEditing;
            if (frmEditingopen == null)
            {
                frmEditingnew.MdiParent = this;
                frmEditingnew.Show();
            }
            else
            {
                frmEditingnew.Dispose();
                frmEditingopen.Activate();
            }
            
        }

        /// <summary>
        /// General Settings opens frmGeneralSettings, so at most one of them is open at a time.
        /// </summary>
        private void generalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmGeneralSettings frmGeneralSettingsnew = new frmGeneralSettings();
            frmGeneralSettings frmGeneralSettingsopen = Application.OpenForms["frmGeneralSettings"] as frmGeneralSettings;
            if (frmGeneralSettingsopen == null)
            {
                frmGeneralSettingsnew.MdiParent = this;
                frmGeneralSettingsnew.Show();
            }
            else
            {
                frmGeneralSettingsnew.Dispose();
                frmGeneralSettingsopen.Activate();
            }
            
        }

        /// <summary>
        /// Subject Period Settings opens frmSubjectPeriodSettings as a single instance.
        /// </summary>
        private void subjectPeriodSttingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSubjectPeriodSettings frmSubjectPeriodSettingsnew = new frmSubjectPeriodSettings();
            frmSubjectPeriodSettings frmSubjectPeriodSettingsopen = Application.OpenForms["frmSubjectPeriodSettings"] as frmSubjectPeriodSettings;
            if (frmSubjectPeriodSettingsopen == null)
            {
                frmSubjectPeriodSettingsnew.MdiParent = this;
                frmSubjectPeriodSettingsnew.Show();
            }
            else
            {
                frmSubjectPeriodSettingsnew.Dispose();
                frmSubjectPeriodSettingsopen.Activate();
            }
            
        }

        /// <summary>
        /// Auto Generation opens frmTimeTableGenerator. A second click only activates the open one,
        /// so a running generator form is not duplicated.
        /// </summary>
        private void autoGenerationToolStripMenuItem_Click(object sender, EventArgs e)
        {

            frmTimeTableGenerator frmTimeTableGeneratornew = new frmTimeTableGenerator();
            frmTimeTableGenerator frmTimeTableGeneratoropen =
                Application.OpenForms["frmTimeTableGenerator"] as frmTimeTableGenerator;
            if (frmTimeTableGeneratoropen == null)
            {
                frmTimeTableGeneratornew.MdiParent = this;
                frmTimeTableGeneratornew.Show();
            }
            else
            {
                frmTimeTableGeneratornew.Dispose();
                frmTimeTableGeneratoropen.Activate();
            }

        }

        /// <summary>
        /// The Teacher Wise item under Manual Generation opens frmTeacherEditing as a single
        /// instance.
        /// </summary>
        private void teacherWiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTeacherEditing frmTeacherEditingnew = new frmTeacherEditing();
            frmTeacherEditing frmTeacherEditingopen = Application.OpenForms["frmTeacherEditing"] as frmTeacherEditing;
            if (frmTeacherEditingopen == null)
            {
                frmTeacherEditingnew.MdiParent = this;
                frmTeacherEditingnew.Show();
            }
            else
            {
                frmTeacherEditingnew.Dispose();
                frmTeacherEditingopen.Activate();
            }
  
        }

        /// <summary>
        /// Here the lookup runs before the new form is built, the reverse of the other handlers,
        /// but the outcome is the same: one form shown, or the spare disposed and the open one
        /// activated.
        /// </summary>
        private void CombinedsubjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCombinedPeriod frmCombinedPeriodOpen = Application.OpenForms["frmCombinedPeriod"] as frmCombinedPeriod;
            frmCombinedPeriod frmCombinedPeriodnew = new frmCombinedPeriod();
            if (frmCombinedPeriodOpen == null)
            {
                frmCombinedPeriodnew.MdiParent = this;
                frmCombinedPeriodnew.Show();
            }
            else
            {
                frmCombinedPeriodnew.Dispose();
                frmCombinedPeriodOpen.Activate();
            }
        }

        /// <summary>
        /// Lab Bifurcation opens frmLabBifurcation as a single instance.
        /// </summary>
        private void labBifurcationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLabBifurcation frmLabBifurcationnew = new frmLabBifurcation();

            frmLabBifurcation frmLabBifurcationOpen = Application.OpenForms["frmLabBifurcation"] as frmLabBifurcation;
            if (frmLabBifurcationOpen == null)
            {
                frmLabBifurcationnew.MdiParent = this;
                frmLabBifurcationnew.Show();
            }
            else
            {
                frmLabBifurcationnew.Dispose();
                frmLabBifurcationOpen.Activate();
            }
        }
        /// <summary>
        /// Class Wise Entry under Allotment opens frmClassAllotment as a single instance.
        /// </summary>
        private void classWiseEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmClassAllotment frmClassAllotmentnew = new frmClassAllotment();
            frmClassAllotment frmClassAllotmentOpen = Application.OpenForms["frmClassAllotment"] as frmClassAllotment;
            if (frmClassAllotmentOpen == null)
            {
                frmClassAllotmentnew.MdiParent = this;
                frmClassAllotmentnew.Show();
            }
            else
            {
                frmClassAllotmentnew.Dispose();
                frmClassAllotmentOpen.Activate();
            }
        }

        /// <summary>
        /// Teacher Wise Entry under Allotment opens frmTeacherAllotment as a single instance.
        /// </summary>
        private void teacherWiseEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTeacherAllotment frmTeacherAllotmentnew = new frmTeacherAllotment();
            frmTeacherAllotment frmTeacherAllotmentOpen = Application.OpenForms["frmTeacherAllotment"] as frmTeacherAllotment;
            if (frmTeacherAllotmentOpen == null)
            {
                frmTeacherAllotmentnew.MdiParent = this;
                frmTeacherAllotmentnew.Show();
            }
            else
            {
                frmTeacherAllotmentnew.Dispose();
                frmTeacherAllotmentOpen.Activate();
            }
        }

        /// <summary>
        /// Delegates to CreateSchoolLoad, so the menu and other callers share one single-instance
        /// path.
        /// </summary>
        private void createSchoolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateSchoolLoad();
        }

        private void substitutionToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets up the starting state: no user type, frmMenu shown once, the working menus off and
        /// only Create and Select School available.
        /// </summary>
        private void MDISchoolTimeTabe_Load(object sender, EventArgs e)
        {

            // Clears the shared UserLoginSP.UserType before any child form opens, so no earlier
            // value is carried into this window's session.
            UserLoginSP.UserType = null;
            frmMenu frmMenuNew = new frmMenu();
            frmMenu frmMenuOpen = Application.OpenForms["frmMenu"] as frmMenu;
            if (frmMenuOpen == null)
            {
                frmMenuNew.MdiParent = this;
                frmMenuNew.Show();
                // DisableMenuItems also turns Create and Select School off, so
                // EnableCreateAndSelect has to come after it. Swapping the two would leave no way
                // to create or select a school.
                DisableMenuItems();
                // DisableMenuItems leaves Close School alone, so it is switched off here
                // separately.
                closeSchoolToolStripMenuItem.Enabled = false;
                EnableCreateAndSelect();

            }
            else
            {
                frmMenuNew.Dispose();
                frmMenuOpen.Activate();
            }
            // This runs after the frmMenu handling in both branches, so MDIObj is null while
            // frmMenu is being built and shown here.
            MDIObj = this;
        }

        /// <summary>
        /// Work Allotment Details - For Teachers opens rptTeacherAllotment as a single instance.
        /// </summary>
        private void workAllotmentDetailsChecklistForTeachersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptTeacherAllotment rptTeacherAllotmentnew = new rptTeacherAllotment();
            rptTeacherAllotment rptTeacherAllotmentOpen = Application.OpenForms["rptTeacherAllotment"] as rptTeacherAllotment;
            if (rptTeacherAllotmentOpen == null)
            {
                rptTeacherAllotmentnew.MdiParent = this;
                rptTeacherAllotmentnew.Show();
            }
            else
            {
                rptTeacherAllotmentnew.Dispose();
                rptTeacherAllotmentOpen.Activate();
            }
        }

        /// <summary>
        /// Uses the same single-instance steps for frmSubstitution as the other handlers.
        /// </summary>
        private void GenerateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSubstitution frmSubstitutionnew = new frmSubstitution();
            frmSubstitution frmSubstitutionOpen = Application.OpenForms["frmSubstitution"] as frmSubstitution;
            if (frmSubstitutionOpen == null)
            {
                frmSubstitutionnew.MdiParent = this;
                frmSubstitutionnew.Show();
            }
            else
            {
                frmSubstitutionnew.Dispose();
                frmSubstitutionOpen.Activate();
            }
        }

        /// <summary>
        /// Work Allotment Details -- For Class opens rptClassAllotment as a single instance.
        /// </summary>
        private void workAllotmentDetailsForClassToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptClassAllotment rptClassAllotmentnew = new rptClassAllotment();
            rptClassAllotment rptClassAllotmentOpen = Application.OpenForms["rptClassAllotment"] as rptClassAllotment;
            if (rptClassAllotmentOpen == null)
            {
                rptClassAllotmentnew.MdiParent = this;
                rptClassAllotmentnew.Show();
            }
            else
            {
                rptClassAllotmentnew.Dispose();
                rptClassAllotmentOpen.Activate();
            }
        }

        /// <summary>
        /// Single Class Timetable opens rptSingleClassTimetable, at most one at a time.
        /// </summary>
        private void singleClassTimetableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptSingleClassTimetable rptSingleClassTimetablenew = new rptSingleClassTimetable();
            rptSingleClassTimetable rptSingleClassTimetableOpen = Application.OpenForms["rptSingleClassTimetable"] as rptSingleClassTimetable;
            if (rptSingleClassTimetableOpen == null)
            {
                rptSingleClassTimetablenew.MdiParent = this;
                rptSingleClassTimetablenew.Show();
            }
            else
            {
                rptSingleClassTimetablenew.Dispose();
                rptSingleClassTimetableOpen.Activate();
            }
        }

        /// <summary>
        /// Single Teacher Timetable opens rptSingleTeacherTimetable, at most one at a time.
        /// </summary>
        private void singleTeacherTimetableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptSingleTeacherTimetable rptSingleTeacherTimetableNew = new rptSingleTeacherTimetable();
            rptSingleTeacherTimetable rptSingleTeacherTimetableOpen = Application
                .OpenForms["rptSingleTeacherTimetable"] as rptSingleTeacherTimetable;
            if (rptSingleTeacherTimetableOpen == null)
            {
                rptSingleTeacherTimetableNew.MdiParent = this;
                rptSingleTeacherTimetableNew.Show();
            }
            else
            {
                rptSingleTeacherTimetableNew.Dispose();
                rptSingleTeacherTimetableOpen.Activate();
            }
        }

        /// <summary>
        /// Teachers Address Details opens rptTeacherAddress as a single instance.
        /// </summary>
        private void teachersAddressDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptTeacherAddress rptTeacherAddressnew = new rptTeacherAddress();
            rptTeacherAddress rptTeacherAddressopen = Application.OpenForms["rptTeacherAddress"] as rptTeacherAddress;
            if (rptTeacherAddressopen == null)
            {
                rptTeacherAddressnew.MdiParent = this;
                rptTeacherAddressnew.Show();
            }
            else
            {
                rptTeacherAddressnew.Dispose();
                rptTeacherAddressopen.Activate();
            }
        }

        /// <summary>
        /// Lab/Other Room Timetable opens rptSingleLabTimetable as a single instance.
        /// </summary>
        private void labTimetableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptSingleLabTimetable rptSingleLabTimetableNew = new rptSingleLabTimetable();
            rptSingleLabTimetable rptSingleLabTimetableOpen = Application
                .OpenForms["rptSingleLabTimetable"] as rptSingleLabTimetable;
            if (rptSingleLabTimetableOpen == null)
            {
                rptSingleLabTimetableNew.MdiParent = this;
                rptSingleLabTimetableNew.Show();
            }
            else
            {
                rptSingleLabTimetableNew.Dispose();
                rptSingleLabTimetableOpen.Activate();
            }
        }

        /// <summary>
        /// Whole Teacher Timetable – Without Subject opens rptWholeTeacherTimetable1, and the With
        /// Subject item below opens rptWholeTeacherTimetable2.
        /// </summary>
        private void wholeTeacherTimetableWithoutSubjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptWholeTeacherTimetable1 rptWholeTeacherTimetable1new = new rptWholeTeacherTimetable1();
            rptWholeTeacherTimetable1 rptWholeTeacherTimetable1Open = Application.OpenForms["rptWholeTeacherTimetable1"] as rptWholeTeacherTimetable1;
            if (rptWholeTeacherTimetable1Open == null)
            {
                rptWholeTeacherTimetable1new.MdiParent = this;
                rptWholeTeacherTimetable1new.Show();
            }
            else
            {
                rptWholeTeacherTimetable1new.Dispose();
                rptWholeTeacherTimetable1Open.Activate();
            }
        }

        private void userCreationToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Whole Teacher Timetable – With Subject opens rptWholeTeacherTimetable2 as a single
        /// instance.
        /// </summary>
        private void wholeTeacherTimetableWithSubjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptWholeTeacherTimetable2 rptWholeTeacherTimetable2new = new rptWholeTeacherTimetable2();
            rptWholeTeacherTimetable2 rptWholeTeacherTimetable2open = Application.OpenForms["rptWholeTeacherTimetable2"] as rptWholeTeacherTimetable2;
            if (rptWholeTeacherTimetable2open == null)
            {
                rptWholeTeacherTimetable2new.MdiParent = this;
                rptWholeTeacherTimetable2new.Show();
            }
            else
            {
                rptWholeTeacherTimetable2new.Dispose();
                rptWholeTeacherTimetable2open.Activate();
            }
        }

        /// <summary>
        /// Class Teachers list opens rptClassTeachersReport as a single instance.
        /// </summary>
        private void classTeachersListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptClassTeachersReport rptClassTeachersReportnew = new rptClassTeachersReport();
            rptClassTeachersReport rptClassTeachersReportopen = Application.OpenForms["rptClassTeachersReport"] as rptClassTeachersReport;
            if (rptClassTeachersReportopen == null)
            {
                rptClassTeachersReportnew.MdiParent = this;
                rptClassTeachersReportnew.Show();
            }
            else
            {
                rptClassTeachersReportnew.Dispose();
                rptClassTeachersReportopen.Activate();
            }
        }

        /// <summary>
        /// Whole Class Timetable – Without Teacher opens rptWholeClassTimetable1. The With Teacher
        /// item opens rptWholeClassTimetable2.
        /// </summary>
        private void wholeClassTimetableWithoutTeacherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptWholeClassTimetable1 rptWholeClassTimetable1new = new rptWholeClassTimetable1();
            rptWholeClassTimetable1 rptWholeClassTimetable1open = Application.OpenForms["rptWholeClassTimetable1"] as rptWholeClassTimetable1;
            if (rptWholeClassTimetable1open == null)
            {
                rptWholeClassTimetable1new.MdiParent = this;
                rptWholeClassTimetable1new.Show();
            }
            else
            {
                rptWholeClassTimetable1new.Dispose();
                rptWholeClassTimetable1open.Activate();
            }
        }

        /// <summary>
        /// Extra Work Teacher Report opens rptExtraWork as a single instance.
        /// </summary>
        private void extraWorkTeacherReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptExtraWork rptExtraWorknew = new rptExtraWork();
            rptExtraWork rptExtraWorkopen = Application.OpenForms["rptExtraWork"] as rptExtraWork;
            if (rptExtraWorkopen == null)
            {
                rptExtraWorknew.MdiParent = this;
                rptExtraWorknew.Show();
            }
            else
            {
                rptExtraWorknew.Dispose();
                rptExtraWorkopen.Activate();
            }
        }

        private void userPrevilageSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
 
        }

        /// <summary>
        /// Whole Class Timetable – With Teacher opens rptWholeClassTimetable2 as a single instance.
        /// </summary>
        private void wholeClassTimetableWithTeacherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptWholeClassTimetable2 rptWholeClassTimetable2new = new rptWholeClassTimetable2();
            rptWholeClassTimetable2 rptWholeClassTimetable2open = Application.OpenForms["rptWholeClassTimetable2"] as rptWholeClassTimetable2;
            if (rptWholeClassTimetable2open == null)
            {
                rptWholeClassTimetable2new.MdiParent = this;
                rptWholeClassTimetable2new.Show();
            }
            else
            {
                rptWholeClassTimetable2new.Dispose();
                rptWholeClassTimetable2open.Activate();
            }
        }

        /// <summary>
        /// Leave Teacher Report opens rptLeaveTeacher as a single instance.
        /// </summary>
        private void leaveTeacherReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptLeaveTeacher rptLeaveTeachernew = new rptLeaveTeacher();
            rptLeaveTeacher rptLeaveTeacheropen = Application.OpenForms["rptLeaveTeacher"] as rptLeaveTeacher;
            if (rptLeaveTeacheropen == null)
            {
                rptLeaveTeachernew.MdiParent = this;
                rptLeaveTeachernew.Show();
            }
            else
            {
                rptLeaveTeachernew.Dispose();
                rptLeaveTeacheropen.Activate();
            }
        }

        /// <summary>
        /// Substitution List opens rptSubstitution as a single instance.
        /// </summary>
        private void substitutionListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptSubstitution rptSubstitutionnew = new rptSubstitution();
            rptSubstitution rptSubstitutionopen = Application.OpenForms["rptSubstitution"] as rptSubstitution;
            if (rptSubstitutionopen == null)
            {
                rptSubstitutionnew.MdiParent = this;
                rptSubstitutionnew.Show();
            }
            else
            {
                rptSubstitutionnew.Dispose();
                rptSubstitutionopen.Activate();
            }
        }

        /// <summary>
        /// Free Teachers list opens rptFreeTeacherList as a single instance.
        /// </summary>
        private void freeTeachersListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptFreeTeacherList rptFreeTeacherListnew = new rptFreeTeacherList();
            rptFreeTeacherList rptFreeTeacherListopen = Application.OpenForms["rptFreeTeacherList"] as rptFreeTeacherList;
            if (rptFreeTeacherListopen == null)
            {
                rptFreeTeacherListnew.MdiParent = this;
                rptFreeTeacherListnew.Show();
            }
            else
            {
                rptFreeTeacherListnew.Dispose();
                rptFreeTeacherListopen.Activate();
            }
        }

        /// <summary>
        /// Delegates to SelectSchoolLoad, the same path that other callers use.
        /// </summary>
        private void selectSchoolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectSchoolLoad();
        }

        /// <summary>
        /// Subject Wise Teacher Report opens rptSubjectWiseTeacher as a single instance.
        /// </summary>
        private void subjectWiseTeacherReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptSubjectWiseTeacher rptSubjectWiseTeachernew = new rptSubjectWiseTeacher();
            rptSubjectWiseTeacher rptSubjectWiseTeacheropen = Application.OpenForms["rptSubjectWiseTeacher"] as rptSubjectWiseTeacher;
            if (rptSubjectWiseTeacheropen == null)
            {
                rptSubjectWiseTeachernew.MdiParent = this;
                rptSubjectWiseTeachernew.Show();
            }
            else
            {
                rptSubjectWiseTeachernew.Dispose();
                rptSubjectWiseTeacheropen.Activate();
            }
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Only Yes ends the application; No closes the box and leaves everything open.
            DialogResult d1 = MessageBox.Show("Do you want to exit?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (d1 == DialogResult.Yes)
                Application.Exit();
        }

        private void generatingPartOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The delete runs only after Yes. TimetableDeleteAll is called with no arguments, so
            // it does not depend on which child forms are open.
            DialogResult d = MessageBox.Show("Do you want to delete timetable?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (d == DialogResult.Yes)
            {
                TimeTableSP TimeTableSPnew = new TimeTableSP();
                TimeTableSPnew.TimetableDeleteAll();
            }
        }

        private void deleteAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void sendMailToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void schoolToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void deleteSchoolToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void backUpToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any close of the main window, including the title-bar button, ends the application. It
        /// does not show the confirmation the Exit menu asks for. A close that Application.Exit
        /// (or Restart) itself makes does not call it again, which under Mono breaks the exit.
        /// </summary>
        private void MDISchoolTimeTabe_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }

        private void closeSchoolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Restart shuts this process down and starts a new instance, so the next
            // session begins in the state that Load sets up.
            Application.Restart();
        }

        private void aboutEduTimerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAboutus frmAboutnew = new frmAboutus();
            frmAboutus frmAboutopen = Application.OpenForms["frmAboutus"] as frmAboutus;
            if (frmAboutopen == null)
            {
                frmAboutnew.MdiParent = this;
                frmAboutnew.Show();
            }
            else
            {
                frmAboutnew.Dispose();
                frmAboutopen.Activate();
            }
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens edutimerHelp.chm from the application folder in the Windows HTML Help viewer.
            // The Contents item's F1 shortcut reaches this handler too.
            Process.Start("hh.exe", Application.StartupPath+ @"\edutimerHelp.chm");
        }

        private void editSchoolToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void changePasswordToolStripMenuItem_Click_1(object sender, EventArgs e)
        {

        }

        private void videoTutorialToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void defaultPrivilegeSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Forwards to RestoreDatabase, which asks its own confirmation before anything is
            // changed.
            RestoreDatabase();
        }
	}
}
