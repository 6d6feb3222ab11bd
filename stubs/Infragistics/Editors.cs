// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinEditors):
// text, number, date and combo editors on plain Windows Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A spin box whose Value is a boxed int.
    /// </summary>
    public class UltraNumericEditor : NumericUpDown, ISupportInitialize
    {
        public UltraNumericEditor()
        {
            Maximum = int.MaxValue;
        }

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

        public new object Value
        {
            get { return (int)base.Value; }
            set { base.Value = Convert.ToDecimal(value); }
        }
    }

    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public DateTime DateTime
        {
            get { return base.Value; }
            set { base.Value = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A drop-down of ValueListItems. Value gets and sets the chosen item's DataValue; a value
    /// that no item holds is kept as it is, and no item is chosen.
    /// </summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private object value;

        public UltraComboEditor()
        {
            base.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public new DropDownStyle DropDownStyle { get; set; }
        public bool Nullable { get; set; }
        public string NullText { get; set; }

        public object Value
        {
            get
            {
                ValueListItem item = SelectedItem as ValueListItem;
                return item != null ? item.DataValue : value;
            }
            set
            {
                this.value = value;
                int found = -1;
                for (int i = 0; i < Items.Count; i++)
                {
                    ValueListItem item = Items[i] as ValueListItem;
                    if (item != null && Equals(item.DataValue, value))
                        found = i;
                }
                SelectedIndex = found;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
