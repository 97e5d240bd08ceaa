using System.Collections.Generic;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// A grid whose Delete key asks UserDeletingRow before each selected row goes, as on Windows;
    /// Mono's removes the rows without raising it, so the handlers that record a deleted row never
    /// ran.
    /// </summary>
    public class DataGridViewDeleteKey : DataGridView
    {
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || !AllowUserToDeleteRows || SelectedRows.Count == 0)
            {
                return base.ProcessDataGridViewKey(e);
            }
            List<DataGridViewRow> lstRows = new List<DataGridViewRow>();
            foreach (DataGridViewRow gridRow in SelectedRows)
            {
                lstRows.Add(gridRow);
            }
            foreach (DataGridViewRow gridRow in lstRows)
            {
                if (gridRow.IsNewRow)
                {
                    continue;
                }
                DataGridViewRowCancelEventArgs args = new DataGridViewRowCancelEventArgs(gridRow);
                OnUserDeletingRow(args);
                if (!args.Cancel)
                {
                    Rows.Remove(gridRow);
                    OnUserDeletedRow(new DataGridViewRowEventArgs(gridRow));
                }
            }
            return true;
        }
    }
}
