// Stand-in for the Infragistics.Win core types (Appearance, value lists and the shared enums):
// plain properties that the report forms set and read; the grid and editors honour them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum UIElementBorderStyle { Default, None, Solid, Rounded, Rounded1 }
    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }

    /// <summary>An item of a value list: the value stored and the text shown for it.</summary>
    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public override string ToString() { return DisplayText ?? Convert.ToString(DataValue); }
    }

    public class ValueListItemsCollection : List<ValueListItem>
    {
        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            Add(item);
            return item;
        }
    }

    public class ValueList
    {
        public ValueList() { }
        public ValueList(int id) { }

        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();

        /// <summary>The text shown for a value: its item's text, else the value itself.</summary>
        internal string TextOf(object value)
        {
            ValueListItem item = ValueListItems.Find(i => Equals(Convert.ToString(i.DataValue), Convert.ToString(value)));
            return item != null ? item.ToString() : Convert.ToString(value);
        }
    }

    public class ValueListsCollection : List<ValueList>
    {
        public ValueList this[string key] { get { return Find(v => v.Key == key); } }

        public ValueList Add(string key)
        {
            ValueList list = new ValueList { Key = key };
            Add(list);
            return list;
        }
    }

    public class FontData
    {
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
        public DefaultableBoolean Bold { get; set; }

        public string BoldAsString
        {
            get { return Bold.ToString(); }
            set { Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); }
        }
    }

    public class Appearance
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public FontData FontData { get; } = new FontData();
        public Color BorderColor { get; set; } = Color.Empty;
        public Alpha BorderAlpha { get; set; }

        public string TextHAlignAsString
        {
            get { return TextHAlign.ToString(); }
            set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        }

        public string TextVAlignAsString
        {
            get { return TextVAlign.ToString(); }
            set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); }
        }
    }
}

namespace Infragistics.Win.Layout
{
    public enum GridBagLayoutAllowMoving { Default, None, AllowAll }
    public enum GridBagLayoutAllowSpanSizing { Default, None, AllowAll }
}
