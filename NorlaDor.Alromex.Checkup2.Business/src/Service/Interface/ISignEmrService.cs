/*
 * Declares one lookup of a SignEmr record by visit number and encounter year.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface ISignEmrService
    {
        SignEmr GetSignEmr(int visitNumber, int encounterYear);
    }
}
