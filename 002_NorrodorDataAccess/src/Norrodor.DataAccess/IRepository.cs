/*
 * Contract for repositories of class types, with one Update member.
 */
namespace Norrodor.DataAccess
{
    public interface IRepository<T> where T : class
    {
        void Update(T entity);
    }
}
