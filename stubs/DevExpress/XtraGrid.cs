// Stand-in for DevExpress: a read-only grid that lists a DataTable and tracks the focused row.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows the visible columns of its MainView over DataSource. A data source with rows focuses
    /// row 0; clicking a row focuses it.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        readonly ListView list = new ListView();
        object dataSource;

        public GridControl()
        {
            list.View = View.Details;
            list.FullRowSelect = true;
            list.MultiSelect = false;
            list.HideSelection = false;
            list.Dock = DockStyle.Fill;
            list.SelectedIndexChanged += (s, e) =>
            {
                if (list.SelectedIndices.Count > 0 && MainView is GridView)
                {
                    ((GridView)MainView).FocusRow(list.SelectedIndices[0]);
                }
            };
            Controls.Add(list);
        }

        public BaseView MainView { get; set; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        /// <summary>
        /// Only a DataTable produces rows here, and any other source shows an empty list.
        /// DevExpress binds lists and other IList sources as well. Rows are copied as strings at
        /// the moment of assignment, so later table changes are not shown.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                DataTable table = value as DataTable;
                GridView view = (GridView)MainView;
                List<GridColumn> columns = view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                list.BeginUpdate();
                list.Columns.Clear();
                list.Items.Clear();
                foreach (GridColumn column in columns)
                {
                    list.Columns.Add(column.Caption, column.Width);
                }
                if (table != null)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        list.Items.Add(new ListViewItem(columns.Select(c => row[c.FieldName].ToString()).ToArray()));
                    }
                }
                list.EndUpdate();
                view.SetTable(table);
            }
        }

        internal void ShowFocus(int rowHandle)
        {
            list.Items[rowHandle].Selected = true;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        /// <summary>
        /// Kept but never read, so no cell can be edited here whatever its value; in DevExpress,
        /// true allows in-place editing.
        /// </summary>
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Carries only the new handle, while DevExpress's version also gives PrevFocusedRowHandle.
    /// </summary>
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle)
        {
            FocusedRowHandle = focusedRowHandle;
        }

        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        /// <summary>
        /// Never read, so no group panel is drawn whatever its value, unlike DevExpress, which
        /// shows it when true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridView : BaseView
    {
        DataTable table;
        int focusedRowHandle = GridControl.InvalidRowHandle;

        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public DataRow GetDataRow(int rowHandle)
        {
            if (table == null || rowHandle < 0 || rowHandle >= table.Rows.Count)
            {
                return null;
            }
            return table.Rows[rowHandle];
        }

        internal void SetTable(DataTable table)
        {
            this.table = table;
            focusedRowHandle = GridControl.InvalidRowHandle;
            if (table != null && table.Rows.Count > 0)
            {
                FocusRow(0);
            }
        }

        internal void FocusRow(int rowHandle)
        {
            if (rowHandle == focusedRowHandle)
            {
                return;
            }
            focusedRowHandle = rowHandle;
            GridControl.ShowFocus(rowHandle);
            if (FocusedRowChanged != null)
            {
                FocusedRowChanged(this, new FocusedRowChangedEventArgs(rowHandle));
            }
        }
    }
}
