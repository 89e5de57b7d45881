// Stand-in for DevExpress.Data.Mask.NumericMaskManager: named by designers as a mask type only.
namespace DevExpress.Data.Mask
{
    public class NumericMaskManager { }
}
