/*
 * Describes which columns of a DataGridView an export should include, under what captions, and
 * with what worksheet name. DataColumnExportOptions pairs a column name with a caption and a
 * visibility flag. DataGridViewExportOptions either takes a caller's list of these or builds one
 * from the grid's columns. It then keeps a separate list holding only the visible entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MultiPanleManager.DataDisplay
{
    internal class DataColumnExportOptions
    {
        private string _ColumnName;
        private string _Caption;
        private bool _Visible;

        public string ColumnName
        {
            get { return _ColumnName; }
            set { _ColumnName = value; }
        }

        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }

        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }

        /// <summary>
        /// The caption defaults to the column name and visibility to true. For example, new
        /// DataColumnExportOptions("Id") gives caption Id and is visible.
        /// </summary>
        public DataColumnExportOptions(string columnName) : this(columnName, columnName) { }

        public DataColumnExportOptions(string columnName, string caption) : this(columnName, caption, true) { }

        public DataColumnExportOptions(string columnName, string caption, bool visible)
        {
            this._ColumnName = columnName;
            this._Caption = caption;
            this._Visible = visible;
        }
    }

    internal class DataGridViewExportOptions
    {
        private DataGridView _DataGridView;
        private List<DataColumnExportOptions> _ColumnOptions;
        private List<DataColumnExportOptions> _VisibleColumnOptions;
        private string _WorkSheetName;

        public DataGridView DataGridView
        {
            get { return _DataGridView; }
            set { _DataGridView = value; }
        }

        public List<DataColumnExportOptions> ColumnOptions
        {
            get { return _ColumnOptions; }
            set { _ColumnOptions = value; }
        }

        /// <summary>
        /// Filled once in the constructor and not updated afterwards. Replacing ColumnOptions or
        /// changing an entry's Visible later does not change this list.
        /// </summary>
        public List<DataColumnExportOptions> VisibleColumnOptions
        {
            get { return _VisibleColumnOptions; }
        }

        public string WorkSheetName
        {
            get { return _WorkSheetName; }
            set { _WorkSheetName = value; }
        }

        public DataGridViewExportOptions(DataGridView dataGridView) : this(dataGridView, null) { }

        public DataGridViewExportOptions(DataGridView dataGridView, List<DataColumnExportOptions> columnOptions) : this(dataGridView, columnOptions, null) { }

        /// <summary>
        /// With a null grid the constructor returns at once, leaving every field null, both column
        /// lists included.
        /// </summary>
        public DataGridViewExportOptions(DataGridView dataGridView, List<DataColumnExportOptions> columnOptions, string workSheetName)
        {
            if (dataGridView == null)
                return;

            this._DataGridView = dataGridView;

            if (columnOptions == null)
            {
                this._ColumnOptions = new List<DataColumnExportOptions>();
                // Without explicit options, every grid column is included with its name, header
                // text and current visibility, so columns hidden in the grid are left out of
                // VisibleColumnOptions.
                foreach (DataGridViewColumn dataGridViewColumn in dataGridView.Columns)
                {
                    this._ColumnOptions.Add(new DataColumnExportOptions(dataGridViewColumn.Name, dataGridViewColumn.HeaderText, dataGridViewColumn.Visible));
                }
            }
            else
            {
                this._ColumnOptions = columnOptions;
            }

            // A null or empty worksheet name falls back to the grid's Name.
            if (String.IsNullOrEmpty(workSheetName))
                this._WorkSheetName = dataGridView.Name;
            else
                this._WorkSheetName = workSheetName;

            this._VisibleColumnOptions = new List<DataColumnExportOptions>();
            foreach (DataColumnExportOptions columnOption in this._ColumnOptions)
            {
                if (columnOption.Visible)
                    this._VisibleColumnOptions.Add(columnOption);
            }
        }
    }
}
