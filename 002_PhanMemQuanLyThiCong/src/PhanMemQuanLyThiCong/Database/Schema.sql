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
