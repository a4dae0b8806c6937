-- PrintGPLX database: the tables the program reads and writes, and the data it needs to run.
-- The configuration screen leaves out entries 17 and 20 (VP_IN_GPLX_QT, PATH_REPORT).

CREATE TABLE [QTHT_NguoiDung] (
    [UserName] varchar(50) NOT NULL PRIMARY KEY,
    [Password] varchar(50) NULL,
    [HoTen] nvarchar(100) NULL,
    [SoCMND] varchar(20) NULL,
    [TrangThai] bit NULL,
    [GhiChu] nvarchar(255) NULL,
    [Prefix] varchar(20) NULL
);

CREATE TABLE [ConfigManager] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ConfigName] nvarchar(50) NULL,
    [Value] nvarchar(255) NULL,
    [isActive] bit NOT NULL,
    [CreateDate] datetime NULL,
    [UserCreate] nvarchar(50) NULL,
    [UpdateDate] datetime NULL,
    [UserUpdate] nvarchar(50) NULL,
    [Note] nvarchar(255) NULL,
    [Description] nvarchar(255) NULL
);

CREATE TABLE [TrangThaiGPLX] (
    [MaTT] varchar(2) NOT NULL PRIMARY KEY,
    [TenTTIn] nvarchar(100) NULL,
    [TrangThai] bit NULL,
    [NgayTao] datetime NULL,
    [NguoiTao] nvarchar(50) NULL
);

CREATE TABLE [LoDonVi] (
    [MaLo] varchar(50) NOT NULL PRIMARY KEY,
    [DonVi] nvarchar(255) NULL,
    [TrangThai] bit NULL,
    [NguoiTao] nvarchar(50) NULL,
    [NgayTao] datetime NULL,
    [GhiChu] nvarchar(255) NULL
);

CREATE TABLE [ChuKy] (
    [MaNguoiKy] varchar(25) NOT NULL PRIMARY KEY,
    [HoTenNguoiKy] nvarchar(50) NULL,
    [ChucVuNguoiKy] nvarchar(100) NULL,
    [TrangThai] bit NULL,
    [GhiChu] nvarchar(255) NULL,
    [NguoiTao] nvarchar(50) NULL,
    [NguoiSua] nvarchar(50) NULL,
    [NgayTao] datetime NULL,
    [NgaySua] datetime NULL,
    [ConDau] nvarchar(max) NULL,
    [ConDau_SignedData] nvarchar(max) NULL,
    [VerifyKey] nvarchar(max) NULL,
    [TokenSerial] nvarchar(100) NULL,
    [TokenName] nvarchar(200) NULL,
    [ThongTinNguoiDuocKy] nvarchar(100) NULL
);

CREATE TABLE [NguoiLX_GPLXQT] (
    [MaDK] varchar(50) NOT NULL PRIMARY KEY,
    [MaVPDK] varchar(50) NULL,
    [TenVPDK] nvarchar(255) NULL,
    [SoGPLXVN] varchar(50) NULL,
    [HangGPLXVN] varchar(50) NULL,
    [HangGPLXQT] varchar(50) NULL,
    [HangGPLXQT_QuyDoi] varchar(50) NULL,
    [NoiCapGPLXVN] nvarchar(255) NULL,
    [CoQuanQLGPLX] nvarchar(255) NULL,
    [NgayCapGPLXVN] datetime NULL,
    [NgayHHGPLXVN] datetime NULL,
    [NgayHHGPLXQT] datetime NULL,
    [NgayTTGPLX] datetime NULL,
    [DuongDanAnhChanDung] nvarchar(500) NULL,
    [DuongDanAnhChuKy] nvarchar(500) NULL,
    [HoTenDem] nvarchar(100) NULL,
    [TenNLX] nvarchar(50) NULL,
    [HoVaTen] nvarchar(150) NULL,
    [HoTenKhac] nvarchar(150) NULL,
    [GioiTinh] varchar(1) NULL,
    [NgaySinh] datetime NULL,
    [MaNoiSinh] varchar(20) NULL,
    [NoiSinh] nvarchar(255) NULL,
    [MaQuocTich] varchar(10) NULL,
    [TenQuocTichEN] nvarchar(100) NULL,
    [TenQuocTichVN] nvarchar(100) NULL,
    [NoiCT_ChiTiet] nvarchar(255) NULL,
    [MaNoiCT] varchar(20) NULL,
    [DiaChiNoiCT] nvarchar(255) NULL,
    [SoCMT] varchar(20) NULL,
    [SoPhoiPet] varchar(50) NULL,
    [MaDonVi] varchar(20) NULL,
    [TenDonVi] nvarchar(255) NULL,
    [NoiIn] nvarchar(255) NULL,
    [NgayIn] datetime NULL,
    [NguoiIn] nvarchar(50) NULL,
    [NoiTra] nvarchar(255) NULL,
    [GhiChu] nvarchar(255) NULL,
    [NguoiTao] nvarchar(50) NULL,
    [NguoiSua] nvarchar(50) NULL,
    [NgayTao] datetime NULL,
    [NgaySua] datetime NULL,
    [TrangThai] int NULL,
    [MaLichSuKy] int NULL,
    [MaTT] varchar(2) NULL,
    [SoPhoi] varchar(50) NULL,
    [MaLo] varchar(50) NULL,
    [BC_TEN] nvarchar(255) NULL,
    [BC_SDT] varchar(20) NULL,
    [BC_DIACHIDM] nvarchar(255) NULL,
    [BC_DIACHICT] nvarchar(255) NULL,
    [ThongTinKySo] nvarchar(max) NULL,
    [MaNguoiKy] varchar(25) NULL,
    [NgayKy] datetime NULL,
    [HoTenNguoiDangNhap] nvarchar(50) NULL
);

