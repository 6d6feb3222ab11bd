// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win): only the types and
// members that RedDotView uses, built on plain Windows Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum EmbeddableElementDisplayStyle { Default, Office2010 }
    public enum UIElementButtonStyle { Default, Office2010Button }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted }
    public enum GradientAlignment { Default, Element }
    public enum GradientStyle { Default, None, Vertical, Horizontal, Rectangular }
    public enum ButtonDisplayStyle { Always, Never, OnMouseEnter }
    public enum TextTrimming { Default, EllipsisWord }
    public enum HeaderStyle { Default, WindowsXPCommand }
    public enum DropDownStyle { Default, DropDown, DropDownList }

    /// <summary>
    /// Look of an element; a change of the image raises Changed so that its owner repaints.
    /// </summary>
    public class Appearance
    {
        private Image image;
        internal event EventHandler Changed;

        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public string TextHAlignAsString { get; set; }
        public TextTrimming TextTrimming { get; set; }

        public Image Image
        {
            get { return image; }
            set { image = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    /// <summary>
    /// An element with a key, kept in a KeyedCollection.
    /// </summary>
    public interface IKeyedSubObject
    {
        string Key { get; }
    }

    /// <summary>
    /// A list that is reached by index and by key; a missing key throws, as in the original.
    /// Changes are reported to the owner through Changed.
    /// </summary>
    public class KeyedCollection<T> : Collection<T> where T : IKeyedSubObject
    {
        internal event EventHandler Changed;

        public T this[string key]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Key == key)
                        return item;
                }
                throw new KeyNotFoundException("Key not found: " + key);
            }
        }

        public bool Exists(string key)
        {
            foreach (T item in this)
            {
                if (item.Key == key)
                    return true;
            }
            return false;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
                Add(item);
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// One entry of a value list: DataValue is what the code works with, DisplayText what is shown.
    /// </summary>
    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue) { DataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }

        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public CheckState CheckState { get; set; }

        public override string ToString()
        {
            return DisplayText ?? (DataValue == null ? "" : DataValue.ToString());
        }
    }

    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        internal event EventHandler Changed;

        public ValueListItem Add(object dataValue)
        {
            ValueListItem item = new ValueListItem(dataValue);
            base.Add(item);
            return item;
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            base.Add(item);
            return item;
        }

        protected override void InsertItem(int index, ValueListItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ValueList
    {
        public ValueList() { }
        public ValueList(int key) { }

        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
    }

    /// <summary>
    /// The area an element takes on the screen.
    /// </summary>
    public class UIElement
    {
        public Rectangle Rect { get; internal set; }
    }

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element) { Element = element; }
        public UIElement Element { get; }
    }

    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);
}
