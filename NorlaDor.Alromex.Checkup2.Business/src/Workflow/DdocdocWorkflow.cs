/*
 * Reads tokens, reception ids and checkup records through a service taken from the dependency
 * resolver, keyed by a checkup's encounter year and visit number. It also decides whether the
 * feature may be used at all. A checkup counts as available only when the feature is in use and a
 * stored record exists and is marked completed.
 */
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.DdocdocModel;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow
{
    public class DdocdocWorkflow : Interface.IDdocdocWorkflow
    {
        private readonly IDdocdocService _ddocdocService;

        public DdocdocWorkflow()
        {
            _ddocdocService = DependencyResolver.Get<IDdocdocService>();
        }

        public string GetAccessToken()
        {
            return _ddocdocService.GetAccessToken();
        }

        public string GetReceptionId(Checkup checkup)
        {
            return _ddocdocService.GetReceptionId(checkup.EncounterYear, checkup.VisitNumber);
        }

        public DdocdocCheckup GetDdocdocCheckup(Checkup checkup)
        {
            return _ddocdocService.Get(checkup.EncounterYear, checkup.VisitNumber);
        }

        public bool IsDdocdocUse()
        {
            // The table check comes first, so when the table is missing the two option values are
            // never read; both options must equal the string "1" exactly.
            return _ddocdocService.IsExistTable()
                && Meta.GetOptionFinale(FOptionKeys.UseDdocdocCheckup).Value == "1"
                && Meta.GetOptionFinale(FOptionKeys.UseCheckupPayment).Value == "1";
        }

        public bool IsDdocdocCheckupAvailable(Checkup checkup)
        {
            // Checking usage first avoids querying a table that may not exist.
            if (IsDdocdocUse() == false)
            {
                return false;
            }

            var ddocdocCheckup = GetDdocdocCheckup(checkup);
            return ddocdocCheckup != null && ddocdocCheckup.IsCompleted;
        }
    }
}