-- the records refused, with the columns of NguoiLX_GPLXQT
SELECT * INTO [NguoiLX_GPLXQT_HIS] FROM [NguoiLX_GPLXQT] WHERE 1 = 0;

CREATE TABLE [HoSoLois] (
    [MaHoSoLoi] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MaDK] varchar(50) NULL,
    [SoPhoi] varchar(50) NULL,
    [SoGPLX] varchar(50) NULL,
    [LyDo] nvarchar(255) NULL,
    [GhiChu] nvarchar(255) NULL,
    [TrangThai] varchar(2) NULL,
    [NgayTao] datetime NULL,
    [NguoiTao] nvarchar(50) NULL
);

INSERT INTO [QTHT_NguoiDung] ([UserName], [Password], [HoTen], [SoCMND], [TrangThai], [GhiChu], [Prefix])
VALUES ('admin', '123456', N'Quản trị hệ thống', '', 1, N'', '');

INSERT INTO [TrangThaiGPLX] ([MaTT], [TenTTIn], [TrangThai], [NgayTao], [NguoiTao]) VALUES
('00', N'Chờ ký duyệt', 1, GETDATE(), 'admin'),
('01', N'Chưa in', 1, GETDATE(), 'admin'),
('02', N'Đã nhập số phôi', 1, GETDATE(), 'admin'),
('03', N'Đang in', 1, GETDATE(), 'admin'),
('04', N'Đã in GPLX', 1, GETDATE(), 'admin'),
('05', N'In lỗi', 1, GETDATE(), 'admin'),
('06', N'In thành công', 1, GETDATE(), 'admin'),
('07', N'Hồ sơ lỗi', 1, GETDATE(), 'admin'),
('11', N'Hết hạn', 1, GETDATE(), 'admin'),
('12', N'Đã đồng bộ trung ương', 1, GETDATE(), 'admin'),
('13', N'Đồng bộ trung ương lỗi', 1, GETDATE(), 'admin'),
('14', N'Đã in trang cá nhân', 1, GETDATE(), 'admin'),
('16', N'Đã in trang bìa', 1, GETDATE(), 'admin'),
('17', N'Từ chối hồ sơ', 1, GETDATE(), 'admin');

INSERT INTO [ConfigManager] ([ConfigName], [Value], [isActive], [CreateDate], [UserCreate], [Description]) VALUES
('DELTA_TRANGBIA_X', '0', 1, GETDATE(), 'admin', N'Dịch ngang trang bìa'),
('DELTA_TRANGBIA_Y', '0', 1, GETDATE(), 'admin', N'Dịch dọc trang bìa'),
('DELTA_TRANGCANHAN_X', '0', 1, GETDATE(), 'admin', N'Dịch ngang trang cá nhân'),
('DELTA_TRANGCANHAN_Y', '0', 1, GETDATE(), 'admin', N'Dịch dọc trang cá nhân'),
('START_CONDAU_X', '0', 1, GETDATE(), 'admin', N'Dịch ngang dấu hạng đầu tiên'),
('START_CONDAU_Y', '0', 1, GETDATE(), 'admin', N'Dịch dọc dấu hạng đầu tiên'),
('DELTA_CONDAU_X', '0', 1, GETDATE(), 'admin', N'Thêm vào khoảng ngang giữa các dấu hạng'),
('DELTA_CONDAU_Y', '0', 1, GETDATE(), 'admin', N'Thêm vào khoảng dọc giữa các dấu hạng'),
('DELTA_NOICUTRU_X', '0', 1, GETDATE(), 'admin', N'Dịch ngang nơi cư trú'),
('DELTA_NOICUTRU_Y', '0', 1, GETDATE(), 'admin', N'Dịch dọc nơi cư trú'),
('CACHET_CHAR', '|', 1, GETDATE(), 'admin', N'Ký tự ngăn cách các hạng GPLX Quốc tế'),
('PATH_VIEW_TRANG_BIA', '/tmp/PrintGPLX/TrangBia', 1, GETDATE(), 'admin', N'Thư mục bản xem trước trang bìa'),
('PATH_VIEW_TRANG_CA_NHAN', '/tmp/PrintGPLX/TrangCaNhan', 1, GETDATE(), 'admin', N'Thư mục bản xem trước trang cá nhân'),
('PATH_WEBSERVICE_SEND', 'http://127.0.0.1/DongBo/NguoiLX', 1, GETDATE(), 'admin', N'Dịch vụ gửi hồ sơ lên trung ương'),
('PATH_WEBSERVICE_RECEIPT', 'http://127.0.0.1/DongBo/NhanHoSo', 1, GETDATE(), 'admin', N'Dịch vụ nhận hồ sơ từ trung ương'),
('PATH_WEBSERVICE_HOSOLOI_SEND', 'http://127.0.0.1/DongBo/HoSoLoi', 1, GETDATE(), 'admin', N'Dịch vụ gửi hồ sơ lỗi lên trung ương'),
('VP_IN_GPLX_QT', '01', 1, GETDATE(), 'admin', N'Mã văn phòng in GPLX Quốc tế'),
('TINH_THANHPHO', N'Hà Nội', 1, GETDATE(), 'admin', N'Tỉnh, thành phố'),
('PATH_SIGNATURE_IMAGE', '/tmp/PrintGPLX/ChuKy', 1, GETDATE(), 'admin', N'Thư mục ảnh chữ ký'),
('PATH_REPORT', '/tmp/PrintGPLX/BaoCao', 1, GETDATE(), 'admin', N'Thư mục báo cáo'),
('DEFAULT_SIG_PEN_WIDTH', '2', 1, GETDATE(), 'admin', N'Độ dày nét bút chữ ký');
