namespace Norrodor.DataAccess
{
    public interface IUnitOfWork
    {
        void Save();
    }
}
