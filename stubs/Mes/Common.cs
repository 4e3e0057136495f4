// Stand-in for the vendor's Core.Mes.Client.Common: the report form base class the host shell
// drives, and the shared export helper.
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace Core.Mes.Client.Common
{
    public class frmStyleBase : CoreFS.CA06.FrmBase
    {
        /// <summary>The hint the host shows in its status bar while the form is active.</summary>
        public string StatusCustomInfo { get; set; }
    }

    public static class Globals
    {
        /// <summary>Writes the grid to Report\&lt;title&gt;.xls under the startup folder and opens
        /// it with the program registered for .xls, where there is one.</summary>
        public static void ulGridToExcel(UltraGrid grid, string title)
        {
            string folder = Path.Combine(Application.StartupPath, "Report");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, title + ".xls");
            new UltraGridExcelExporter().Export(grid, file);
            try
            {
                Process.Start(new ProcessStartInfo(file) { WorkingDirectory = folder });
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // No program opens .xls files on this machine; the file stays written.
            }
        }
    }
}
