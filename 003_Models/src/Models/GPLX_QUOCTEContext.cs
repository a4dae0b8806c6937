/*
 * Defines the Entity Framework 6 context for the GPLX_QUOCTE database. Each DbSet exposes one
 * entity table for querying and change tracking. OnModelCreating registers one fluent mapping
 * class per entity, so table names, keys, lengths and column names come from those classes. A
 * static constructor switches off database initialization before any instance exists. Callers
 * create a context, query or modify the sets, then call SaveChanges.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using Norrodor.DBMapping.Models.Mapping;

namespace Norrodor.DBMapping.Models
{
    public class GPLX_QUOCTEContext : DbContext
    {
        /// <summary>
        /// Runs once per type before first use. Passing null means EF never creates, migrates or
        /// checks the schema, so the database must already match the mappings.
        /// </summary>
        static GPLX_QUOCTEContext()
        {
            Database.SetInitializer<GPLX_QUOCTEContext>(null);
        }

        /// <summary>
        /// EF first looks this string up as a connection string name in the application
        /// configuration.
        /// </summary>
        public GPLX_QUOCTEContext()
            : base("GPLX_QUOCTEContext")
        {
        }

        public DbSet<ChuKy> ChuKies { get; set; }
        public DbSet<ConfigManager> ConfigManagers { get; set; }
        public DbSet<DM_DonViGTVT> DM_DonViGTVT { get; set; }
        public DbSet<DM_HangGPLX> DM_HangGPLX { get; set; }
        public DbSet<DM_QuocTich> DM_QuocTich { get; set; }
        public DbSet<DM_TrangThaiMayIn> DM_TrangThaiMayIn { get; set; }
        public DbSet<HoSoLois> HoSoLois { get; set; }
        public DbSet<LoDonVi> LoDonVis { get; set; }
        public DbSet<Log> Logs { get; set; }
        public DbSet<NguoiLX_GPLXQT> NguoiLX_GPLXQT { get; set; }
        public DbSet<NguoiLX_GPLXQT_HIS> NguoiLX_GPLXQT_HIS { get; set; }
        public DbSet<NguoiLX_HoSo> NguoiLX_HoSo { get; set; }
        public DbSet<NguoiLX_HoSo_Error> NguoiLX_HoSo_Error { get; set; }
        public DbSet<QTHT_ChucNang> QTHT_ChucNang { get; set; }
        public DbSet<QTHT_NguoiDung> QTHT_NguoiDung { get; set; }
        public DbSet<QTHT_NSD_Quyen_CN> QTHT_NSD_Quyen_CN { get; set; }
        public DbSet<sysdiagram> sysdiagrams { get; set; }
        public DbSet<TrangThaiGPLX> TrangThaiGPLXes { get; set; }

        /// <summary>
        /// EF calls this once, when it first builds the model, and caches the result for the app
        /// domain; later contexts reuse that model.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Configurations.Add(new ChuKyMap());
            modelBuilder.Configurations.Add(new ConfigManagerMap());
            modelBuilder.Configurations.Add(new DM_DonViGTVTMap());
            modelBuilder.Configurations.Add(new DM_HangGPLXMap());
            modelBuilder.Configurations.Add(new DM_QuocTichMap());
            modelBuilder.Configurations.Add(new DM_TrangThaiMayInMap());
            modelBuilder.Configurations.Add(new HoSoLoisMap());
            modelBuilder.Configurations.Add(new LoDonViMap());
            modelBuilder.Configurations.Add(new LogMap());
            modelBuilder.Configurations.Add(new NguoiLX_GPLXQTMap());
            modelBuilder.Configurations.Add(new NguoiLX_GPLXQT_HISMap());
            modelBuilder.Configurations.Add(new NguoiLX_HoSoMap());
            modelBuilder.Configurations.Add(new NguoiLX_HoSo_ErrorMap());
            modelBuilder.Configurations.Add(new QTHT_ChucNangMap());
            modelBuilder.Configurations.Add(new QTHT_NguoiDungMap());
            modelBuilder.Configurations.Add(new QTHT_NSD_Quyen_CNMap());
            modelBuilder.Configurations.Add(new sysdiagramMap());
            modelBuilder.Configurations.Add(new TrangThaiGPLXMap());
        }
    }
}
