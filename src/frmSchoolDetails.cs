using System;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// School > Create School. The school is added to the list of schools and its row is written
    /// into its own database, which is made on that first use.
    /// </summary>
    public partial class frmSchoolDetails : Form
    {
        public frmSchoolDetails()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtSchoolName.Text.Trim() == "")
            {
                MessageBox.Show("Enter school name", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtSchoolName.Focus();
                return;
            }
            SchoolSPForPDB objSchoolSPForPDB = new SchoolSPForPDB();
            SchoolInfo objSchoolInfo = new SchoolInfo();
            objSchoolInfo.SchoolId = objSchoolSPForPDB.MaxOfSchoolId();
            objSchoolInfo.SchoolName = txtSchoolName.Text.Trim();
            objSchoolInfo.Address = txtAddress.Text.Trim();
            objSchoolInfo.PhoneNo = txtPhoneNo.Text.Trim();
            objSchoolInfo.HeadmasterName = txtHeadmasterName.Text.Trim();
            objSchoolInfo.EmailId = txtEmailId.Text.Trim();
            objSchoolInfo.AcademicYear = txtAcademicYear.Text.Trim();
            objSchoolInfo.MorningPeriods = (int)nudMorningPeriods.Value;
            objSchoolInfo.WebsiteAddress = txtWebsiteAddress.Text.Trim();
            objSchoolInfo.Description = txtDescription.Text.Trim();
            objSchoolSPForPDB.SchoolAdd(objSchoolInfo);

            // The school's own database is reached through SchoolInfo._schoolId, which is given
            // back afterwards: creating a school does not select it.
            string strSelectedSchoolId = SchoolInfo._schoolId;
            SchoolInfo._schoolId = objSchoolInfo.SchoolId;
            new SchoolSP().SchoolAdd(objSchoolInfo);
            SchoolInfo._schoolId = strSelectedSchoolId;

            MessageBox.Show("School created", "Welnetor edutimer demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
