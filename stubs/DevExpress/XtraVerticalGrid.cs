// Stand-in for DevExpress: a vertical grid of captioned rows, each editor made from its RowEdit.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>
    /// Lays its rows out top to bottom once initialised: a category row as a caption line over its
    /// child rows, an editor row as its caption beside its editor. An editor's changes reach the
    /// row's Properties.Value as they are made.
    /// </summary>
    public class VGridControl : Panel, ISupportInitialize
    {
        public VGridControl()
        {
            AutoScroll = true;
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public int RecordWidth { get; set; }
        public int RowHeaderWidth { get; set; } = 100;
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public VGridRows Rows { get; } = new VGridRows();

        public BaseEdit ActiveEditor
        {
            get { return Rows.All().Select(r => r.Editor).FirstOrDefault(e => e != null && e.ContainsFocus); }
        }

        /// <summary>Values already reach their rows while they are edited, so nothing is left to close.</summary>
        public void CloseEditor()
        {
        }

        public bool UpdateFocusedRecord()
        {
            return true;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            int top = 0;
            foreach (BaseRow row in Rows.All())
            {
                Label caption = new Label();
                caption.Text = row.Properties.Caption;
                caption.TextAlign = ContentAlignment.MiddleLeft;
                caption.SetBounds(0, top, row is CategoryRow ? Width : RowHeaderWidth, row.Height);
                Controls.Add(caption);
                if (row is CategoryRow)
                {
                    caption.Font = new Font(Font, FontStyle.Bold);
                    caption.BackColor = SystemColors.ControlLight;
                    caption.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                }
                else if (row.Properties.RowEdit != null)
                {
                    row.Editor = row.Properties.RowEdit.CreateEditor();
                    row.Editor.SetBounds(RowHeaderWidth, top, Width - RowHeaderWidth, row.Height);
                    row.Editor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    row.Editor.EditValue = row.Properties.Value;
                    row.Editor.ReadOnly = row.Properties.ReadOnly;
                    row.Editor.EditValueChanged += row.Properties.TakeEditValue;
                    Controls.Add(row.Editor);
                }
                top += row.Height;
            }
        }
    }

    public class VGridRows : List<BaseRow>
    {
        /// <summary>The row of that name at any depth, or null.</summary>
        public BaseRow this[string name]
        {
            get { return All().FirstOrDefault(r => r.Name == name); }
        }

        internal IEnumerable<BaseRow> All()
        {
            return this.SelectMany(r => new[] { r }.Concat(r.ChildRows.All()));
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        readonly BaseRow row;
        object value;
        bool readOnly;

        internal RowProperties(BaseRow row)
        {
            this.row = row;
        }

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public RepositoryItem RowEdit { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                if (row.Editor != null)
                {
                    row.Editor.ReadOnly = value;
                }
            }
        }

        /// <summary>Setting it shows it in the row's editor without raising the editor's events.</summary>
        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                if (row.Editor != null)
                {
                    row.Editor.EditValue = value;
                }
            }
        }

        internal void TakeEditValue(object sender, EventArgs e)
        {
            value = row.Editor.EditValue;
        }
    }

    public class BaseRow
    {
        public BaseRow()
        {
            Properties = new RowProperties(this);
        }

        public string Name { get; set; }
        public int Height { get; set; } = 20;
        public RowProperties Properties { get; }
        public VGridRows ChildRows { get; } = new VGridRows();
        internal BaseEdit Editor { get; set; }
    }

    public class CategoryRow : BaseRow
    {
    }

    public class EditorRow : BaseRow
    {
    }
}
