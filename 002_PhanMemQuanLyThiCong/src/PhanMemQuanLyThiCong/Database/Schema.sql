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
    "CodeGiaoThau" TEXT,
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
    "ThanhToanDuKien" REAL,
    "CodeCongTacTheoGiaiDoan" TEXT,
    "CodeKHVT" TEXT,
    "KhoiLuong" REAL,
    "DonGiaDeXuat" REAL,
    "IsBOQ" TEXT
);
CREATE VIEW "view_CongTacTheoDotHopDong" AS
SELECT PL.Code, PL.CodeDot, PL.CodeCongTac, PL.DonGia, PL.KyNayHopDongNghiemThu, PL.NghiemThuDuKien,
       PL.KhoiLuongThanhToan, PL.ThanhToanDuKien, DOT.NgayBatDau, DOT.NgayKetThuc
FROM Tbl_HopDong_PhuLucHD PL JOIN Tbl_HopDong_DotHopDong DOT ON DOT.Code = PL.CodeDot;
-- Consumption of a work (Tbl_TDKH_HaoPhiVatTu): materials, labour and machines per unit of work (norm
-- DinhMucNguoiDung, factor HeSoNguoiDung); routes of an item (rows "*T" … "HT*T" of an estimate).
-- Cash-flow reports (XtraForm_BaoCaoDongTienTheoNgayThangNam): route sections and the lookups the work query joins,
-- suppliers and unit contracts, the company list (PAKT; each row may name the project it was entered for) with
-- its daily receipts/payments and free cost tree.
CREATE TABLE "Tbl_TDKH_PhanTuyen" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeHangMuc" TEXT REFERENCES "Tbl_ThongTinHangMuc"("Code"),
    "ParentCode" TEXT,
    "Ten" TEXT,
    "CodeDienDai" TEXT,
    "CodeGop" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE "Tbl_TDKH_MuiThiCong" ("Code" TEXT PRIMARY KEY NOT NULL, "Ten" TEXT);
CREATE TABLE "Tbl_TDKH_TenDienDaiTuDo" ("Code" TEXT PRIMARY KEY NOT NULL, "Ten" TEXT);
CREATE TABLE "Tbl_TDKH_TenGopPhanDoan" ("Code" TEXT PRIMARY KEY NOT NULL, "Ten" TEXT);
CREATE TABLE "Tbl_TDKH_HaoPhiVatTu" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeCongTac" TEXT REFERENCES "Tbl_TDKH_ChiTietCongTacTheoGiaiDoan"("Code"),
    "MaVatLieu" TEXT,
    "VatTu" TEXT,
    "DonVi" TEXT,
    "LoaiVatTu" TEXT,
    "DonGia" REAL,
    "HeSoNguoiDung" REAL,
    "DinhMucNguoiDung" REAL,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
-- An item once without route section, and once per route section (ParentCode NULL) of it.
CREATE VIEW "view_HangMucWithPhanTuyen" AS
SELECT HM.Code, HM.CodeCongTrinh, HM.Ten, HM.GhiChuBoSungJson, HM.SortId, NULL AS CodePhanTuyen, NULL AS TenPhanTuyen,
       NULL AS SortIdPhanTuyen, NULL AS CodeDienDai, NULL AS CodeGop
FROM Tbl_ThongTinHangMuc HM
UNION ALL
SELECT HM.Code, HM.CodeCongTrinh, HM.Ten, HM.GhiChuBoSungJson, HM.SortId, PT.Code, PT.Ten, PT.SortId, PT.CodeDienDai, PT.CodeGop
FROM Tbl_TDKH_PhanTuyen PT JOIN Tbl_ThongTinHangMuc HM ON HM.Code = PT.CodeHangMuc
WHERE PT.ParentCode IS NULL;
CREATE TABLE "Tbl_ThongTinNhaCungCap" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDuAn" TEXT REFERENCES "Tbl_ThongTinDuAn"("Code"),
    "Ten" TEXT,
    "DienThoai" TEXT,
    "CodeDanhSachNhaThau" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
