/*
 * Declares one read of medical orders, selected by patient class, year and visit number.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface IMedicalOrderService
    {
        IEnumerable<MedicalOrder> GetMedicalOrders(환자구분 patientClass, int year, int visitNumber);
    }
}
