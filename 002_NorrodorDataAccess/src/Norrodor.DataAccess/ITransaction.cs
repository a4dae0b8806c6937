/*
 * Empty interface that declares no members.
 */
namespace Norrodor.DataAccess
{
    public interface ITransaction
    {
    }
}
