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

        public override Type EditType
        {
            get { return typeof(GridComboBoxEditingControl); }
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return Lookup(ValueMember, DisplayMember, value) ?? base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        /// <summary>
        /// The id of the picked name. A cell left on or set to the blank keeps no value: Mono
        /// stores what the list shows with no pick, and a blank first item's id would stand for one.
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if (Convert.ToString(formattedValue) == "")
            {
                return null;
            }
            return Lookup(DisplayMember, ValueMember, formattedValue) ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        /// <summary>
        /// The list opens on the cell's own value, or on no name for an empty cell, and a pick is
        /// stored at once, so a Save pressed while the list is still open reads it.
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
                    // Set twice: under Mono the first -1 moves the list's position, which cannot
                    // be -1, to its first name, and the list then shows that name.
                    combo.SelectedIndex = -1;
                    combo.SelectedIndex = -1;
                }
                combo.SelectionChangeCommitted -= new EventHandler(combo_SelectionChangeCommitted);
                combo.SelectionChangeCommitted += new EventHandler(combo_SelectionChangeCommitted);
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
        /// The grid takes the focus back once the edit is over, as Mono's EndEdit gives it and its
        /// CancelEdit (Escape) does not: no key reached the screen after. It is given once the focus
        /// change is done, as one given during it is lost, and only if no cell's editor is open by
        /// then, which has the focus.
        /// </summary>
        private static void combo_LostFocus(object sender, EventArgs e)
        {
            DataGridView dgv = ((DataGridViewComboBoxEditingControl)sender).EditingControlDataGridView;
            if (!dgv.IsCurrentCellInEditMode)
            {
                dgv.BeginInvoke(new MethodInvoker(delegate { if (!dgv.IsCurrentCellInEditMode) dgv.Focus(); }));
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

        /// <summary>
        /// The list of a cell being edited, which takes the focus when the edit begins and then
        /// Up and Down, as on Windows, so they step its names and not the grid's rows; the grid
        /// takes Left, Right, Page Up and Page Down while the list is closed.
        /// </summary>
        class GridComboBoxEditingControl : DataGridViewComboBoxEditingControl
        {
            public override void PrepareEditingControlForEdit(bool selectAll)
            {
                base.PrepareEditingControlForEdit(selectAll);
                Focus();
            }

            public override bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
            {
                Keys key = keyData & Keys.KeyCode;
                return DroppedDown || key == Keys.Up || key == Keys.Down;
            }
        }
    }
}
