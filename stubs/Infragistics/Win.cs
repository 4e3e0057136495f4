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

    public class FontData
    {
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
        public DefaultableBoolean Bold { get; set; }
    }

    public class Appearance
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public FontData FontData { get; } = new FontData();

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
