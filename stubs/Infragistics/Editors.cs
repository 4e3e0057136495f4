// Stand-in for Infragistics.Win.UltraWinEditors: the editors are WinForms controls that keep the
// Infragistics members the report forms set and read.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        string formatString;

        public UltraDateTimeEditor()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "yyyy-MM-dd";
        }

        public DateTime DateTime
        {
            get { return base.Value; }
            set { base.Value = value; }
        }

        /// <summary>
        /// Null converts to DateTime.MinValue, which the DateTimePicker base rejects with an
        /// exception. Nullable is only stored, so this stub cannot hold an empty date, unlike the
        /// Infragistics editor with Nullable set.
        /// </summary>
        public new object Value
        {
            get { return base.Value; }
            set { base.Value = Convert.ToDateTime(value); }
        }

        public IFormatProvider FormatProvider { get; set; }
        public string MaskInput { get; set; }
        public bool Nullable { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }

        public string FormatString
        {
            get { return formatString; }
            // An empty format shows the date in the default format.
            set { formatString = value; CustomFormat = string.IsNullOrEmpty(value) ? "yyyy-MM-dd" : value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public new Appearance Appearance { get; set; } = new Appearance();
        public Color BackColorInternal { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        public new Appearance Appearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }

        public new DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>The selected item's data value, else the text typed in.</summary>
        public object Value
        {
            get
            {
                ValueListItem item = SelectedItem as ValueListItem;
                return item != null ? item.DataValue : SelectedItem ?? (Text.Length > 0 ? Text : null);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }
        public string Key { get; set; }
    }

    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public List<EditorButton> ButtonsRight { get; } = new List<EditorButton>();
        public bool AlwaysInEditMode { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
