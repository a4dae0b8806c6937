/*
 * Entity for one LoDonVi row, with a text key, that owns a collection of NguoiLX_GPLXQT rows.
 */
using System;
using System.Collections.Generic;

namespace Norrodor.DBMapping.Models
{
    public class LoDonVi
    {
        public LoDonVi()
        {
            // Starting with an empty list lets a new instance take children through Add without a
            // null check.
            this.NguoiLX_GPLXQT = new List<NguoiLX_GPLXQT>();
        }

        public string MaLo { get; set; }
        public string DonVi { get; set; }
        public Nullable<bool> TrangThai { get; set; }
        public string NguoiTao { get; set; }
        public Nullable<System.DateTime> NgayTao { get; set; }
        public string GhiChu { get; set; }
        public virtual ICollection<NguoiLX_GPLXQT> NguoiLX_GPLXQT { get; set; }
    }
}
