// Stand-in for DevExpress.XtraEditors.PanelControl: a bordered panel.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A fixed single-line Windows Forms border in this stub, unlike DevExpress, which draws the
    /// panel's border from the skin.
    /// </summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
