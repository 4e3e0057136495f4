/*
 * Checks that a ucButton on a shown form resets its TextAlign to MiddleCenter and keeps focus cues
 * hidden, even after the form gets a message that turns them on.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Core.IxvoZa.Client.Report.Tests
{
    [TestClass]
    public class ucButtonTests
    {
        [TestMethod]
        public void OnAForm_KeepsItsCaptionCentredAndShowsNoFocusCues()
        {
            using (Form form = new Form())
            {
                ucButton button = new ucButton { Text = "查询" };
                form.Controls.Add(button);
                form.Show();
                button.TextAlign = ContentAlignment.TopLeft;
                // WM_UPDATEUISTATE (UIS_CLEAR, UISF_HIDEFOCUS), as after keyboard use: a Button would now show focus cues.
                Message cues = Message.Create(form.Handle, 0x0128, (IntPtr)0x10002, IntPtr.Zero);
                // WndProc is protected, so reflection delivers the message to the form as Windows
                // would.
                typeof(Form).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { cues });

                Assert.AreEqual(ContentAlignment.MiddleCenter, button.TextAlign);
                // ShowFocusCues is a protected Control property, so it is read by reflection.
                Assert.IsFalse((bool)typeof(Control).GetProperty("ShowFocusCues", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(button));
            }
        }
    }
}
