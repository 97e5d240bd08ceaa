using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SchoolTimeTable
{
    /// <summary>
    /// The cell of a grid's drop-down column (DataGridViewComboBoxColumn with DisplayMember and
    /// ValueMember) that works under Mono, whose own combo cell neither shows the name for a stored
    /// id nor stores the id for a picked name, opens its list on the first name instead of the
    /// cell's, and gives the column's list only to rows made after the column got it.
    /// </summary>
    class GridComboBoxCell : DataGridViewComboBoxCell
    {
        /// <summary>
        /// Called once for a grid, after its columns get their DataSource: the drop-down columns
        /// take this cell with their list, and the new row is made again from them.
        /// </summary>
        public static void Attach(DataGridView dgv)
        {
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                DataGridViewComboBoxColumn comboColumn = column as DataGridViewComboBoxColumn;
                if (comboColumn != null)
                {
                    GridComboBoxCell cell = new GridComboBoxCell();
                    cell.DataSource = comboColumn.DataSource;
                    cell.DisplayMember = comboColumn.DisplayMember;
                    cell.ValueMember = comboColumn.ValueMember;
                    comboColumn.CellTemplate = cell;
                }
            }
            if (dgv.AllowUserToAddRows)
            {
                dgv.AllowUserToAddRows = false;
                dgv.AllowUserToAddRows = true;
            }
            dgv.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgv_EditingControlShowing);
        }

        /// <summary>
        /// The value of the list's row whose column strFind holds objKey, null when none does.
        /// </summary>
        private object Lookup(string strFind, string strGet, object objKey)
        {
            DataTable dtbl = DataSource as DataTable;
            if (dtbl == null || objKey == null || !dtbl.Columns.Contains(strFind) || !dtbl.Columns.Contains(strGet))
            {
                return null;
            }
            foreach (DataRow dr in dtbl.Rows)
            {
                if (dr[strFind].ToString() == objKey.ToString())
                {
                    return dr[strGet].ToString();
                }
            }
            return null;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return Lookup(ValueMember, DisplayMember, value) ?? base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        /// <summary>
        /// The id of the picked name. A cell with no value left on the blank keeps no value: Mono
        /// stores what the list shows with no pick, and a blank first item's id would stand for one.
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if (Convert.ToString(formattedValue) == "" && Convert.ToString(Value) == "")
            {
                return Value;
            }
            return Lookup(DisplayMember, ValueMember, formattedValue) ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        /// <summary>
        /// The list opens on the cell's own value, and a pick is stored at once, so a Save
        /// pressed while the list is still open reads it.
        /// </summary>
        private static void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            GridComboBoxCell cell = dgv.CurrentCell as GridComboBoxCell;
            ComboBox combo = e.Control as ComboBox;
            if (cell != null && combo != null)
            {
                object objValue = cell.Lookup(cell.ValueMember, cell.ValueMember, cell.Value);
                if (objValue != null)
                {
                    combo.SelectedValue = objValue;
                }
                else
                {
                    combo.SelectedIndex = -1;
                }
                combo.SelectionChangeCommitted -= new EventHandler(combo_SelectionChangeCommitted);
                combo.SelectionChangeCommitted += new EventHandler(combo_SelectionChangeCommitted);
                combo.DropDown -= new EventHandler(combo_DropDown);
                combo.DropDown += new EventHandler(combo_DropDown);
                combo.KeyDown -= new KeyEventHandler(combo_KeyDown);
                combo.KeyDown += new KeyEventHandler(combo_KeyDown);
                combo.LostFocus -= new EventHandler(combo_LostFocus);
                combo.LostFocus += new EventHandler(combo_LostFocus);
            }
        }

        private static void combo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ((DataGridViewComboBoxEditingControl)sender).EditingControlDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// An open list takes the keys: Mono gives them to the grid while it has the focus, and
        /// the grid moves to the next row on the arrow keys that move through the list.
        /// </summary>
        private static void combo_DropDown(object sender, EventArgs e)
        {
            ((Control)sender).Focus();
        }

        /// <summary>
        /// The grid takes the focus back once the edit is over, as Mono's EndEdit gives it and its
        /// CancelEdit (Escape) does not: no key reached the screen after. It is given once the focus
        /// change is done, as one given during it is lost.
        /// </summary>
        private static void combo_LostFocus(object sender, EventArgs e)
        {
            DataGridView dgv = ((DataGridViewComboBoxEditingControl)sender).EditingControlDataGridView;
            if (!dgv.IsCurrentCellInEditMode)
            {
                dgv.BeginInvoke(new MethodInvoker(delegate { dgv.Focus(); }));
            }
        }

        /// <summary>
        /// Return stores the name the arrow keys came to: under Mono it only closes the list.
        /// </summary>
        private static void combo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                combo_SelectionChangeCommitted(sender, e);
            }
        }
    }
}
