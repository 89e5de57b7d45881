// Stand-in for DevExpress.XtraEditors.XtraForm and XtraUserControl.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        /// <summary>
        /// Nothing reads Appearance in this stub, so its colors and font never reach the form,
        /// unlike DevExpress XtraForm.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
