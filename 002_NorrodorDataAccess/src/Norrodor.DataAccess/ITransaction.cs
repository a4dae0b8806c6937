using System;

namespace Norrodor.DataAccess
{
    public interface ITransaction : IDisposable
    {
        void Commit();
        void Rollback();
    }
}
