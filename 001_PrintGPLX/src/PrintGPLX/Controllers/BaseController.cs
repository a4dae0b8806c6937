/*
 * Abstract base for controllers; it keeps the injected IUnitOfWork in a protected field for
 * subclasses to use.
 */
using Norrodor.DataAccess;

namespace PrintGPLX.Controllers
{
    public abstract class BaseController
    {
        protected IUnitOfWork unitOfWork;

        protected BaseController(IUnitOfWork unit)
        {
            unitOfWork = unit;
        }
    }
}
