/*
 * Flattens a Tr order row and its TrEtc companion into one MedicalOrder business model. Most
 * fields are renamed copies, numeric codes are cast to enums, and flag columns become booleans. A
 * few text fields fall back to another column when blank.
 */
using System;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    public static class MedicalOrderFactory
    {
        public static MedicalOrder GetBizModel(Tr tr, TrEtc trEtc)
        {
            // Only tr is checked. TrEtc is dereferenced at the end of the initializer, so it must
            // be non-null whenever tr is.
            if (tr == null)
            {
                return null;
            }

            // Booleans such as IsOrder and IsClaimable are true only for a stored value of exactly
            // 1, so 0, 2 or any other value reads as false. FaceCode falls back to Trcode when it
            // is blank or whitespace. Usage prefers Trmethod1 over Trmethod, and Trmethod is also
            // copied into OrientalSpecialOrder. A null Sutak stays null instead of being cast to
            // an enum.
            var medicalOrder = new MedicalOrder
            {
                Year = tr.Year,
                PatientClass = tr.PatientClass,
                VisitNumber = tr.Wno,
                Sequence = tr.Ono,
                ParentSequence = tr.Pono,
                UserCode = tr.Trcode,
                FaceCode = string.IsNullOrWhiteSpace(tr.FaceCode) ? tr.Trcode : tr.FaceCode,
                ClaimCode = tr.Cgcode,
                CostOfInsurance = tr.Cgsuga,
                CostOfNoninsurance = tr.Ilsuga,
                CostOfCarInsurance = tr.Jbsuga,
                BeginDate = tr.Sdate,
                UnitOrCategory = tr.Sepsymbol,
                KoreanName = tr.Kname,
                EnglishName = tr.Ename,
                CodeType = (OrderCodeTypes)tr.Cdgubun,
                OneTwo = tr.Onetwo,
                MedicationDays = tr.Trday,
                OneDayDose = tr.Trdose,
                FilmNumber = tr.Filmno,
                Site = (BodySites)tr.Site,
                IsOrder = tr.Btr == 1,
                IsClaimable = tr.Bcg == 1,
                IsConverted = tr.Bconv == 1,
                ReceivingType = (ReceivingTypes)tr.Smethod,
                Item = tr.Item,
                AdditionalCode = tr.Gasan,
                Color = tr.Clr,
                DoseRoundOffType = (DoseRoundOffTypes)tr.Cond,
                EntrustedAgencyTypeForAdditionalRate = tr.Sutak == null ? null : (EntrustedAgencyTypes?)tr.Sutak,
                IsPreventedLowPriceMedicine = tr.Lowyak == 1,
                EntrustedAgencyID = Convert.ToString(tr.Sutaknum),
                Usage = string.IsNullOrWhiteSpace(tr.Trmethod1) ? tr.Trmethod : tr.Trmethod1,
                OrientalSpecialOrder = tr.Trmethod,
                AdditionalRate = tr.Grate,
                RadiologyALO = (RadiologyALOTypes)tr.Alo,
                DiminishingType = (DiminishingTypes)tr.Prigb,
                OriginalOneTwo = tr.Orgonetwo,
                ApplyingPercentage = tr.Junyong,
                Effect = tr.Effect,
                IsAnesthetic = tr.Machuiflag == 1,
                SubstanceCode = tr.Hyelname,
                IsDischargeMedicine = tr.Twflag == 1,
                UserId = tr.Userid,
                CostOfExternalMedicine = tr.Exsuga,
                CostOfLowPriceMedicine = tr.Cgsuga,
                ExaminationResult1 = trEtc.Sres1,
                ExaminationResult2 = trEtc.Sres2,
                ExaminationResultMemo = trEtc.Mres,
            };

            return medicalOrder;
        }
    }
}
