// Stand-in for DevExpress: the form and the two editors the print tool's vertical grid shows.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.LookAndFeel
{
    /// <summary>Skins are not painted here; the name is only kept.</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>
    /// An editor made from a repository item: a text box here, a combo box in ComboBoxEdit.
    /// EditValueChanged is raised for what the user changes, not for values set through EditValue.
    /// </summary>
    public class BaseEdit : UserControl
    {
        protected readonly Control Inner;
        protected bool Showing;
        internal event EventHandler EditValueChanged;

        internal BaseEdit(Control inner, RepositoryItem item)
        {
            Inner = inner;
            Inner.Dock = DockStyle.Fill;
            Controls.Add(Inner);
            Inner.TextChanged += (s, e) => OnEdit();
            Inner.DoubleClick += (s, e) => item.RaiseDoubleClick(this);
        }

        public virtual object EditValue
        {
            get { return Inner.Text; }
            set
            {
                Showing = true;
                Inner.Text = value == null ? "" : value.ToString();
                Showing = false;
            }
        }

        internal bool ReadOnly
        {
            set { Inner.Enabled = !value; }
        }

        protected void OnEdit()
        {
            if (!Showing && EditValueChanged != null)
            {
                EditValueChanged(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Lists the repository item's Items as they are when the list opens or a value is shown;
    /// HideTextEditor allows picking from the list only. A pick raises the item's selection events.
    /// </summary>
    public class ComboBoxEdit : BaseEdit
    {
        readonly ComboBox combo;
        readonly RepositoryItemComboBox item;

        internal ComboBoxEdit(RepositoryItemComboBox item) : base(new ComboBox(), item)
        {
            this.item = item;
            combo = (ComboBox)Inner;
            combo.DropDownStyle = item.TextEditStyle == TextEditStyles.HideTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            combo.DropDown += (s, e) => EditValue = EditValue;
            combo.SelectedIndexChanged += (s, e) =>
            {
                OnEdit();
                if (!Showing && combo.SelectedIndex >= 0)
                {
                    item.RaiseSelected(this);
                }
            };
        }

        public object SelectedItem
        {
            get { return combo.SelectedItem; }
        }

        public override object EditValue
        {
            get { return combo.Text; }
            set
            {
                Showing = true;
                string text = value == null ? "" : value.ToString();
                combo.Items.Clear();
                combo.Items.AddRange(item.Items.ToArray());
                int index = item.Items.FindIndex(i => i.ToString() == text);
                if (index < 0 && text != "" && combo.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    index = combo.Items.Add(text);
                }
                combo.SelectedIndex = index;
                if (combo.DropDownStyle == ComboBoxStyle.DropDown)
                {
                    combo.Text = text;
                }
                Showing = false;
            }
        }
    }
}
