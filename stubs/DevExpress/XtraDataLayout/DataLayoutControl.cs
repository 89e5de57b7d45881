// Stand-in for DevExpress.XtraDataLayout.DataLayoutControl: a layout control that keeps the data source its editors are bound to.
namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : XtraLayout.LayoutControl
    {
        public object DataSource { get; set; }
    }
}
