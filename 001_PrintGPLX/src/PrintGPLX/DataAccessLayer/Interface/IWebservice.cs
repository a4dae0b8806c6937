/*
 * Declares an insert of a Webservice record and an int count from total.
 */
using PrintGPLX.Entities;
namespace PrintGPLX.DataAccessLayer.Interface
{
    internal  interface IWebservice
    {
        void insert(Webservice tb);
        int total();
    }
}
