-- Schema of a new project file (SQLite). DataProvider runs it when the file does not exist.
CREATE TABLE "Cost" (
    "Id" TEXT PRIMARY KEY NOT NULL,
    "ProjectId" TEXT,
    "ProcessId" TEXT,
    "Code" TEXT,
    "Name" TEXT,
    "Value" REAL,
    "SortId" INTEGER NOT NULL DEFAULT 0,
    "Note" TEXT,
    "Unit" TEXT,
    "Description" TEXT,
    "Volumn" REAL,
    "Price" REAL,
    "DepreciationRate" REAL,
    "LastChange" DATETIME,
    "CreatedOn" DATETIME,
    "Modified" BOOLEAN DEFAULT 0,
    "ModifiedFromServer" BOOLEAN DEFAULT 0
);
CREATE TABLE "SubCost" (
    "Id" TEXT PRIMARY KEY NOT NULL,
    "CostId" TEXT REFERENCES "Cost"("Id"),
    "Code" TEXT,
    "Name" TEXT,
    "Value" REAL,
    "Note" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0,
    "Unit" TEXT,
    "Description" TEXT,
    "Volumn" REAL,
    "Price" REAL,
    "DepreciationRate" REAL,
    "LastChange" DATETIME,
    "CreatedOn" DATETIME,
    "Modified" BOOLEAN DEFAULT 0,
    "ModifiedFromServer" BOOLEAN DEFAULT 0
);
-- Projects, their sites and work items, and the units that carry out the work.
CREATE TABLE "Tbl_ThongTinDuAn" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "MaDuAn" TEXT,
    "TenDuAn" TEXT,
    "DiaChi" TEXT,
    "NgayBatDau" TEXT,
    "NgayKetThuc" TEXT,
    "CreatedBy" TEXT,
    "CreatedBySerialno" TEXT,
    "IsShareToOtherKey" BOOLEAN DEFAULT 0,
    "SortId" INTEGER NOT NULL DEFAULT 0,
    "CreatedOn" TEXT
);
CREATE TABLE "Tbl_ThongTinCongTrinh" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDuAn" TEXT REFERENCES "Tbl_ThongTinDuAn"("Code"),
    "Ten" TEXT,
    "GhiChuBoSungJson" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE "Tbl_ThongTinHangMuc" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeCongTrinh" TEXT REFERENCES "Tbl_ThongTinCongTrinh"("Code"),
    "Ten" TEXT,
    "GhiChuBoSungJson" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE "Tbl_ThongTinNhaThau" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDuAn" TEXT REFERENCES "Tbl_ThongTinDuAn"("Code"),
    "Ten" TEXT,
    "DienThoai" TEXT,
    "CodeDanhSachNhaThau" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE "Tbl_ThongTinNhaThauPhu" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDuAn" TEXT REFERENCES "Tbl_ThongTinDuAn"("Code"),
    "Ten" TEXT,
    "DienThoai" TEXT,
    "CodeDanhSachNhaThau" TEXT,
    "CodeTongThau" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE "Tbl_ThongTinToDoiThiCong" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDuAn" TEXT REFERENCES "Tbl_ThongTinDuAn"("Code"),
    "Ten" TEXT,
    "DienThoai" TEXT,
    "CodeDanhSachNhaThau" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
-- Progress plan (TDKH): stages, works, work groups, materials and their daily planned/actual quantities.
CREATE TABLE "Tbl_TDKH_GiaiDoanThucHien" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDuAn" TEXT REFERENCES "Tbl_ThongTinDuAn"("Code"),
    "Ten" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE "Tbl_TDKH_DanhMucCongTac" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeHangMuc" TEXT REFERENCES "Tbl_ThongTinHangMuc"("Code"),
    "CodePhanTuyen" TEXT,
    "CodeDienDai" TEXT,
    "MaHieuCongTac" TEXT,
    "TenCongTac" TEXT,
    "DonVi" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE "Tbl_TDKH_NhomCongTac" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeGopCongTac" TEXT,
    "CodeDienDai" TEXT,
    "MaHieu" TEXT,
    "Ten" TEXT,
    "DonVi" TEXT,
    "DonGia" REAL,
    "KhoiLuongKeHoach" REAL,
    "NgayBatDau" TEXT,
    "NgayKetThuc" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE "Tbl_TDKH_ChiTietCongTacTheoGiaiDoan" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeGiaiDoan" TEXT REFERENCES "Tbl_TDKH_GiaiDoanThucHien"("Code"),
    "CodeCongTac" TEXT REFERENCES "Tbl_TDKH_DanhMucCongTac"("Code"),
    "CodeCha" TEXT,
    "CodeHangMuc" TEXT,
    "CodePhanTuyen" TEXT,
    "CodeMuiThiCong" TEXT,
    "CodeNhom" TEXT,
    "CodeGopNhanCong" TEXT,
    "CodeNhaThau" TEXT,
    "CodeNhaThauPhu" TEXT,
    "CodeToDoi" TEXT,
    "MaHieuCongTac" TEXT,
    "TenCongTac" TEXT,
    "TenCongTacTrienKhai" TEXT,
    "DonVi" TEXT,
    "DonGia" REAL,
    "DonGiaThiCong" REAL,
    "KhoiLuongToanBo" REAL,
    "KhoiLuongHopDongChiTiet" REAL,
    "NgayBatDau" TEXT,
    "NgayKetThuc" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
