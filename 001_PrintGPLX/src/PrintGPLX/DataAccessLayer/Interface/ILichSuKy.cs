/*
 * Declares a single write operation, an insert of one LichSuKyDuyet record.
 */
using PrintGPLX.Entities;
namespace PrintGPLX.DataAccessLayer.Interface
{
   internal interface ILichSuKy
    {
       void insert(LichSuKyDuyet ls);
    }
}
