/*
 * Plain entity for one Logs row, with an int id, several text fields including an IP string, and
 * an optional creation time.
 */
using System;

namespace Norrodor.DBMapping.Models
{
    public class Log
    {
        public int LogId { get; set; }
        public string userName { get; set; }
        public string HanhDong { get; set; }
        public string ChucNang { get; set; }
        public Nullable<System.DateTime> NgayTao { get; set; }
        public string ip { get; set; }
        public string DuLieuCu { get; set; }
    }
}
