/*
 * Converts checkup records between the database model and the business model, and builds the flat
 * row used in checkup lists. GetBizModel turns stored code IDs into enums, 0/1 integer columns
 * into booleans and JSON text columns into objects. GetDataModel does the reverse: it resolves
 * each enum's numeric value to a code ID through BusinessUtil.GetCodeId and serializes the objects
 * back to JSON. GetCheckupList works from a business model and needs Patient to be set, which
 * GetBizModel does not do.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using Dic = NorlaDor.Alromex.Checkup2.Common.Dic;


namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// Every method is static and builds a new object, so there is no shared state and the calls
    /// can run in any order.
    /// </summary>
    public static class CheckupFactory
    {
        /// <summary>
        /// Reads the OrderJson column leniently. Null or empty text gives an empty OrderJson, and
        /// so does text that fails to parse, so a bad order payload does not stop the rest of the
        /// checkup from loading.
        /// </summary>
        private static OrderJson GetOrderJson(string orderJson)
        {
            try
            {
                return string.IsNullOrEmpty(orderJson)
                    ? new OrderJson()
                    : JsonConvert.DeserializeObject<OrderJson>(orderJson);
            }
            catch (Exception e)
            {
                // The parse error is only logged. The caller gets an empty object and cannot tell
                // it apart from a checkup that has no orders.
                Common.LogService.Instance.Error(e);

                return new OrderJson();
            }
        }

        /// <summary>
        /// 業務検診データ取得
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static Checkup GetBizModel(Database.Model.Checkup checkup)
        {
            // A missing row maps to null rather than to an empty model, so callers must null-check
            // the result.
            if (checkup == null)
                return null;
            // Code ID columns become enums through GetEnum. Integer flag columns count as true
            // only when they are exactly 1, so 0, 2 or any other value reads as false. Details and
            // AddressJson fall back to empty objects only when the column is null. Their parsing
            // is outside any try, so malformed text throws out of this method, unlike OrderJson.
            // The email and Avocado status integers are cast straight to their enums with no range
            // check.
            return new Checkup
            {
                CheckupDetails      = CheckupUtil.GetDetailTypes(checkup),
                ID                  = checkup.ID,
                PatientNumber       = checkup.PatientNumber,
                ExamFeeID           = checkup.ExamFeeID,
                EncounterYear       = checkup.EncounterYear,
                VisitNumber         = checkup.VisitNumber,
                CheckupDate         = checkup.CheckupDate,
                CheckupStatus       = checkup.CheckupStatusCodeID.GetEnum<CheckupStatusTypes>(),
                IsResultUseAgreement = checkup.IsResultUseAgreement == 1,
                ResultUseAgreementDate = checkup.ResultUseAgreementDate,
                IsMentalCheckupResultUseAgreement = checkup.IsMentalCheckupResultUseAgreement == 1,
                MentalCheckupResultUseAgreementDate = checkup.MentalCheckupResultUseAgreementDate,
                ResultNotificationType = checkup.ResultNotificationTypeCodeID.GetEnum<ResultNotificationTypes>(),
                ResultNotificationDate = checkup.ResultNotificationDate,
                CheckupYear = checkup.CheckupYear,
                CheckupCategoryType = checkup.CheckupCategoryTypeCodeID.GetEnum<CheckupCategoryTypes>(),
                CheckupWorkplaceAreaType = checkup.CheckupWorkplaceAreaTypeCodeID.GetEnum<CheckupWorkplaceAreaTypes>(),
                IsLifeTurningPoint = checkup.IsLifeTurningPoint == 1,
                IsHepatitisBTypeAntigen = checkup.IsHepatitisBTypeAntigen == 1,
                IsHepatitisCTypeAntibody = checkup.IsHepatitisCTypeAntibody == 1,
                StomachCancerType = checkup.StomachCancerTypeCodeID.GetEnum<CancerSharingTypes>(),
                BreastCancerType = checkup.BreastCancerTypeCodeID.GetEnum<CancerSharingTypes>(),
                LiverCancerFirstType = checkup.LiverCancerFirstTypeCodeID.GetEnum<CancerSharingTypes>(), 
                LiverCancerSecondType = checkup.LiverCancerSecondTypeCodeID.GetEnum<CancerSharingTypes>(), 
                CervicalCancerType = checkup.CervicalCancerTypeCodeID.GetEnum<CancerSharingTypes>(), 
                OccultBloodExamType = checkup.OccultBloodExamTypeCodeID.GetEnum<CancerSharingTypes>(), 
                ColonoscopyType = checkup.ColonoscopyTypeCodeID.GetEnum<CancerSharingTypes>(),
                HealthCenter = checkup.HealthCenter,
                Details = checkup.Details == null ? new Details() : JsonConvert.DeserializeObject<NorlaDor.Alromex.Checkup2.Common.Details>(checkup.Details),
                NoticeReceptionType = checkup.NoticeReceptionTypeCodeID.GetEnum<NoticeReceptionTypes>(),
                PostNumber = checkup.PostNumber, 
                Address = checkup.Address,
                AddressJson       = checkup.AddressJson == null ? new AddressJson() : JsonConvert.DeserializeObject<NorlaDor.Alromex.Checkup2.Common.AddressJson>(checkup.AddressJson),
                OrderJson         = GetOrderJson(checkup.OrderJson),
                ReceptionId = checkup.ReceptionId,
                EmailStatus = (NorlaDor.Alromex.Checkup2.Common.EmailStatusType)checkup.ResultSentByEmailStatus,
                ResultSentByEmailAt = checkup.ResultSentByEmailAt,
                ResultPdfFilePath = checkup.ResultPdfFilePath,
                ResultPdfFileName = checkup.ResultPdfFileName,
                PrintedAt = checkup.PrintedAt,
                RecordSheetPrintedAt = checkup.RecordSheetPrintedAt,
                SentEmailFromAddress = checkup.SentEmailFromAddress,
                AvocadoPrintedAt = checkup.AvocadoPrintedAt,
                AvocadoStatus = (AvocadoSendStatus)checkup.AvocadoPrintStatus,
                InspectionCount = checkup.InspectionCount,
                InspectionAt = checkup.InspectionAt,
                IsExcludeInspection = checkup.IsExcludeInspection == 1,
            };
        }

        /// <summary>
        /// 検査結果の精査後ステータスを取得
        /// </summary>
        /// <param name="inspectionAt"></param>
        /// <param name="inspectionCount"></param>
        /// <param name="isExcludeInspection"></param>
        /// <returns></returns>
        private static string GetInspectionStatusClassName(DateTime inspectionAt, int inspectionCount, bool isExcludeInspection)
        {
            // Checks run in priority order, so exclusion wins even when an inspection date or
            // count is present. For example, (MinValue, 0, true) gives status-inspection-exclude.
            if (isExcludeInspection)
                return "status-inspection-exclude";

            // DateTime.MinValue means no inspection has been recorded, and that yields no CSS
            // class at all.
            if (inspectionAt == DateTime.MinValue)
                return "";

            // Once an inspection date is set, a nonzero count means review is still under way. For
            // example, (some date, 2, false) gives status-inspection-ing, while (some date, 0,
            // false) falls through to completed.
            if (inspectionCount != 0)
                return "status-inspection-ing";

            return "status-inspection-completed";
        }

        /// <summary>
        /// Builds one list row from a business checkup. Patient must be non-null. The status and
        /// workplace area enums must be keys in their TypeValue name dictionaries, or the indexer
        /// throws KeyNotFoundException. A DoctorUid with no matching entry in Library.Users gives
        /// an empty doctor name instead of failing. Dates are rendered as yyyy-MM-dd text.
        /// </summary>
        public static CheckupList GetCheckupList(NorlaDor.Alromex.Checkup2.Business.Model.Checkup checkup)
        {
            return new CheckupList
            {
                CheckupId  = checkup.ID,
                VisitNumber  = checkup.VisitNumber,
                 CheckupDate = checkup.CheckupDate.ToString("yyyy-MM-dd") ,
                 PatientNumber = checkup.PatientNumber,
                 PatientName =  checkup.Patient.Name,
                 PatientBirthday = checkup.Patient.Birthday.ToString("yyyy-MM-dd"),
                 PatientGender = checkup.Patient.Gender.ToString(),
                 StatusType  = TypeValue.CheckupStatusTypeNames[checkup.CheckupStatus],
                CheckupType = CheckupUtil.GetCheckupDetailText(checkup, false),
                CheckupWorkplaceAreaTypeName =  TypeValue.CheckupWorkplaceAreaTypeName[checkup.CheckupWorkplaceAreaType],
                MedicalDoctor =  Library.Users.FirstOrDefault(u => u.UserId == checkup.DoctorUid)?.Name ?? "",
                InspectionStatusClassName = GetInspectionStatusClassName(checkup.InspectionAt, checkup.InspectionCount, checkup.IsExcludeInspection),
                InspectionCount = checkup.InspectionCount,
            };
    }

    /// <summary>
    /// 検診データ取得
    /// </summary>
    /// <param name="checkup"></param>
    /// <returns></returns>
    public static Database.Model.Checkup GetDataModel(Checkup checkup)
        {
            // The inverse of GetBizModel. Each enum is written as its numeric text via
            // ToString("D"), so an enum value of 3 becomes "3", and is then resolved to a code ID
            // within its code category. Booleans become 1 or 0. The mental agreement flag is
            // stored as 1 only when Details marks EarlyPsychosis or MentalCheckup and the flag
            // itself is true. This reads checkup.Details, which must therefore be non-null.
            // Details, AddressJson and OrderJson are serialized to JSON text, and the two status
            // enums are stored as integers.
            if (checkup == null)
                return null;
            return new Database.Model.Checkup
            {
                ID = checkup.ID,
                PatientNumber = checkup.PatientNumber,
                ExamFeeID           = checkup.ExamFeeID,
                EncounterYear = checkup.EncounterYear,
                VisitNumber = checkup.VisitNumber,
                CheckupDate = checkup.CheckupDate,
                CheckupStatusCodeID =
                    BusinessUtil.GetCodeId(Codes.CheckupStatus, checkup.CheckupStatus.ToString("D")),
                IsResultUseAgreement = checkup.IsResultUseAgreement == true ? 1 : 0,
                ResultUseAgreementDate = checkup.ResultUseAgreementDate,
                IsMentalCheckupResultUseAgreement = ((checkup.Details.EarlyPsychosis || checkup.Details.MentalCheckup) && checkup.IsMentalCheckupResultUseAgreement) ? 1 : 0,
                MentalCheckupResultUseAgreementDate = checkup.MentalCheckupResultUseAgreementDate,
                ResultNotificationTypeCodeID =
                    BusinessUtil.GetCodeId(Codes.ResultNotificationType,
                        checkup.ResultNotificationType.ToString("D")),
                ResultNotificationDate = checkup.ResultNotificationDate,
                CheckupYear = checkup.CheckupYear,
                CheckupCategoryTypeCodeID =
                    BusinessUtil.GetCodeId(Codes.CheckupCategoryType,
                        checkup.CheckupCategoryType.ToString("D")),
                CheckupWorkplaceAreaTypeCodeID =
                    BusinessUtil.GetCodeId(Codes.CheckupWorkplaceAreaType,
                        checkup.CheckupWorkplaceAreaType.ToString("D")),
                IsLifeTurningPoint = checkup.IsLifeTurningPoint ? 1 : 0,
                IsHepatitisBTypeAntigen = checkup.IsHepatitisBTypeAntigen ? 1 : 0,
                IsHepatitisCTypeAntibody = checkup.IsHepatitisCTypeAntibody ? 1 : 0,
                StomachCancerTypeCodeID =
                    BusinessUtil.GetCodeId(Codes.CancerSharingType,
                        checkup.StomachCancerType.ToString("D")),
                BreastCancerTypeCodeID =
                    BusinessUtil.GetCodeId(Codes.CancerSharingType,
                        checkup.BreastCancerType.ToString("D")),
                LiverCancerFirstTypeCodeID = BusinessUtil.GetCodeId(Codes.CancerSharingType,
                    checkup.LiverCancerFirstType.ToString("D")),
                LiverCancerSecondTypeCodeID = BusinessUtil.GetCodeId(Codes.CancerSharingType,
                    checkup.LiverCancerSecondType.ToString("D")),
                CervicalCancerTypeCodeID =
                    BusinessUtil.GetCodeId(Codes.CancerSharingType,
                        checkup.CervicalCancerType.ToString("D")),
                OccultBloodExamTypeCodeID =
                    BusinessUtil.GetCodeId(Codes.CancerSharingType,
                        checkup.OccultBloodExamType.ToString("D")),
                ColonoscopyTypeCodeID =
                    BusinessUtil.GetCodeId(Codes.CancerSharingType,
                        checkup.ColonoscopyType.ToString("D")),
                HealthCenter = checkup.HealthCenter,
                Details = JsonConvert.SerializeObject(checkup.Details),
                NoticeReceptionTypeCodeID =
                    BusinessUtil.GetCodeId(Codes.NoticeReceptionType,
                        checkup.NoticeReceptionType.ToString("D")),
                PostNumber = checkup.PostNumber, 
                Address = checkup.Address,
                AddressJson = JsonConvert.SerializeObject(checkup.AddressJson),
                OrderJson = JsonConvert.SerializeObject(checkup.OrderJson),
                ReceptionId = checkup.ReceptionId,
                ResultSentByEmailStatus = (int)checkup.EmailStatus,  
                ResultSentByEmailAt = checkup.ResultSentByEmailAt,
                ResultPdfFilePath = checkup.ResultPdfFilePath,
                ResultPdfFileName = checkup.ResultPdfFileName,
                PrintedAt           = checkup.PrintedAt,
                RecordSheetPrintedAt = checkup.RecordSheetPrintedAt, 
                SentEmailFromAddress = checkup.SentEmailFromAddress,
                AvocadoPrintedAt = checkup.AvocadoPrintedAt,
                AvocadoPrintStatus = (int)checkup.AvocadoStatus,
                InspectionCount = checkup.InspectionCount,
                InspectionAt = checkup.InspectionAt,
                IsExcludeInspection = checkup.IsExcludeInspection ? 1 : 0,
            };
        }
    }
}
