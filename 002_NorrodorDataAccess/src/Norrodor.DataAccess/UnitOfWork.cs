/*
 * Builds one GPLX_QUOCTEContext per instance and passes that same context to all seven
 * repositories it exposes, so they share it. Save commits with a single SaveChanges call.
 * Repositories from another UnitOfWork have their own context, and this Save does not reach them.
 */
using Norrodor.DataAccess.Repository;
using Norrodor.DBMapping.Models;

namespace Norrodor.DataAccess
{
    public class UnitOfWork : IUnitOfWork
    {
        private GPLX_QUOCTEContext DbContext;

        public UnitOfWork()
        {
            DbContext = new GPLX_QUOCTEContext();
            ChuKys = new ChuKyRepository(DbContext);
            ConfigManagers = new ConfigManagerRepository(DbContext);
            HoSoLois = new HoSoLoiRepository(DbContext);
            LoDonVis = new LoDonViRepository(DbContext);
            NguoiLXGPLXQTs = new NguoiLXGPLXQTRepository(DbContext);
            NguoiLXGPLXQTHiss = new NguoiLX_GPLXQT_HISRepository(DbContext);
            TrangThaiGPLXs = new TrangThaiGPLXRepository(DbContext);
        }

        /// <summary>
        /// The setters are private, so the repositories are fixed once the instance is built.
        /// </summary>
        public ChuKyRepository ChuKys { get; private set; }
        public ConfigManagerRepository ConfigManagers { get; private set; }
        public HoSoLoiRepository HoSoLois { get; private set; }
        public LoDonViRepository LoDonVis { get; private set; }
        public NguoiLXGPLXQTRepository NguoiLXGPLXQTs { get; private set; }
        public NguoiLX_GPLXQT_HISRepository NguoiLXGPLXQTHiss { get; private set; }
        public TrangThaiGPLXRepository TrangThaiGPLXs { get; private set; }

        public void Save()
        {
            DbContext.SaveChanges();
        }
    }
}
