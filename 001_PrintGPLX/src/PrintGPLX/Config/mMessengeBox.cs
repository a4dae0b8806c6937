/*
 * Holds readonly caption and message texts for message boxes, all in Vietnamese except NULL;
 * myDialogs pairs them, for example ERROR_INSERT with the ERROR caption. SUCCESS_DELETE keeps a
 * trailing space.
 */
namespace PrintGPLX.Config
{
    class mMessengeBox
    {
        public static readonly string SUCCESS = "Thành công";
        public static readonly string ERROR = "Lỗi";
        public static readonly string NULL = "Null values";
        public static readonly string ERROR_CONNECT = "Không thể kết nối CSDL";
        public static readonly string ERROR_INSERT = "Không thể thêm mới bản ghi vào CSDL";
        public static readonly string SUCCESS_INSERT = "Thêm mới bản ghi thành công vào CSDL";
        public static readonly string SUCCESS_DELETE = "Xóa bản ghi thành công ";
        public static readonly string ERROR_DELETE = "Xóa bản ghi không thành công";
        public static readonly string MESSENGER_NULL = "Không có bản ghi nào được chọn";
    }
}
