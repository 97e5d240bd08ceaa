/*
 * Lists teachers for the classes of a chosen room. Both combo boxes are filled on load with no
 * selection, and a change in either one reruns ShowReport. A room must be picked: with no subject,
 * the grid shows every subject's teachers for that room, and with a subject it shows only that
 * subject's teachers. Export passes the grid to ExportToExcel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// Reports > Subject Wise Teacher Report: who teaches each subject in the classes of a room, or one subject when one is picked.
    /// </summary>
    public partial class rptSubjectWiseTeacher : Form
    {
        public rptSubjectWiseTeacher()
        {
            InitializeComponent();
        }

        private void rptSubjectWiseTeacher_Load(object sender, EventArgs e)
        {
            DataTable dtblcmbRoom = new RoomSP().RoomViewAllClasses();
            cmbRoom.DataSource = dtblcmbRoom;
            cmbRoom.DisplayMember = dtblcmbRoom.Columns[1].ToString();
            cmbRoom.ValueMember = dtblcmbRoom.Columns[0].ToString();
            // The selection is cleared before the handler is attached, so binding the room list
            // does not run the report early.
            cmbRoom.SelectedIndex = -1;
            cmbRoom.SelectedIndexChanged += new EventHandler(Selector_SelectedIndexChanged);
            DataTable dtblcmbSubject = new SubjectSP().SubjectViewAll();
            cmbSubject.DataSource = dtblcmbSubject;
            cmbSubject.DisplayMember = dtblcmbSubject.Columns[1].ToString();
            // The subject's value comes from column 2, not column 0, so that column is what
            // ShowReport sends as the subject.
            cmbSubject.ValueMember = dtblcmbSubject.Columns[2].ToString();
            cmbSubject.SelectedIndex = -1;
            cmbSubject.SelectedIndexChanged += new EventHandler(Selector_SelectedIndexChanged);
        }

        private void Selector_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowReport();
        }

        public void ShowReport()
        {
            // Picking only a subject shows nothing. The report runs once a room is picked, and
            // later subject changes rerun it with the room kept.
            if (cmbRoom.SelectedIndex == -1)
            {
                return;
            }
            SubjectSP objSubjectSP = new SubjectSP();
            if (cmbSubject.SelectedIndex == -1)
            {
                dgvReport.DataSource = objSubjectSP.ViewReportSubjectWiseTeacher(cmbRoom.SelectedValue.ToString());
            }
            else
            {
                dgvReport.DataSource = objSubjectSP.ViewReportTeacherBySubject(cmbRoom.SelectedValue.ToString(), cmbSubject.SelectedValue.ToString());
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportToExcel objExportToExcel = new ExportToExcel();
            objExportToExcel.ExportExcel(dgvReport, "Subject Wise Teacher Report", "xls");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