-- One row per work (CodeCongTacTheoGiaiDoan) or work group (CodeNhom) and day.
CREATE TABLE "Tbl_TDKH_KhoiLuongCongViecTungNgay" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeCongTacTheoGiaiDoan" TEXT REFERENCES "Tbl_TDKH_ChiTietCongTacTheoGiaiDoan"("Code"),
    "CodeNhom" TEXT REFERENCES "Tbl_TDKH_NhomCongTac"("Code"),
    "Ngay" TEXT NOT NULL,
    "KhoiLuongKeHoach" REAL,
    "KhoiLuongThiCong" REAL
);
CREATE TABLE "Tbl_TDKH_KHVT_VatTu" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeGiaiDoan" TEXT REFERENCES "Tbl_TDKH_GiaiDoanThucHien"("Code"),
    "CodeHangMuc" TEXT,
    "CodePhanTuyen" TEXT,
    "CodeMuiThiCong" TEXT,
    "CodeGopVatTu" TEXT,
    "CodeNhaThau" TEXT,
    "CodeNhaThauPhu" TEXT,
    "CodeToDoi" TEXT,
    "MaVatLieu" TEXT,
    "VatTu" TEXT,
    "DonVi" TEXT,
    "LoaiVatTu" TEXT,
    "DonGia" REAL,
    "KhoiLuongKeHoach" REAL,
    "KhoiLuongHopDong" REAL,
    "NgayBatDau" TEXT,
    "NgayKetThuc" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE "Tbl_TDKH_KHVT_KhoiLuongHangNgay" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeVatTu" TEXT REFERENCES "Tbl_TDKH_KHVT_VatTu"("Code"),
    "Ngay" TEXT NOT NULL,
    "KhoiLuongKeHoach" REAL,
    "KhoiLuongThiCong" REAL
);
-- Contract periods and the quantities of work items per period (accepted/paid, done and
-- expected); view_CongTacTheoDotHopDong gives one row per work item and period.
CREATE TABLE "Tbl_HopDong_DotHopDong" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "Ten" TEXT,
    "NgayBatDau" TEXT,
    "NgayKetThuc" TEXT
);
CREATE TABLE "Tbl_HopDong_PhuLucHD" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDot" TEXT REFERENCES "Tbl_HopDong_DotHopDong"("Code"),
    "CodeCongTac" TEXT,
    "DonGia" REAL,
    "KyNayHopDongNghiemThu" REAL,
    "NghiemThuDuKien" REAL,
    "KhoiLuongThanhToan" REAL,
    "ThanhToanDuKien" REAL
);
CREATE VIEW "view_CongTacTheoDotHopDong" AS
SELECT PL.Code, PL.CodeDot, PL.CodeCongTac, PL.DonGia, PL.KyNayHopDongNghiemThu, PL.NghiemThuDuKien,
       PL.KhoiLuongThanhToan, PL.ThanhToanDuKien, DOT.NgayBatDau, DOT.NgayKetThuc
FROM Tbl_HopDong_PhuLucHD PL JOIN Tbl_HopDong_DotHopDong DOT ON DOT.Code = PL.CodeDot;
-- Groups of a project's materials and machines (CodeGopVatTu: the parent group, NULL for a top group) and of its
-- works' labour (Tbl_TDKH_ChiTietCongTacTheoGiaiDoan.CodeGopNhanCong).
CREATE TABLE "Tbl_TDKH_TenGopVatTu" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDuAn" TEXT REFERENCES "Tbl_ThongTinDuAn"("Code"),
    "CodeGopVatTu" TEXT,
    "MaHieu" TEXT,
    "Ten" TEXT,
    "DonVi" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE "Tbl_TDKH_TenGopNhanCong" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDuAn" TEXT REFERENCES "Tbl_ThongTinDuAn"("Code"),
    "MaHieu" TEXT,
    "Ten" TEXT,
    "DonVi" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
