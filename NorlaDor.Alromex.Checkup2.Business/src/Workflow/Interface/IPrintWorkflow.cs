/*
 * Declares print preparation: storing and reading the address zone, and building print data and
 * result record sheets for one checkup or many, each under an isRegiNumMasking flag. It also
 * declares notification print settings chosen by flags.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.PrintModel;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow.Interface
{
    public interface IPrintWorkflow
    {
        void SaveAddressZone(AddressZone addressZone);
        AddressZone GetAddressZone();

        CheckupPrint GetCheckupPrint(Checkup checkup, bool isRegiNumMasking);
        IEnumerable<CheckupPrint> GetCheckupPrints(IEnumerable<Checkup> checkups, bool isRegiNumMasking);

        ResultRecordSheet GetResultRecordSheet(Checkup checkup, bool isRegiNumMasking);
        IEnumerable<ResultRecordSheet> GetResultRecordSheets(IEnumerable<Checkup> checkups, bool isRegiNumMasking);

        /// <summary>
        /// Takes four bool flags, all required, with no defaults.
        /// </summary>
        PrintSetValue GetNotificationPrintSetValue(Checkup checkup, bool isPrintAddress, bool isPrintDepressionOvercome,
            bool isPrintEarlyPsychosisPrevention, bool isPrintHepatitisCOvercomeNoticePrint);
    }
}
