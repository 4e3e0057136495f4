/*
 * Button subclass that hides focus cues and always reports its text alignment as centered.
 */
using System.Windows.Forms;
using System.Drawing;

using System.Drawing.Drawing2D;

namespace Core.IxvoZa.Client.Report
{
    public class ucButton : Button
    {
        protected override bool ShowFocusCues { get { return false; } }
        /// <summary>
        /// Only the getter is overridden, so any assigned alignment is never returned when this
        /// property is read.
        /// </summary>
        public override ContentAlignment TextAlign { get { return ContentAlignment.MiddleCenter; } }


    }
}
