using System.Collections;
using System.Data;

namespace Core.IxvoZa.Client.Report
{
    /// <summary>
    /// The report whose failing assays frmFXMZLElementsInfo shows: the two members the dialog
    /// reads from it.
    /// </summary>
    public class reportFXMZL
    {
        /// <summary>Heat number to steel grade of the heats shown.</summary>
        public Hashtable htAllHeatNo_Steel = new Hashtable();
        /// <summary>The element standards of each heat: gycode (the heat number), ELENAME, STDMIN, STDSIGN, STDMAX.</summary>
        public DataTable _ElementStandard = new DataTable();
    }
}
