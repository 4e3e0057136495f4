// Stand-in for Infragistics.Win.Misc: the group box the report forms put their query controls in.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
    }
}
