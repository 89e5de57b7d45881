/*
 * Declares an empty class; its instances hold no data or behaviour.
 */
namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_ThongTinDuAnViewModel
    {
    }
}
