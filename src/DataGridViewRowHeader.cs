using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// A grid whose row picked by its header is the current row, as on Windows; Mono's selects the
    /// row and leaves the current row where it was, so a button that acts on the current row acted
    /// on another.
    /// </summary>
    public class DataGridViewRowHeader : DataGridView
    {
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader)
            {
                CurrentCell = Rows[hit.RowIndex].Cells[CurrentCell == null ? FirstDisplayedScrollingColumnIndex : CurrentCell.ColumnIndex];
            }
            base.OnMouseDown(e);
        }
    }
}
