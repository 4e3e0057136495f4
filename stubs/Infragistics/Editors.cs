// Stand-in for Infragistics.Win.UltraWinEditors: the editors are WinForms controls that keep the
// Infragistics members the report forms set and read.
using System;
using System.ComponentModel;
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
            set { formatString = value; CustomFormat = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
