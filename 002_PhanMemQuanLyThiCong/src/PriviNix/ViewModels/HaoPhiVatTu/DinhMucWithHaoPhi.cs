/*
 * Declares a class with no members, carrying no data or behavior.
 */
namespace PriviNix.ViewModels.HaoPhiVatTu
{
    public class DinhMucWithHaoPhi
    {
    }
}
