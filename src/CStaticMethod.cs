using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Core.IxvoZa.Client.Comm
{
    /// <summary>
    /// Shared helpers of the client forms.
    /// </summary>
    public class CStaticMethod
    {
        // Station codes are a unit letter and a number: C converter, E LF, F RH (see the
        // converter indicator report's assay filters).
        private static readonly Dictionary<char, string> units = new Dictionary<char, string>
        {
            { 'C', "转炉" }, { 'E', "LF" }, { 'F', "RH" },
        };

        /// <summary>
        /// Turns a route of station codes, e.g. "C1E2F1", into "1#转炉-2#LF-1#RH". A code of
        /// an unknown unit stays as it is.
        /// </summary>
        public static string analysPath(string strPath)
        {
            List<string> steps = new List<string>();
            for (int i = 0; i + 1 < strPath.Length; i += 2)
            {
                string name;
                steps.Add(units.TryGetValue(char.ToUpper(strPath[i]), out name)
                    ? strPath[i + 1] + "#" + name : strPath.Substring(i, 2));
            }
            return string.Join("-", steps.ToArray());
        }

        /// <summary>
        /// Where a child window of the given size opens: centred on the active window, or on
        /// the screen when there is none.
        /// </summary>
        public static Point GetChildWindowLocation(Size size)
        {
            Rectangle area = Form.ActiveForm != null ? Form.ActiveForm.Bounds : Screen.PrimaryScreen.WorkingArea;
            return new Point(area.Left + (area.Width - size.Width) / 2, area.Top + (area.Height - size.Height) / 2);
        }
    }
}
