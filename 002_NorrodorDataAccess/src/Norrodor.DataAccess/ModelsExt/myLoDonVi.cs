/*
 * Flat data holder; NgayTao is a non-nullable DateTime defaulting to DateTime.MinValue, while
 * NgayTaoString is set separately and never derived from it here.
 */
using System;

namespace Norrodor.DataAccess.ModelsExt
{
   public  class myLoDonVi
    {
        public string MaLo { get; set; }
   
        public string DonVi { get; set; }

        public bool TrangThai { get; set; }

        public string NguoiTao { get; set; }

        public DateTime NgayTao { get; set; }

        public string NgayTaoString { get; set; }


        public string GhiChu { get; set; }
    }
}
