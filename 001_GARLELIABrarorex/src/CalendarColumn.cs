/*
 * A DataGridView column type for dates. CalendarColumn builds its cells from a CalendarCell
 * template, and each cell names CalendarEditingControl as its editor. When a cell enters edit
 * mode, the grid creates that picker and the cell loads its value into it. The picker then reports
 * each change back through NotifyCurrentCellDirty. It keeps the grid, row and changed flag that
 * the grid hands it through IDataGridViewEditingControl.
 */
using System;
using System.Windows.Forms;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// A DataGridView column whose cells hold dates and are edited with a date picker.
    /// </summary>
    public class CalendarColumn : DataGridViewColumn
    {
        /// <summary>
        /// The CalendarCell passed to the base constructor becomes the column's CellTemplate, which
        /// the grid clones for each cell of the column.
        /// </summary>
        public CalendarColumn() : base(new CalendarCell())
        {
        }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                // A null template passes. Any other template must be of a type that a CalendarCell
                // can be assigned to, or InvalidCastException is thrown before the base column
                // stores it.
                if (value != null && !value.GetType().IsAssignableFrom(typeof(CalendarCell)))
                    throw new InvalidCastException("Must be a CalendarCell");
                base.CellTemplate = value;
            }
        }
    }

    /// <summary>
    /// A cell of a CalendarColumn: shows its DateTime value as a short date and edits it with a
    /// CalendarEditingControl.
    /// </summary>
    public class CalendarCell : DataGridViewTextBoxCell
    {
        public CalendarCell()
        {
            // "d" is the current culture's short-date pattern, so a cell shows only the date part
            // of its DateTime, matching the picker's Short format.
            this.Style.Format = "d";
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The base call runs first so the grid's EditingControl is set up and styled before
            // its value is loaded. The cast holds because EditType makes the grid create a
            // CalendarEditingControl.
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            CalendarEditingControl ctl = (CalendarEditingControl)DataGridView.EditingControl;
            // An empty cell starts the picker at today's date.
            if (this.Value == null || this.Value == DBNull.Value)
                ctl.Value = DateTime.Now;
            else
                ctl.Value = Convert.ToDateTime(this.Value);
        }

        public override Type EditType
        {
            get { return typeof(CalendarEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(DateTime); }
        }

        /// <summary>
        /// A new row starts at the current date and time; the "d" format hides the time.
        /// </summary>
        public override object DefaultNewRowValue
        {
            get { return DateTime.Now; }
        }
    }

    /// <summary>
    /// The date picker that edits a CalendarCell.
    /// </summary>
    public class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        private DataGridView dataGridView;
        private bool valueChanged = false;
        private int rowIndex;

        public CalendarEditingControl()
        {
            this.Format = DateTimePickerFormat.Short;
        }

        public object EditingControlFormattedValue
        {
            // The grid reads this short-date text and parses it back into the cell's DateTime
            // ValueType.
            get { return this.Value.ToShortDateString(); }
            set
            {
                // Non-string values are ignored. Text that DateTime.Parse cannot read as a date in
                // the current culture throws.
                if (value is string)
                    this.Value = DateTime.Parse((string)value);
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            this.CalendarForeColor = dataGridViewCellStyle.ForeColor;
            this.CalendarMonthBackground = dataGridViewCellStyle.BackColor;
        }

        public int EditingControlRowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // The picker keeps the keys it uses to move between and change date parts.
            switch (key & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                default:
                    // Any other key goes to the picker only when the grid does not claim it.
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        /// <summary>
        /// The picker's size does not depend on its value, so the grid does not need to move it
        /// after a change.
        /// </summary>
        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public DataGridView EditingControlDataGridView
        {
            get { return dataGridView; }
            set { dataGridView = value; }
        }

        public bool EditingControlValueChanged
        {
            get { return valueChanged; }
            set { valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // Tells the grid that the cell's value has changed.
            valueChanged = true;
            // Before a grid is attached, only the flag is set.
            if (this.EditingControlDataGridView != null)
                this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnValueChanged(eventargs);
        }
    }
}
