/*
 * Builds a business Patient from two database rows for the same patient. Identity, address,
 * insurance and card fields come from the first row; mobile, email, chronic-disease, message and
 * registration fields come from the second. Codes become flags or enums along the way, and the
 * registration number is decrypted.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Database.Database;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    public static class PatientFactory
    {
        /// <summary>
        /// Both records are required; if either one is missing, no patient is built.
        /// </summary>
        public static Patient GetBizModel(Database.Model.Patient patient, Database.Model.Patient1 patient1)
        {
            // Callers must handle a null result, because no partial model is built from one record
            // alone.
            if (patient == null || patient1 == null)
            {
                return null;
            }

            // Only an exact "M" gives 남; any other gender, including null, gives 여. The
            // registration number is decrypted twice, once kept whole and once masked. IsNewCard
            // is true only for 1 and STemp only for "1". Null RecvMsg and ITemp become 0 before
            // the enum cast. A blank or whitespace DisRegData becomes a run of '|' characters
            // whose length is DefaultDisRegSplitterCount.
            var model = new Patient
            {
                PatientNumber = patient.Cno,
                Name = patient.Name,
                Gender = patient.Gender == "M" ? Common.성별.남 : Common.성별.여,
                Birthday = patient.Birthday,
                ResidentRegistrationNumber = AlromexDatabaseMethods.UbDecrypt(patient.Pregi),
                MaskedRegistrationNumber = StringHelper.RegistrationNumberMasking(AlromexDatabaseMethods.UbDecrypt(patient.Pregi)),
                PostNumber = patient.PostNum,
                Address = patient.Address,
                Telephone = patient.Tel,
                PatientMemo = patient.PMemo,
                SymptomMemo = patient.SMemo,
                FamilyId = patient.FamilyId,
                LastVisit = patient.LastVisit,
                UnionCode = patient.UCode,
                UnionName = patient.UName,
                UDept = (Common.보험구분)patient.UDept,
                CardNumber = patient.CardNum,
                ValidDateTime = patient.ValidDateTime,
                PcId = patient.PcId,
                PatientIntegerNumber = patient.IntCno,
                Grade = patient.Grade,
                OldPatientNumber = patient.OldCno,
                Export = patient.Export,
                DmNumber = patient.DmNo,
                IsNewCard = patient.NewCard == 1,
                VaccineMemo = patient.VacMemo,
                BaseAreaNumber = patient.BaseAreaNo,
                AddressCode = patient.AddrCode,
                Father = patient.Father,

                Mobile = patient1.Tel2,
                Email = patient1.Email,
                Memo = patient1.WMemo,
                Chronic = (Common.만성질환)patient1.Chronic,
                RecvMsg = (Common.수신여부)(patient1.RecvMsg ?? default(int)),
                STemp = patient1.STemp == "1",
                RegisteredDiseaseFlags = patient1.DisReg,
                RegisteredDiseaseData = !string.IsNullOrWhiteSpace(patient1.DisRegData) ? patient1.DisRegData : new string('|', Constants.Encounter.DefaultDisRegSplitterCount),
                ITemp = (Common.보훈등급)(patient1.ITemp ?? default(int)),
                StartDate = patient1.StartDate,
            };

            return model;
        }
    }
}
