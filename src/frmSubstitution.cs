/*
 * Lists the periods one teacher teaches on the weekday of a chosen date, each with a drop-down of
 * teachers free in that period, and saves the substitutes picked for them. Changing the teacher or
 * the date reruns FillPeriods. FillPeriods rebuilds the grid from the timetable and preloads any
 * substitutes already saved for that date and teacher. Saving replaces the stored rows for that
 * pair. It reads the period, class and subject ids back from the grid columns FillPeriods filled.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Substitution > Generation: for a date and a teacher on leave, each period the teacher has
    /// that day, with the teachers free in that period to pick a substitute from (the class's own
    /// teachers first). Grid columns: 0 period, 1 class, 2 subject, 3 class id, 4 subject id,
    /// 5 substitute (the one saved for the date and teacher, if any).
    /// </summary>
    public partial class frmSubstitution : Form
    {
        public frmSubstitution()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The change handlers are attached only after the teacher list is bound and cleared, so
        /// binding does not run FillPeriods while no teacher is chosen.
        /// </summary>
        private void frmSubstitution_Load(object sender, EventArgs e)
        {
            TeacherSP objTeacherSP = new TeacherSP();
            cmbTeacher.DataSource = objTeacherSP.TeacherViewAll();
            cmbTeacher.DisplayMember = "Teacher Name";
            cmbTeacher.ValueMember = "Teacher ID";
            cmbTeacher.SelectedIndex = -1;
            GridComboBoxCell.Attach(dgvSubstitution);
            cmbTeacher.SelectedIndexChanged += new EventHandler(Selection_Changed);
            dtpDate.ValueChanged += new EventHandler(Selection_Changed);
        }

        private void Selection_Changed(object sender, EventArgs e)
        {
            FillPeriods();
        }

        /// <summary>
        /// The day of the week of the date, "" when the week has no such day.
        /// </summary>
        public string DayOfDate()
        {
            DaysSP objDaysSP = new DaysSP();
            // DayOfWeek.ToString() gives the English weekday name, such as "Monday", which is
            // looked up among the configured days. A Sunday with no Sunday configured yields a
            // null DayId, turned into "" below.
            string strDayId = objDaysSP.ViewByDayName(dtpDate.Value.DayOfWeek.ToString()).DayId;
            return strDayId == null ? "" : strDayId;
        }

        public void FillPeriods()
        {
            // The grid is cleared before the checks, so with no teacher, or a date on an
            // unconfigured day, it is left empty rather than showing the previous selection.
            dgvSubstitution.Rows.Clear();
            string strDayId = DayOfDate();
            if (cmbTeacher.SelectedIndex == -1 || strDayId == "")
            {
                return;
            }
            TimeTableSP objTimeTableSP = new TimeTableSP();
            SubstitutionSP objSubstitutionSP = new SubstitutionSP();
            // Saved rows are read once per refresh and matched to periods below. The date is
            // formatted as the same yyyy-MM-dd text that btnSave_Click stores.
            DataTable dtblSaved = objSubstitutionSP.SubstitutionViewByDateAndTeacher(dtpDate.Value.ToString("yyyy-MM-dd"), cmbTeacher.SelectedValue.ToString());
            foreach (DataRow dr in objTimeTableSP.ViewTeacherTimetableofDay(cmbTeacher.SelectedValue.ToString(), strDayId).Rows)
            {
                int inPeriod = int.Parse(dr.ItemArray[0].ToString());
                string strDivisionId = dr.ItemArray[3].ToString();
                // Only the first match is used. With no saved row the substitute cell starts
                // empty.
                DataRow[] drSaved = dtblSaved.Select("[Period No] = " + inPeriod);
                // Cells 3 and 4 carry the class and subject ids that btnSave_Click reads back when
                // saving.
                int i = dgvSubstitution.Rows.Add(inPeriod.ToString(), dr.ItemArray[1].ToString(), dr.ItemArray[2].ToString(), strDivisionId, dr.ItemArray[4].ToString(), drSaved.Length == 0 ? null : drSaved[0].ItemArray[1]);
                DataTable dtblFree = objTimeTableSP.ViewFreeTeacherTimetableByPeriod(strDivisionId, strDayId, inPeriod);
                // Teachers from this second query are appended only when not already listed, so
                // each teacher appears once and the first query's rows stay ahead.
                foreach (DataRow drFree in objTimeTableSP.ViewFreeTeacherFromTimetableByPeriod(strDayId, inPeriod).Rows)
                {
                    // Quotes in the id are doubled because the id is spliced into a DataTable
                    // filter expression.
                    if (dtblFree.Select("[Teacher ID] = '" + drFree.ItemArray[0].ToString().Replace("'", "''") + "'").Length == 0)
                    {
                        dtblFree.ImportRow(drFree);
                    }
                }
                // Each cell gets its own list, since the free teachers differ from period to
                // period.
                DataGridViewComboBoxCell cellSubstitute = (DataGridViewComboBoxCell)dgvSubstitution.Rows[i].Cells[5];
                cellSubstitute.DataSource = dtblFree;
                cellSubstitute.DisplayMember = "Teacher Name";
                cellSubstitute.ValueMember = "Teacher ID";
            }
        }

        /// <summary>
        /// Replaces what was saved for the teacher on the date: a row for each period with its
        /// substitute, or one row of period 0 when the teacher has no period that day.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbTeacher.SelectedIndex == -1)
                {
                    MessageBox.Show("Select the teacher on leave", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string strDate = dtpDate.Value.ToString("yyyy-MM-dd");
                string strTeacherId = cmbTeacher.SelectedValue.ToString();
                SubstitutionSP objSubstitutionSP = new SubstitutionSP();
                // The existing rows for the date and teacher are deleted before any add, so saving
                // twice does not duplicate them.
                objSubstitutionSP.SubstitutionDeleteByDateAndTeacher(strDate, strTeacherId);
                // One info object is reused for every add. Date, teacher and day are set once, and
                // every per-row field is reassigned before each add.
                SubstitutionInfo objSubstitutionInfo = new SubstitutionInfo();
                objSubstitutionInfo.SubstitutionDate = strDate;
                objSubstitutionInfo.LeaveTeacherId = strTeacherId;
                objSubstitutionInfo.DayId = DayOfDate();
                if (dgvSubstitution.Rows.Count == 0)
                {
                    objSubstitutionInfo.SubstitutionId = objSubstitutionSP.MaxOfSubstitutionId();
                    objSubstitutionInfo.PeriodNo = 0;
                    objSubstitutionInfo.DivisionId = "";
                    objSubstitutionInfo.SubjectId = "";
                    objSubstitutionInfo.SubstituteTeacherId = "";
                    objSubstitutionSP.SubstitutionAdd(objSubstitutionInfo);
                }
                foreach (DataGridViewRow dr in dgvSubstitution.Rows)
                {
                    // The id is fetched again before each add rather than once for the whole save.
                    objSubstitutionInfo.SubstitutionId = objSubstitutionSP.MaxOfSubstitutionId();
                    objSubstitutionInfo.PeriodNo = int.Parse(dr.Cells[0].Value.ToString());
                    objSubstitutionInfo.DivisionId = dr.Cells[3].Value.ToString();
                    objSubstitutionInfo.SubjectId = dr.Cells[4].Value.ToString();
                    // An empty substitute cell is stored as an empty id.
                    objSubstitutionInfo.SubstituteTeacherId = dr.Cells[5].Value == null ? "" : dr.Cells[5].Value.ToString();
                    objSubstitutionSP.SubstitutionAdd(objSubstitutionInfo);
                }
                MessageBox.Show("Saved Successfully", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is shown.
                MessageBox.Show(ex.ToString(), "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
