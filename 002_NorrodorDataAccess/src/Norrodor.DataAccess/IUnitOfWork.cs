/*
 * Empty interface that UnitOfWork implements; it declares no members.
 */
namespace Norrodor.DataAccess
{
    public interface IUnitOfWork
    {
    }
}
