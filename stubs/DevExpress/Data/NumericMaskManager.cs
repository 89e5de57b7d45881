// Stand-in for DevExpress.Data.Mask.NumericMaskManager and SimpleMaskManager: named by designers as mask types only.
namespace DevExpress.Data.Mask
{
    public class NumericMaskManager { }

    public class SimpleMaskManager { }
}
