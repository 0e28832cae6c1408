// Stand-in for DevExpress: repository items, the settings from which editors are made.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Only Combo is defined here, while DevExpress's ButtonPredefines has many more kinds, such as
    /// Ellipsis and Glyph.
    /// </summary>
    public enum ButtonPredefines
    {
        Combo
    }

    /// <summary>
    /// DevExpress also defines DisableTextEditor, which this stub leaves out.
    /// </summary>
    public enum TextEditStyles
    {
        Standard,
        HideTextEditor
    }

    public enum StyleIndeterminate
    {
        Grayed
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public event EventHandler DoubleClick;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal virtual BaseEdit CreateEditor()
        {
            return new BaseEdit(new System.Windows.Forms.TextBox(), this);
        }

        internal void RaiseDoubleClick(BaseEdit editor)
        {
            if (DoubleClick != null)
            {
                DoubleClick(editor, EventArgs.Empty);
            }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        public List<object> Items { get; } = new List<object>();
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public TextEditStyles TextEditStyle { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        internal override BaseEdit CreateEditor()
        {
            return new ComboBoxEdit(this);
        }

        internal void RaiseSelected(ComboBoxEdit editor)
        {
            if (SelectedIndexChanged != null)
            {
                SelectedIndexChanged(editor, EventArgs.Empty);
            }
            if (SelectedValueChanged != null)
            {
                SelectedValueChanged(editor, EventArgs.Empty);
            }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public object DisplayValueChecked { get; set; }
        public object DisplayValueUnchecked { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
    }
}