-- Contracts of the units (main contractors, subcontractors, teams, suppliers) of a project.
CREATE TABLE "Tbl_TaoHopDongMoi" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDonViThucHien" TEXT,
    "GiaTriHopDong" REAL
);
-- The units of the projects: one row per main contractor, subcontractor and team (ColCodeFK names the column of
-- the work tables that points at the unit).
CREATE VIEW "view_DonViThucHien" AS
SELECT Code, CodeDuAn, Ten, CodeDanhSachNhaThau, 'CodeNhaThau' AS ColCodeFK FROM Tbl_ThongTinNhaThau
UNION ALL SELECT Code, CodeDuAn, Ten, CodeDanhSachNhaThau, 'CodeNhaThauPhu' FROM Tbl_ThongTinNhaThauPhu
UNION ALL SELECT Code, CodeDuAn, Ten, CodeDanhSachNhaThau, 'CodeToDoi' FROM Tbl_ThongTinToDoiThiCong;
-- The units and suppliers of the projects with their company (CodeDanhSachNhaThau), the column of their kind
-- (ColCode; the kind's own column holds the Code) and the value of their contracts (GiaTri).
CREATE VIEW "view_DonViThucHienNCC" AS
SELECT DV.*, (SELECT SUM(HD.GiaTriHopDong) FROM Tbl_TaoHopDongMoi HD WHERE HD.CodeDonViThucHien = DV.Code) AS GiaTri
FROM (SELECT Code, CodeDuAn, Ten, CodeDanhSachNhaThau, 'CodeNhaThau' AS ColCode, Code AS CodeNhaThau, NULL AS CodeNhaThauPhu, NULL AS CodeToDoi, NULL AS CodeNCC FROM Tbl_ThongTinNhaThau
      UNION ALL SELECT Code, CodeDuAn, Ten, CodeDanhSachNhaThau, 'CodeNhaThauPhu', NULL, Code, NULL, NULL FROM Tbl_ThongTinNhaThauPhu
      UNION ALL SELECT Code, CodeDuAn, Ten, CodeDanhSachNhaThau, 'CodeToDoi', NULL, NULL, Code, NULL FROM Tbl_ThongTinToDoiThiCong
      UNION ALL SELECT Code, CodeDuAn, Ten, CodeDanhSachNhaThau, 'CodeNCC', NULL, NULL, NULL, Code FROM Tbl_ThongTinNhaCungCap) DV;
CREATE TABLE "Tbl_PAKT_DanhSachNhaThau" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDuAn" TEXT,
    "MaNhaThau" TEXT,
    "Ten" TEXT,
    "GiaTriHD" REAL,
    "SoHD" TEXT,
    "NoiDungHD" TEXT,
    "STK" TEXT,
    "DonViHuongThu" TEXT,
    "ThanhToanKyNay" REAL,
    "NoiDungThanhToan" TEXT,
    "MaDVCS" TEXT,
    "TrangThai" TEXT,
    "DienThoai" TEXT,
    "MaPhu" TEXT,
    "TenKhac" TEXT,
    "DiaChi" TEXT,
    "MaSoThue" TEXT,
    "NgaySua" TEXT,
    "GioSua" TEXT,
    "NguoiSua" TEXT,
    "NgayTao" TEXT,
    "GioTao" TEXT,
    "NguoiTao" TEXT,
    "IsHopDongChinhAB" BOOLEAN DEFAULT 0,
    "IsDoanhThuKhac" BOOLEAN DEFAULT 0,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
-- Kinds of receipts and payments; ThuChi is 'Thu' (receipt) or 'Chi' (payment).
CREATE TABLE "Tbl_PAKT_LoaiChiPhi" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "Ten" TEXT,
    "ThuChi" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
-- Daily receipts and payments of a unit (one of CodeNhaThau, CodeNhaThauPhu, CodeToDoi, CodeNCC).
CREATE TABLE "Tbl_PAKT_GiaTriHangNgay" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDuAn" TEXT,
    "Ngay" TEXT,
    "DienGiai" TEXT,
    "CodeNhaThau" TEXT,
    "CodeNhaThauPhu" TEXT,
    "CodeToDoi" TEXT,
    "CodeNCC" TEXT,
    "GiaTri" INTEGER,
    "LoaiChiPhi" TEXT REFERENCES "Tbl_PAKT_LoaiChiPhi"("Code"),
    "ThuChi" TEXT,
    "GhiChu" TEXT,
    "MaDuToan" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
-- Free cost tree (three levels by CodeChiPhiCha) and the companies of each cost with their planned value (PAKT).
CREATE TABLE "Tbl_PAKT_ChiPhiTuDo" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "Ten" TEXT,
    "CodeChiPhiCha" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE "Tbl_PAKT_ChiPhiInNhaThau" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeChiPhi" TEXT REFERENCES "Tbl_PAKT_ChiPhiTuDo"("Code"),
    "CodeNhaThau" TEXT REFERENCES "Tbl_PAKT_DanhSachNhaThau"("Code"),
    "PAKT" INTEGER,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
-- Material report (XtraForm_XuatBaoCaoVatLieu): material batches of a unit (KHVT_DotThucHien) and the
-- materials planned in each (KHVT_VatTuTheoDot); requests (QLVT_YeuCauVatTu, of a batch row directly or
-- through a plan row QLVT_KeHoachVatTu), their receipts and issues with daily quantities and transports;
-- material groups; suppliers; machines of the projects. view_VatTuKeHoachThiCong adds to each planned
-- material the sum of its daily planned quantities (KhoiLuongTong, NULL without days); a row handed over by the
-- main contractor names its row in CodeGiaoThau.
CREATE TABLE IF NOT EXISTS "Tbl_TDKH_KHVT_DotThucHien" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDuAn" TEXT REFERENCES "Tbl_ThongTinDuAn"("Code"),
    "CodeNhaThau" TEXT,
    "CodeNhaThauPhu" TEXT,
    "CodeToDoi" TEXT,
    "Ten" TEXT,
    "NgayBatDau" TEXT,
    "NgayKetThuc" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS "Tbl_TDKH_KHVT_VatTuTheoDot" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDotKHVT" TEXT REFERENCES "Tbl_TDKH_KHVT_DotThucHien"("Code"),
    "CodeKHVT" TEXT REFERENCES "Tbl_TDKH_KHVT_VatTu"("Code"),
    "KhoiLuongThiCong" REAL,
    "DonGia" REAL
);
CREATE TABLE IF NOT EXISTS "Tbl_QLVT_KeHoachVatTu" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeKHVTTheoDot" TEXT REFERENCES "Tbl_TDKH_KHVT_VatTuTheoDot"("Code")
);
CREATE TABLE IF NOT EXISTS "Tbl_QLVT_YeuCauVatTu" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeVatTuTheoDot" TEXT REFERENCES "Tbl_TDKH_KHVT_VatTuTheoDot"("Code"),
    "CodeTDKH" TEXT REFERENCES "Tbl_QLVT_KeHoachVatTu"("Code")
);
CREATE TABLE IF NOT EXISTS "Tbl_QLVT_Nhapvattu" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDeXuat" TEXT REFERENCES "Tbl_QLVT_YeuCauVatTu"("Code")
);
CREATE TABLE IF NOT EXISTS "Tbl_QLVT_NhapVattu_KhoiLuongHangNgay" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeCha" TEXT REFERENCES "Tbl_QLVT_Nhapvattu"("Code"),
    "Ngay" TEXT,
    "KhoiLuong" REAL
);
CREATE TABLE IF NOT EXISTS "Tbl_QLVT_QLVanChuyen" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeNhapVT" TEXT REFERENCES "Tbl_QLVT_Nhapvattu"("Code"),
    "ThucTeVanChuyen" REAL
);
CREATE TABLE IF NOT EXISTS "Tbl_QLVT_XuatVatTu" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDeXuat" TEXT REFERENCES "Tbl_QLVT_YeuCauVatTu"("Code")
);
CREATE TABLE IF NOT EXISTS "Tbl_QLVT_XuatVatTu_KhoiLuongHangNgay" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeCha" TEXT REFERENCES "Tbl_QLVT_XuatVatTu"("Code"),
    "Ngay" TEXT,
    "KhoiLuong" REAL
);
CREATE TABLE IF NOT EXISTS "Tbl_TDKH_TenGopVatTu" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDuAn" TEXT REFERENCES "Tbl_ThongTinDuAn"("Code"),
    "Ten" TEXT,
    "DonVi" TEXT,
    "MaHieu" TEXT,
    "CodeGopVatTu" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS "Tbl_MTC_DanhSachMay" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDuAn" TEXT REFERENCES "Tbl_ThongTinDuAn"("Code"),
    "Ten" TEXT,
    "SoMay" TEXT,
    "BienSo" TEXT,
    "NhanHieu" TEXT,
    "No" TEXT,
    "ThongSoKyThuat" TEXT,
    "NamSanXuat" TEXT,
    "DonVi" TEXT,
    "GiaCaMayDA" REAL,
    "HaoPhi" REAL,
    "NgayBatDau" TEXT,
    "NgayKetThuc" TEXT,
    "GhiChu" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
