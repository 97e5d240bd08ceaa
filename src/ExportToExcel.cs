/*
 * Each method shows one fixed information dialog with an OK button and then returns, without
 * touching the grid or creating any file.
 */
using System.Windows.Forms;
namespace SchoolTimeTable
{
    class ExportToExcel
    {
        public void ExportExcel(DataGridView dgv, string rptName, string Format)
        {
            MessageBox.Show(" Thank you for using edutimer demo.\n To gain access please buy full version.",
                "Welnetor edutimer demo",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Takes a first row and column as well, but behaves exactly like ExportExcel.
        /// </summary>
        public void ExportExcel2(DataGridView dgv, string rptName, int inFirstRow, int inFirstCol, string Format)
        {
            MessageBox.Show(" Thank you for using edutimer demo.\n To gain access please buy full version.",
                    "Welnetor edutimer demo",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
