/*
 * Declares the checkup workflow: lookups by id, patient number or date range, some as Tasks and
 * two with an isDoctorSearch option defaulting to false. It also covers checkup and patient
 * contact updates, result saving per category detail type, report saving and inspection updates.
 */
using System;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow.Interface
{
    public interface ICheckupWorkflow
    {
        Checkup GetCheckup(int checkupId, bool isDoctorSearch = false);
        IEnumerable<Checkup> GetCheckups(string patientNumber);
        System.Threading.Tasks.Task<IEnumerable<Checkup>> GetCheckupsAsync(DateTime from, DateTime to, bool isDoctorSearch = false);
        System.Threading.Tasks.Task<IEnumerable<Checkup>> GetCheckupsAsync(string patientNumber);

        bool UpdateCheckup(Checkup checkup);
        bool UpdatePatientContact(Checkup checkup);

        /// <summary>
        /// Takes the result as a string together with an isCompleted flag, and returns a bool.
        /// </summary>
        bool SaveCheckupResult(Checkup checkup, CheckupResultCategoryDetailTypes categoryDetailType, string result, bool isCompleted);
        bool DeleteCheckupResult(CheckupResult checkupResult);

        void UpdateNotificationDateAndPrintStatus(Checkup checkup);
        void SaveCheckupReport(Checkup checkup, bool isRegiNumMasking);

        IEnumerable<CheckupQuestionnaire> GetCheckupQuestionnaires(int checkupId);
        void UpdateInspection(Checkup checkup);
        int UpdateIsExcludeInspection(int checkupId, bool isExclude);

    }
}