CREATE VIEW IF NOT EXISTS "view_DanhSachMay" AS SELECT * FROM Tbl_MTC_DanhSachMay;
CREATE VIEW IF NOT EXISTS "view_VatTuKeHoachThiCong" AS
SELECT VT.*, (SELECT SUM(KH.KhoiLuongKeHoach) FROM Tbl_TDKH_KHVT_KhoiLuongHangNgay KH WHERE KH.CodeVatTu = VT.Code) AS KhoiLuongTong
FROM Tbl_TDKH_KHVT_VatTu VT;
-- Labour groups of a project's works (Tbl_TDKH_ChiTietCongTacTheoGiaiDoan.CodeGopNhanCong).
CREATE TABLE "Tbl_TDKH_TenGopNhanCong" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeDuAn" TEXT REFERENCES "Tbl_ThongTinDuAn"("Code"),
    "MaHieu" TEXT,
    "Ten" TEXT,
    "DonVi" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0
);
-- Supply plan (material report): the works a machine (Tbl_TDKH_KHVT_VatTu of kind 'Máy thi công') serves; the
-- contract appendix rows above (IsBOQ 'True': of the bill of quantities) name a work (CodeCongTacTheoGiaiDoan) or a
-- planned material (CodeKHVT) with its quantity and proposed price.
CREATE TABLE "Tbl_TDKH_KHVT_GopMayTheoCongTac" (
    "Code" TEXT PRIMARY KEY NOT NULL,
    "CodeKHVT" TEXT REFERENCES "Tbl_TDKH_KHVT_VatTu"("Code"),
    "CodeCongTacTheoGiaiDoan" TEXT REFERENCES "Tbl_TDKH_ChiTietCongTacTheoGiaiDoan"("Code")
);
