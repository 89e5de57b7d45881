/*
 * Shows a fixed list of two support contacts as cards in a layout grid. When the form loads,
 * Fcn_LoadData builds the list in code and binds it to gc_NhanVien. The card view then reads each
 * card's name, contact text, project and position fields from the list by property name. The photo
 * field has no matching property, so the view asks lv_NhanVien_CustomUnboundColumnData for it, and
 * that handler returns the same embedded HoTro image for every card.
 */
using PhanMemQuanLyThiCong.Model.ChamCong;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_NhanVienHoTro : DevExpress.XtraEditors.XtraForm
    {
        public XtraForm_NhanVienHoTro()
        {
            InitializeComponent();
        }
        void Fcn_LoadData()
        {
            // The second entry leaves ChucVuMacDinh unset, so its position field shows empty.
            var _datasource = new List<DanhSachNhanVienModel>
            {
                new DanhSachNhanVienModel()
                {
                    TenNhanVien             = "Mr Bình",
                    SoDienThoai             = "Liên hệ: 0900 000 001",
                    DuAn                    = "CÔNG TY VÍ DỤ",
                    ChucVuMacDinh           = "Nghiệp Vụ/Kinh Doanh/Hỗ Trợ",
                },
                new DanhSachNhanVienModel()
                {
                    TenNhanVien             = "Ms Lan",
                    SoDienThoai             = "Liên hệ: 0900 000 002",
                    DuAn                    = "CÔNG TY VÍ DỤ"
                }
            };

            // The columns use FieldName strings that must match these property names; renaming a
            // property leaves its card field blank.
            gc_NhanVien.DataSource = _datasource;
            gc_NhanVien.Refresh();
        }
        private void lv_NhanVien_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only reads are answered; a write to this unbound photo cell is ignored, so the
            // picture cannot be changed per card.
            if (e.Column == bandedGridColumn5 && e.IsGetData)
            {
                e.Value = Properties.Resources.HoTro;
            }
        }

        private void XtraForm_NhanVienHoTro_Load(object sender, EventArgs e)
        {
            Fcn_LoadData();
        }
    }
}
