/*
 * Edits the default privileges stored for each tab. On each of six tab pages, every check box
 * stands for one FormName row stored under that tab's TabName. Viewing a tab clears its boxes,
 * reads its rows through DefaultPrivilegeSettingsSP and ticks the matching boxes. Saving deletes
 * every row of the tab and adds one row per ticked box. On the Settings, Timetable and Reports
 * tabs a parent box gates a group of children: ticking it enables and ticks them all, clearing it
 * clears and disables them, and clearing the last child clears the parent. The isView flag keeps
 * loading from running that tick-all step.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    public partial class frmDefaultPrivilegeSettings : Form
    {
        /// <summary>
        /// Set to true only while ViewSettingsPvlg, ViewTimetablePvlg or ViewReportsPvlg ticks
        /// boxes from stored rows. The parent-box handlers check it, so a stored parent row does
        /// not tick every child; each child is then ticked only from its own row. Each of those
        /// views raises it only when rows were found and lowers it again after its loop.
        /// </summary>
        bool isView = false;
        /// <summary>
        /// The one data-access object behind every read, delete and add on all six tabs.
        /// </summary>
        DefaultPrivilegeSettingsSP defaultprivilegesettingssp = new DefaultPrivilegeSettingsSP();
        public frmDefaultPrivilegeSettings()
        {
            InitializeComponent();
        }

        private void tbpgeAllotment_Click(object sender, EventArgs e)
        {

        }

        private void tbpgetimetable_Click(object sender, EventArgs e)
        {

        }

        private void frmDefaultPrivilegeSettings_Load(object sender, EventArgs e)
        {
            // No CheckedChanged event runs for a box that starts unchecked, so the children of the
            // three gated groups are disabled here by hand. Without these calls the children would
            // stay enabled until their parent had been ticked and cleared once.
            DisableGeneralSettingsCategory();
            DisableReportCategory();
            DisableDeleteCategory();
            DisableManualCategory();
            
            // Only the School tab is loaded at start, because the designer makes it the first
            // selected tab (SelectedIndex 0). The other tabs are loaded by ShowTab when they are
            // selected or clicked.
            ViewSchoolPvlg();
        }

        #region Button Reports Events
        private void btnReportsSave_Click(object sender, EventArgs e)
        {
            try
            {

                // Save replaces rather than merges: every stored Reports row is deleted first,
                // then ReportsPrivilegeSave adds one row per ticked box. If an add throws partway,
                // the delete has already run, so the tab keeps only the rows added before the
                // failure.
                defaultprivilegesettingssp.DefaultPrivilegeSettingsDelete("Reports");
                bool result = ReportsPrivilegeSave();
                if (result == true)
                {
                    MessageBox.Show("Saved successfully...", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                }
                else
                {
                    // Shown whenever ReportsPrivilegeSave returns false, and that happens only
                    // when one of its calls throws.
                    MessageBox.Show("There is no selected user to save privilege", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // The try here also covers the delete, so a failure there shows the full exception
                // text. Failures inside ReportsPrivilegeSave never reach this catch, because that
                // method turns them into a false result.
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Button School Events
        
        private void btnSchoolSave_Click(object sender, EventArgs e)
        {
            // Same replace-then-add order as the Reports save, but this delete has no try around
            // it, so an exception from it is not caught by this handler.
            defaultprivilegesettingssp.DefaultPrivilegeSettingsDelete("School");
            bool result = SchoolprivilegeSave();
            if (result == true)
            {
                MessageBox.Show("Saved successfully...", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("There is no selected user to save privilege", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Adds one School row for each ticked box, in the order Edit, Delete, Back Up, and returns
        /// true. If any call throws it returns false, and the rows added before the throw stay in
        /// place. With no box ticked it adds nothing and still returns true, so the click handler's
        /// delete leaves the tab with no stored rows.
        /// </summary>
        public bool SchoolprivilegeSave()
        {
            try
            {
                // One info object is reused for every add: TabName is set once, and only
                // DefaultPrivilegeId and FormName are overwritten before each add.
                DefaultPrivilegeSettingsInfo defaultprivilegesettingsinfo = new DefaultPrivilegeSettingsInfo();
                defaultprivilegesettingsinfo.TabName = "School";
                if (cbxEditSchool.Checked == true)
                {
                    // The id is fetched again before each add rather than once per tab, so each
                    // row gets the value MaxOfDefaultPrivilegeID returns once the previous row is
                    // stored.
                    defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                    // These FormName strings must match the case labels in ViewSchoolPvlg, or a
                    // saved row will not tick its box when the tab is reloaded.
                    defaultprivilegesettingsinfo.FormName = "EditSchool";
                    defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                }
                if (cbxDeleteSchool.Checked == true)
                {
                    defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                    defaultprivilegesettingsinfo.FormName = "DeleteSchool";
                    defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                }
                if (cbxBackUp.Checked == true)
                {
                    defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                    defaultprivilegesettingsinfo.FormName = "BackUp";
                    defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Shows the stored School rows. No isView guard is needed here because no School box has a
        /// CheckedChanged handler.
        /// </summary>
        public void ViewSchoolPvlg()
        {
            DataTable datatable1 = new DataTable();
            datatable1 = defaultprivilegesettingssp.DefaultPrivilegeSettingsViewAllByTabName("School");
            // Clearing before the row loop is what drops boxes whose rows are gone. When the query
            // returns no rows, the tab is left fully cleared.
            ResetSchoolTab();
            if (datatable1.Rows.Count > 0)
            {
                foreach (DataRow dr in datatable1.Rows)
                {
                    // Column 1 is compared exactly, case included, with the FormName values the
                    // save method writes. Rows with any other name match no case and are skipped.
                    // A duplicate row just ticks a box that is already ticked, which raises no
                    // event.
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

        #endregion

        #region Button User Settings Events
       
        #region button save

        /// <summary>
        /// Adds the Settings rows: GeneralSettings first, then its seven children only while
        /// cbxGeneralSettings is ticked, then SubjectPeriodSettings, which does not depend on it.
        /// Example: with General, Room Details and Day Settings ticked and Subject Period clear, it
        /// makes three adds: GeneralSettings, RoomDetails, DaySettings. Returns false if any call
        /// throws, and true otherwise, including when nothing is ticked.
        /// </summary>
        public bool SettingsPrivilegeSave()
        {
            try
            {

                DefaultPrivilegeSettingsInfo defaultprivilegesettingsinfo = new DefaultPrivilegeSettingsInfo();
                defaultprivilegesettingsinfo.TabName = "Settings";
                if (cbxGeneralSettings.Checked == true)
                {
                    defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                    defaultprivilegesettingsinfo.FormName = "GeneralSettings";
                    defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);

                    // Child boxes are read only inside the parent branch, so a child ticked while
                    // General Settings is clear is not saved. In normal use the UI clears and
                    // disables the children together with the parent.
                    if (cbxRoomDetails.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "RoomDetails";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxRoomCategory.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "RoomCategory";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxDivisionOrder.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "DivisionOrder";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxDaySettings.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "DaySettings";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxSubjectDetails.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "SubjectDetails";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxTeacherDetails.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "TeacherDetails";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);

                    }
                    if (cbxTeacherOrder.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "TeacherOrder";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);

                    }

                }
                // Subject Period Setting sits outside the General Settings group. It has no
                // CheckedChanged handler and is saved whether or not the parent is ticked.
                if (cbxSubjectPeriodSettings.Checked == true)
                {
                    defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                    defaultprivilegesettingsinfo.FormName = "SubjectPeriodSettings";
                    defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                }
                
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion
        #region View
        /// <summary>
        /// Loads the Settings tab from its stored rows. ResetSettingsTab clears the two top boxes;
        /// if General Settings was ticked, its handler then clears and disables the seven children.
        /// </summary>
        public void ViewSettingsPvlg()
        {
            DataTable datatable1 = new DataTable();
            datatable1 = defaultprivilegesettingssp.DefaultPrivilegeSettingsViewAllByTabName("Settings");
            ResetSettingsTab(); 
            if (datatable1.Rows.Count > 0)
            {
                // Raised before the loop so that ticking General Settings from a stored row does
                // not run SetGeneralSettingsCategory and tick all seven children.
                isView = true;
                foreach (DataRow dr in datatable1.Rows)
                {
                    switch (dr.ItemArray[1].ToString())
                    {
                        case "GeneralSettings":
                            cbxGeneralSettings.Checked = true;
                            // The parent handler skips enabling while isView is true, so the
                            // children are enabled here. Rows may come in any order: a child
                            // ticked before the parent's row stays disabled until this line runs.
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
                // Lowered after the loop, so a later tick of the parent by the user again ticks
                // all of its children.
                isView = false;
            }
        }
        #endregion

        #endregion
        #region Button Allotment Events
        #region Save

        /// <summary>
        /// Adds one Allotment row per ticked box, in the order Combined, LabBifurcation,
        /// ClassWiseAllotment, TeacherWiseAllotment. The four boxes are independent: none gates
        /// another and none has a CheckedChanged handler. Returns false if a call throws.
        /// </summary>
        public bool AllotmentPrivilegeSave()
        {
            try
            {
                DefaultPrivilegeSettingsInfo defaultprivilegesettingsinfo = new DefaultPrivilegeSettingsInfo();
                defaultprivilegesettingsinfo.TabName = "Allotment";
                if (cbxCombined.Checked == true)
                {
                    defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                        defaultprivilegesettingsinfo.FormName = "Combined";
                        defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                }
                if (cbxBifurcation.Checked == true)
                {
                    defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                    // The stored names are not the box names: cbxBifurcation is saved as
                    // LabBifurcation, and the class and teacher boxes as ClassWiseAllotment and
                    // TeacherWiseAllotment. ViewAllotmentPvlg matches on these strings.
                    defaultprivilegesettingsinfo.FormName = "LabBifurcation";
                    defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);

                }
                if (cbxClassWise.Checked == true)
                {
                    defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                    defaultprivilegesettingsinfo.FormName = "ClassWiseAllotment";
                    defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);

                }
                if (cbxTeacherWise.Checked == true)
                {
                    defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                    defaultprivilegesettingsinfo.FormName = "TeacherWiseAllotment";
                    defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                }


                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region View
        /// <summary>
        /// Loads the Allotment tab: clears its four boxes, then ticks one box per matching stored
        /// row. No isView guard is set because none of these boxes has a handler that cascades.
        /// </summary>
        public void ViewAllotmentPvlg()
        {
            DataTable datatable1 = new DataTable();
            datatable1 = defaultprivilegesettingssp.DefaultPrivilegeSettingsViewAllByTabName("Allotment");
            ResetAllotmentTab();
            if (datatable1.Rows.Count > 0)
            {
                foreach (DataRow dr in datatable1.Rows)
                {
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
        #endregion
        #endregion
        #region Button Timetable Events
        #region Save

        /// <summary>
        /// Adds the Timetable rows in three groups: AutoGeneration alone; ManualGeneration followed
        /// by its class-wise and teacher-wise children; Delete followed by TimeTableOnly and
        /// DeleteAll. Example: with Auto, Manual and Class Wise ticked and Teacher Wise and Delete
        /// clear, it adds AutoGeneration, ManualGeneration, ManualClassWise. Returns false if a
        /// call throws.
        /// </summary>
        public bool TimeTablePrivilegeSave()
        {
            try
            {

                DefaultPrivilegeSettingsInfo defaultprivilegesettingsinfo = new DefaultPrivilegeSettingsInfo();
                // The tab is stored as Timetable. The delete in btnTimetableSave_Click and the
                // query in ViewTimetablePvlg use the same string, so all three must change
                // together.
                defaultprivilegesettingsinfo.TabName = "Timetable";
                if (cbxAutogen.Checked == true)
                {
                    defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                        defaultprivilegesettingsinfo.FormName = "AutoGeneration";
                        defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                }
                if (cbxManualGen.Checked == true)
                {
                    defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                        defaultprivilegesettingsinfo.FormName = "ManualGeneration";
                        defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                        // A manual child is written only inside its parent's branch, so it is
                        // saved only when Manual Generation is ticked.
                        if (cbxManualClass.Checked == true)
                        {
                            defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "ManualClassWise";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);

                        }
                        if (cbxManualTeacher.Checked == true)
                        {
                            defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "ManualTeacherWise";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                        }
                }

                if (cbxDelete.Checked == true)
                {
                    defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                        defaultprivilegesettingsinfo.FormName = "Delete";
                        defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                        // The Delete children follow the same rule: cbxtimetblOnly and
                        // cbxDeleteAll are saved only when cbxDelete is ticked.
                        if (cbxtimetblOnly.Checked == true)
                        {
                            defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "TimeTableOnly";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                        }
                        if (cbxDeleteAll.Checked == true)
                        {
                            defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "DeleteAll";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                        }
                }
                

                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region View
        /// <summary>
        /// Loads the Timetable tab. ResetTimetableTab clears Auto, Manual and Delete. Clearing a
        /// ticked Manual or Delete box runs its handler, which clears and disables that box's two
        /// children.
        /// </summary>
        public void ViewTimetablePvlg()
        {
            DataTable datatable1 = new DataTable();
            datatable1 = defaultprivilegesettingssp.DefaultPrivilegeSettingsViewAllByTabName("Timetable");
            ResetTimetableTab();
            if (datatable1.Rows.Count > 0)
            {
                // Raised so that ticking Manual Generation or Delete from a stored row does not
                // tick both of its children; each child is ticked only from its own row.
                isView = true;
                foreach (DataRow dr in datatable1.Rows)
                {
                    switch (dr.ItemArray[1].ToString())
                    {
                        case "AutoGeneration":
                            cbxAutogen.Checked = true;
                            break;
                        case "ManualGeneration":
                            cbxManualGen.Checked = true;
                            // Enabling is done here because the Manual Generation handler skips it
                            // while isView is true.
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
                            // As with Manual Generation, the handler skipped enabling, so the
                            // Delete children are enabled here whatever order the rows come in.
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
        #endregion
        #endregion
        #region Button Substitution Events

        /// <summary>
        /// Writes a single Generation row when cbxGeneration is ticked, and nothing otherwise.
        /// Returns false only if a call throws.
        /// </summary>
        public bool SubstitutionPrivilegeSave()
        {
            try
            {
                DefaultPrivilegeSettingsInfo defaultprivilegesettingsinfo = new DefaultPrivilegeSettingsInfo();
                defaultprivilegesettingsinfo.TabName = "Substitution";
                if (cbxGeneration.Checked == true)
                {
                    defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                        defaultprivilegesettingsinfo.FormName = "Generation";
                        defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                }
                
                

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the one Substitution box: it is cleared first, then ticked if a Generation row is
        /// stored.
        /// </summary>
        public void ViewSubstitutionPvlg()
        {
            DataTable datatable1 = new DataTable();
            datatable1 = defaultprivilegesettingssp.DefaultPrivilegeSettingsViewAllByTabName("Substitution");
            ResetSubstitutionTab();
            if (datatable1.Rows.Count > 0)
            {
                foreach (DataRow dr in datatable1.Rows)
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
        #endregion
        #region Reports Settings
        #region Save

        /// <summary>
        /// Writes the Report row and then, only while cbxReport is ticked, one row for each ticked
        /// box among the sixteen, in the fixed order of the if blocks below. Example: with Reports,
        /// Free Teacher List and Leave Teacher Report ticked, it adds Report, FreeTeacher,
        /// LeaveTeacher. With cbxReport clear nothing is added, so after the click handler's delete
        /// the tab has no rows.
        /// </summary>
        public bool ReportsPrivilegeSave()
        {
            try
            {
                DefaultPrivilegeSettingsInfo defaultprivilegesettingsinfo = new DefaultPrivilegeSettingsInfo();
                defaultprivilegesettingsinfo.TabName = "Reports";
                if (cbxReport.Checked == true)
                {
                    defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                    defaultprivilegesettingsinfo.FormName = "Report";
                    defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);

                    if (cbxWAltmtDtlsClass.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "WAltmtDtlsClass";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxWAltmtDtlsTeacher.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "WAltmtDtlsTeacher";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxSubWiseTrRpt.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            // Several stored names differ from the box names, such as
                            // SubWiseTeacherReport for cbxSubWiseTrRpt and TeacherAddressDtls for
                            // cbxTeacherAddressDetails. ViewReportsPvlg must use the same strings.
                            defaultprivilegesettingsinfo.FormName = "SubWiseTeacherReport";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxClassTeacherList.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "ClassTeacherList";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxTeacherAddressDetails.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                        defaultprivilegesettingsinfo.FormName = "TeacherAddressDtls";
                        defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxSglClassTtbl.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                        defaultprivilegesettingsinfo.FormName = "SglClassTimeTbl";
                        defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);


                    }
                    if (cbxSglTrTimeTbl.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "SglTrTimeTbl";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxLabTimetable.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "LabTimetable";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxWholeTrttblwoSub.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "WholeTrttblwoSub";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxwholeTrttblwSub.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            // The lower-case w in wholeTrttblwSub is part of the stored value, and
                            // ViewReportsPvlg matches it with the same case.
                            defaultprivilegesettingsinfo.FormName = "wholeTrttblwSub";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxWholeClsttblwoTeacher.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "WholeClsttblwoTeacher";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxWholeClsttblwTeacher.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "WholeClsttblwTeacher";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxFreeTeacher.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                            defaultprivilegesettingsinfo.FormName = "FreeTeacher";
                            defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxSubstitutionList.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                        defaultprivilegesettingsinfo.FormName = "SubstitutionList";
                        defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxLeaveTeacher.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                        defaultprivilegesettingsinfo.FormName = "LeaveTeacher";
                        defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }
                    if (cbxExtraWorkTr.Checked == true)
                    {
                        defaultprivilegesettingsinfo.DefaultPrivilegeId = defaultprivilegesettingssp.MaxOfDefaultPrivilegeID();
                        defaultprivilegesettingsinfo.FormName = "ExtraWorkTr";
                        defaultprivilegesettingssp.DefaultPrivilegeSettingsAdd(defaultprivilegesettingsinfo);
                    }

                }
                
                
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
         #region View
        /// <summary>
        /// Loads the Reports tab. ResetReportTab clears only cbxReport; if it was ticked, its
        /// handler clears and disables all sixteen report boxes.
        /// </summary>
        public void ViewReportsPvlg()
        {
            DataTable datatable1 = new DataTable();
            datatable1 = defaultprivilegesettingssp.DefaultPrivilegeSettingsViewAllByTabName("Reports");
            ResetReportTab();
            if (datatable1.Rows.Count > 0)
            {
                // Raised so that ticking Reports from a stored row does not tick all sixteen
                // boxes; each box is ticked only from its own row.
                isView = true;
                foreach (DataRow dr in datatable1.Rows)
                {
                    switch (dr.ItemArray[1].ToString())
                    {
                        case "Report":
                            cbxReport.Checked = true;
                            // The handler skips enabling while isView is true, so the sixteen
                            // boxes are enabled here, whatever order the rows come in.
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
                        // This case comes last, but order does not matter: each row is matched on
                        // its own and the loop never stops early.
                        case "wholeTrttblwSub":
                            cbxwholeTrttblwSub.Checked = true;
                            break;

                    }

                }
                isView = false;
            }
        }
        #endregion

        #endregion
        #region Disable

        /// <summary>
        /// Disables the seven General Settings children without touching their ticks. It is called
        /// at load and from the parent handler after the children are cleared.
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
        /// Counterpart of DisableGeneralSettingsCategory. It is called when the user ticks General
        /// Settings and when a stored GeneralSettings row is loaded.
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
        /// Disables all sixteen report boxes but leaves cbxReport enabled, so the user can still
        /// tick it to open the group.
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
        /// Enables the class-wise and teacher-wise boxes under Manual Generation; called from its
        /// handler and from ViewTimetablePvlg.
        /// </summary>
        public void EnableManualCategory()
        {
            cbxManualClass.Enabled = true;
            cbxManualTeacher.Enabled = true;

        }
        public void DisableManualCategory()
        {
            cbxManualClass.Enabled = false;
            cbxManualTeacher.Enabled = false;
        }
        /// <summary>
        /// Enables the Timetable Only and Delete All boxes under Delete; called from its handler
        /// and from ViewTimetablePvlg.
        /// </summary>
        public void EnableDeleteCategory()
        {
            cbxtimetblOnly.Enabled = true;
            cbxDeleteAll.Enabled = true;
        }
        public void DisableDeleteCategory()
        {
            cbxtimetblOnly.Enabled = false;
            cbxDeleteAll.Enabled = false;
        }
        #endregion
        #region Update
        /// <summary>
        /// Clears cbxReport when none of the sixteen report boxes is ticked; the nested ifs amount
        /// to one test that all sixteen are clear. Example: with fifteen boxes clear and Lab
        /// Timetable still ticked, the innermost line is not reached and Reports stays ticked.
        /// Clearing cbxReport then runs its handler, which clears and disables the group. All the
        /// children are already clear, so no further events follow.
        /// </summary>
        public void UpdateReport()
        {
            if (cbxWAltmtDtlsClass.Checked == false)
            {
                if (cbxWAltmtDtlsTeacher.Checked == false)
                {

                    if (cbxWholeClsttblwoTeacher.Checked == false)
                    {
                        if (cbxWholeClsttblwTeacher.Checked == false)
                        {
                            if (cbxWholeTrttblwoSub.Checked == false)
                            {
                                if (cbxwholeTrttblwSub.Checked == false)
                                {
                                    if (cbxLeaveTeacher.Checked == false)
                                    {
                                        if (cbxLabTimetable.Checked == false)
                                        {
                                            if (cbxFreeTeacher.Checked == false)
                                            {
                                                if (cbxExtraWorkTr.Checked == false)
                                                {
                                                    if (cbxClassTeacherList.Checked == false)
                                                    {
                                                        if (cbxSglTrTimeTbl.Checked == false)
                                                        {
                                                            if (cbxSubstitutionList.Checked == false)
                                                            {
                                                                if (cbxSubWiseTrRpt.Checked == false)
                                                                {
                                                                    if (cbxTeacherAddressDetails.Checked == false)
                                                                    {
                                                                        if (cbxSglClassTtbl.Checked == false)
                                                                        {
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
        /// Clears General Settings once all seven of its children are clear. Subject Period Setting
        /// is not among them, so it does not keep General Settings ticked. Clearing the parent runs
        /// its handler, which disables the seven children.
        /// </summary>
        public void UpdateGeneralSettings()
        {
            if (cbxRoomDetails.Checked == false)
            {
                if (cbxRoomCategory.Checked == false)
                {

                    if (cbxSubjectDetails.Checked == false)
                    {
                        if (cbxDivisionOrder.Checked == false)
                        {

                            if (cbxDaySettings.Checked == false)
                            {
                                if (cbxTeacherDetails.Checked == false)
                                {
                                    if (cbxTeacherOrder.Checked == false)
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
        /// Clears Manual Generation once both Class Wise and Teacher Wise are clear; its handler
        /// then disables the two.
        /// </summary>
        public void UpdateManual()
        {
            if (cbxManualClass.Checked == false)
            {
                if (cbxManualTeacher.Checked == false)
                {
                    cbxManualGen.Checked = false;
                }
            }
        }
        /// <summary>
        /// Clears Delete once both Timetable Only and Delete All are clear; its handler then
        /// disables the two.
        /// </summary>
        public void UpdateDelete()
        {
            if (cbxtimetblOnly.Checked == false)
            {
                if (cbxDeleteAll.Checked == false)
                {
                    cbxDelete.Checked = false;
                }
            }
        }
        #endregion
        #region Check
        /// <summary>
        /// Ticks both Delete children after the Delete handler has enabled them. Each tick raises
        /// the child's CheckedChanged, which does nothing on a tick.
        /// </summary>
        public void SetDeleteCategory()
        {
            cbxtimetblOnly.Checked = true;
            cbxDeleteAll.Checked = true;
        }
        #endregion
        #region Reset
        /// <summary>
        /// Clears both Delete children. Each clear raises the child's handler and so UpdateDelete.
        /// When called from the Delete handler, cbxDelete is already clear, so that update changes
        /// nothing.
        /// </summary>
        public void ResetDeleteCategory()
        {
            
            cbxtimetblOnly.Checked = false;
           cbxDeleteAll.Checked = false;

        }
        #endregion
        #region Check
        /// <summary>
        /// Ticks all seven General Settings children when the user ticks the parent while isView is
        /// false.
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
        #endregion
        #region Reset
        /// <summary>
        /// Clears the seven children. Each clear of a ticked box raises that child's handler and
        /// UpdateGeneralSettings. Called from the parent handler, the parent is already clear, so
        /// the update does nothing. Boxes that are already clear raise no event.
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
        #endregion
        #region Check
        /// <summary>
        /// Ticks all sixteen report boxes when the user ticks Reports while isView is false.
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
        #endregion
        #region Reset
        /// <summary>
        /// Called only from the Reports handler after cbxReport is cleared. Each clear of a ticked
        /// box triggers UpdateReport, which finds cbxReport already clear and changes nothing.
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
        /// Clears both manual children. Each clear runs UpdateManual, which finds Manual Generation
        /// already clear when called from its handler.
        /// </summary>
        public void ResetManualCategory()
        {
           cbxManualClass.Checked = false;
           cbxManualTeacher.Checked = false;
        }
        #endregion

        #region Reset Tabs

        /// <summary>
        /// Clears the three School boxes. Nothing is written to the store until Save is clicked.
        /// </summary>
        public void ResetSchoolTab()
        {
            cbxEditSchool.Checked = false;
            cbxDeleteSchool.Checked = false;
            cbxBackUp.Checked = false;

        }

        /// <summary>
        /// Clears the four Allotment boxes. These have no handlers, so no cascade follows.
        /// </summary>
        public void ResetAllotmentTab()
        {
            cbxBifurcation.Checked = false;
            cbxCombined.Checked = false;
            cbxClassWise.Checked = false;
            cbxTeacherWise.Checked = false;
            
        }
        /// <summary>
        /// Clears only the three top Timetable boxes. The manual and delete children are cleared
        /// through the Manual and Delete handlers, and only when those boxes were ticked, since
        /// clearing a box that is already clear raises no event.
        /// </summary>
        public void ResetTimetableTab()
        {
            cbxAutogen.Checked = false;
            cbxManualGen.Checked = false;
            cbxDelete.Checked = false;
        }
        public void ResetSubstitutionTab()
        {
            cbxGeneration.Checked = false;
        }
        /// <summary>
        /// Clears General Settings and Subject Period Setting. If General Settings was ticked, its
        /// handler clears and disables the seven children.
        /// </summary>
        public void ResetSettingsTab()
        {
            cbxGeneralSettings.Checked = false;
            cbxSubjectPeriodSettings.Checked = false;
        }
        /// <summary>
        /// Clears only cbxReport and relies on its handler to clear and disable the sixteen report
        /// boxes.
        /// </summary>
        public void ResetReportTab()
        {
            cbxReport.Checked = false;
        }
        #endregion

        #region checkbox checked change events
        /// <summary>
        /// On a tick, when not loading, this enables and ticks all seven children. While isView is
        /// true that step is skipped and the view enables them itself. A clear, whether by the
        /// user, ResetSettingsTab or UpdateGeneralSettings, always clears and then disables the
        /// children.
        /// </summary>
        private void cbxGeneralSettings_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxGeneralSettings.Checked == true)
            {
                if (isView == false)
                {
                    EnableGeneralSettingsCategory();
                    SetGeneralSettingsCategory();
                }

            }
            else
            {
                // Children are cleared before they are disabled. Each clear runs the child's own
                // handler and UpdateGeneralSettings, which finds the parent already clear.
                ResetGeneralSettingsCategory();
                DisableGeneralSettingsCategory();

            }
        }
        /// <summary>
        /// Same pattern as General Settings, applied to cbxReport and its sixteen boxes.
        /// </summary>
        private void cbxReport_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxReport.Checked == true)
            {
                if (isView == false)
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
        /// Same pattern for Manual Generation and its two children.
        /// </summary>
        private void cbxManualGen_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxManualGen.Checked == true)
            {
                if (isView == false)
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
        /// Same pattern for Delete and its two children.
        /// </summary>
        private void cbxDelete_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxDelete.Checked == true)
            {
                if (isView == false)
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
        #endregion
        #region checkbox uncheck change events

        /// <summary>
        /// Each child handler acts only on a clear. A tick needs no parent update, since the user
        /// can only tick a child while its group is enabled, which happens only after the parent is
        /// ticked.
        /// </summary>
        private void cbxRoomDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxRoomDetails.Checked == false)
            {
                UpdateGeneralSettings();
            }
        }

        private void cbxRoomCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxRoomCategory.Checked == false)
            {
                UpdateGeneralSettings();
            }
        }

        private void cbxDivisionOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxDivisionOrder.Checked == false)
            {
                UpdateGeneralSettings();
            }
        }

        private void cbxDaySettings_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxDaySettings.Checked == false)
            {
                UpdateGeneralSettings();
            }
        }

        private void cbxSubjectDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxSubjectDetails.Checked == false)
            {
                UpdateGeneralSettings();
            }
        }

        private void cbxTeacherDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxTeacherDetails.Checked == false)
            {
                UpdateGeneralSettings();
            }
        }

        private void cbxTeacherOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxTeacherOrder.Checked == false)
            {
                UpdateGeneralSettings();
            }
        }
        

       
        /// <summary>
        /// Clearing either manual child may clear Manual Generation through UpdateManual.
        /// </summary>
        private void cbxManualClass_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxManualClass.Checked == false)
            {
                UpdateManual();
            }
        }

        private void cbxManualTeacher_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxManualTeacher.Checked == false)
            {
                UpdateManual();
            }
        }
        /// <summary>
        /// Clearing either Delete child may clear Delete through UpdateDelete.
        /// </summary>
        private void cbxtimetblOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxtimetblOnly.Checked == false)
            {
                UpdateDelete();
            }
        }

        private void cbxDeleteAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxDeleteAll.Checked == false)
            {
                UpdateDelete();
            }
        }
        /// <summary>
        /// Each of the sixteen report-box handlers works the same way: on a clear, UpdateReport
        /// clears cbxReport if this was the last ticked box.
        /// </summary>
        private void cbxWAltmtDtlsClass_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxWAltmtDtlsClass.Checked == false)
            {
                UpdateReport();
            }
        }

        private void cbxWAltmtDtlsTeacher_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxWAltmtDtlsTeacher.Checked == false)
            {
                UpdateReport();
            }
        }

        private void cbxSubWiseTrRpt_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxSubWiseTrRpt.Checked == false)
            {
                UpdateReport();
            }
        }

        private void cbxClassTeacherList_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxClassTeacherList.Checked == false)
            {
                UpdateReport();
            }
        }
       
        private void cbxSglTrTimeTbl_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxSglTrTimeTbl.Checked == false)
            {
                UpdateReport();
            }
        }

        private void cbxLabTimetable_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxLabTimetable.Checked == false)
            {
                UpdateReport();
            }
        }

        private void cbxWholeTrttblwoSub_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxWholeTrttblwoSub.Checked == false)
            {
                UpdateReport();
            }
        }

        private void cbxwholeTrttblwSub_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxwholeTrttblwSub.Checked == false)
            {
                UpdateReport();
            }
        }

        private void cbxWholeClsttblwoTeacher_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxWholeClsttblwoTeacher.Checked == false)
            {
                UpdateReport();
            }
        }
        private void cbxWholeClsttblwTeacher_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxWholeClsttblwTeacher.Checked == false)
            {
                UpdateReport();
            }
        }

        private void cbxFreeTeacher_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxFreeTeacher.Checked == false)
            {
                UpdateReport();
            }
        }

        private void cbxSubstitutionList_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxSubstitutionList.Checked == false)
            {
                UpdateReport();
            }
        }

        private void cbxLeaveTeacher_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxLeaveTeacher.Checked == false)
            {
                UpdateReport();
            }
        }

        private void cbxExtraWorkTr_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxExtraWorkTr.Checked == false)
            {
                UpdateReport();
            }
        }
        #endregion

        #region Close
        /// <summary>
        /// Each Close button asks for confirmation and closes only on Yes. No leaves the form open
        /// with any unsaved ticks as they are.
        /// </summary>
        private void btnSchoolClose_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }

        }

        private void frmDefaultPrivilegeSettings_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler reaches the form because the designer sets KeyPreview, so Escape is
            // seen here even while a child control has focus. It asks the same close question as
            // the Close buttons.
            if (e.KeyCode == Keys.Escape)
            {
                if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }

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

        private void btnUerSettingsClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to close?", "Welnetor edutimer demo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }
        #endregion

        #region reset button click event
        /// <summary>
        /// The Reset buttons only clear the boxes on screen; stored rows are unchanged, and
        /// selecting or clicking the tab loads them back.
        /// </summary>
        private void btnSchoolReset_Click(object sender, EventArgs e)
        {
            ResetSchoolTab();
        }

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

        private void btnReportsReset_Click(object sender, EventArgs e)
        {
            ResetReportTab();
        }
        #endregion

        #region Tab Save button events
        /// <summary>
        /// Same replace-then-add sequence as the other Save buttons, applied to the Settings rows.
        /// </summary>
        private void btnSettingsSave_Click(object sender, EventArgs e)
        {
            defaultprivilegesettingssp.DefaultPrivilegeSettingsDelete("Settings");
            bool result = SettingsPrivilegeSave();
            if (result == true)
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
            defaultprivilegesettingssp.DefaultPrivilegeSettingsDelete("Allotment");
            bool result = AllotmentPrivilegeSave();
            if (result == true)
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
            // This tab name must match the one TimeTablePrivilegeSave writes, or the old rows
            // would stay alongside the new ones.
            defaultprivilegesettingssp.DefaultPrivilegeSettingsDelete("Timetable");
            bool result = TimeTablePrivilegeSave();
            if (result == true)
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
            defaultprivilegesettingssp.DefaultPrivilegeSettingsDelete("Substitution");
            bool result = SubstitutionPrivilegeSave();
            if (result == true)
            {
                MessageBox.Show("Saved successfully...", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("There is no selected user to save privilege", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Calls the View method of whichever tab is selected. Each View method clears that tab and
        /// reloads it from the store, dropping its unsaved ticks; boxes on other tabs are left as
        /// they are.
        /// </summary>
        public void ShowTab()
        {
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
        #endregion

        /// <summary>
        /// A mouse click on the tab strip reloads. Clicking the tab that is already open also
        /// reverts its unsaved ticks. A tab reached by any means is reloaded by Selected.
        /// </summary>
        private void tbctrlPrivilege_Click(object sender, EventArgs e)
        {
            ShowTab();
        }

        private void cmbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the selected tab in the same way as a click on the tab strip.
            ShowTab();
        }

        private void cbxTeacherAddressDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxTeacherAddressDetails.Checked == false)
            {
                // Wired like the other report boxes, so clearing this one also counts toward
                // clearing cbxReport.
                UpdateReport();
            }
        }

        private void cbxSglClassTtbl_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxSglClassTtbl.Checked == false)
            {
                // Wired like the other report boxes, so clearing this one also counts toward
                // clearing cbxReport.
                UpdateReport();
            }
        }

        private void tbctrlPrivilege_Selecting(object sender, TabControlCancelEventArgs e)
        {
            
        }

        /// <summary>
        /// A tab reached with the keyboard is loaded from its stored rows too, so Save does not
        /// replace them with the empty boxes of a tab never loaded.
        /// </summary>
        private void tbctrlPrivilege_Selected(object sender, TabControlEventArgs e)
        {
            ShowTab();
        }
        
    }
}
