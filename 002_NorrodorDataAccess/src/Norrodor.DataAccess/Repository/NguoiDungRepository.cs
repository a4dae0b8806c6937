/*
 * Declares a public class with no state whose parameterless constructor does nothing.
 */
namespace Norrodor.DataAccess.Repository
{
    public class NguoiDungRepository
    {
        public NguoiDungRepository()
        {
        }
    }
}
