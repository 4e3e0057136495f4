// Stand-in for the vendor's Core.Mes.Client.Common.JJBStaticFunction: the grid edit switches of
// the report forms.
using Infragistics.Win.UltraWinGrid;

namespace Core.Mes.Client.Common
{
    public static class JJBStaticFunction
    {
        /// <summary>Makes every row of the grid read-only (selectable, not editable).</summary>
        public static void SetRowEdit(UltraGrid grid)
        {
            foreach (UltraGridRow row in grid.Rows)
                row.Activation = Activation.ActivateOnly;
        }

        /// <summary>Opens the active row for editing.</summary>
        public static void Update(UltraGrid grid)
        {
            if (grid.ActiveRow != null)
                grid.ActiveRow.Activation = Activation.AllowEdit;
        }
    }
}
