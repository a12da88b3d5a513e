/*
 * Turns checkup records into printable rows, record sheets and result-notice data, and stores
 * where the patient address is printed. GetCheckupPrint and GetResultRecordSheet each map one
 * Checkup into flat string columns, and their plural forms apply them lazily to a sequence. The
 * static guide checks read the JSON result stored for the general first or second checkup.
 * GetNotificationPrintSetValue combines those checks with the caller's flags, the address zone and
 * many factory models into one PrintSetValue. The address zone is a JSON user setting under key
 * "AddressZone" for FOptionKeys.Finale in the current program's module, read through the injected
 * user-setting service.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Workflow
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Newtonsoft.Json;

    using static NorlaDor.Alromex.Checkup2.Business.Configuration.Meta;
    using NorlaDor.Alromex.Checkup2.Business.DI;
    using NorlaDor.Alromex.Checkup2.Business.Factory.Print;
    using NorlaDor.Alromex.Checkup2.Business.Model;
    using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
    using NorlaDor.Alromex.Checkup2.Business.Model.PrintModel;
    using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
    using NorlaDor.Alromex.Checkup2.Business.Util;
    using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
    using NorlaDor.Alromex.Checkup2.Common;
    using static NorlaDor.Alromex.Checkup2.Common.Constants;
    using static NorlaDor.Alromex.Checkup2.Common.Constants.Programs;
    using NorlaDor.Alromex.Checkup2.Common.Dic;
    using NorlaDor.Alromex.Checkup2.Common.Helper;
    using NorlaDor.Alromex.Checkup2.Common.Util;
    using AddressZone = NorlaDor.Alromex.Checkup2.Business.Model.AddressZone;

    public class PrintWorkflow : IPrintWorkflow
    {
        /// <summary>
        /// Shared by GetAddressZone, GetPatientAddressPosId and SaveAddressZone, which all query
        /// the same module's settings.
        /// </summary>
        private readonly IUserSettingService _userSettingService;

        public PrintWorkflow()
        {
            // Resolved once when the object is built, so IUserSettingService must already be
            // registered with DependencyResolver before any PrintWorkflow is created.
            this._userSettingService = DependencyResolver.Get<IUserSettingService>();
        }

        /// <summary>
        /// 주소 인쇄 위치 조회
        /// </summary>
        /// <returns></returns>
        public AddressZone GetAddressZone()
        {
            // SingleOrDefault throws if more than one row has this user and key. Zero rows give
            // null and lead to the default below.
            var userSetting = this._userSettingService.GetUserSettings(ProgramInfo.EnglishName)
                .SingleOrDefault(s => s.UserID == FOptionKeys.Finale && s.Key == "AddressZone");

            if (userSetting != null)
            {
                // The stored Value is the JSON written by SaveAddressZone, and it is turned back
                // into the same type.
                return JsonConvert.DeserializeObject<AddressZone>(userSetting.Value);
            }

            // With no saved row, callers get a fresh default AddressZone rather than null.
            return new AddressZone();
        }

        /// <summary>
        /// Returns the ID of the existing "AddressZone" row, or 0 when none exists. It uses the
        /// same SingleOrDefault filter as GetAddressZone, so it also throws on duplicates.
        /// </summary>
        private int GetPatientAddressPosId()
        {
            return this._userSettingService.GetUserSettings(ProgramInfo.EnglishName)
                .SingleOrDefault(s => s.UserID == FOptionKeys.Finale && s.Key == "AddressZone")?.ID ?? 0;
        }

        /// <summary>
        /// 주소 인쇄 위치 저장
        /// </summary>
        /// <param name="addressZone"></param>
        public void SaveAddressZone(AddressZone addressZone)
        {
            // A null zone is ignored, so nothing is saved and no existing row is touched.
            if (addressZone == null)
            {
                return;
            }

            var addressZoneJson = JsonConvert.SerializeObject(addressZone);

            this._userSettingService.Save(
                new UserSetting()
                    {
                        ID = this.GetPatientAddressPosId(),
                        UserID = FOptionKeys.Finale,
                        Module = global::NorlaDor.Alromex.Checkup2.Common.Constants.Programs.ProgramInfo.EnglishName,
                        Key = "AddressZone",
                        Value = addressZoneJson,
                        Type = UserSettingTypes.JsonNotEncrypted,
                        ModifiedDateTime = DateTime.Now
                    });
        }

        /// <summary>
        /// 점검 상태
        /// </summary>
        /// <param name="inspectionAt"></param>
        /// <param name="inspectionCount"></param>
        /// <param name="isExcludeInspection"></param>
        /// <returns></returns>
        public static string GetInspectionStatus(DateTime inspectionAt, int inspectionCount, bool isExcludeInspection)
        {
            // Exclusion is checked first and wins over the other states. For example, an excluded
            // checkup that was never inspected (InspectionAt is MinValue) still returns "점검제외".
            if (isExcludeInspection)
            {
                return "점검제외";
            }

            // DateTime.MinValue is the "never inspected" marker, so no count is consulted in that
            // case.
            if (inspectionAt == DateTime.MinValue)
            {
                return "-";
            }

            // Once inspected, a remaining count of 0 gives "완료" and any other count, such as 3,
            // gives "점검중".
            return inspectionCount == 0 ? "완료" : "점검중";
        }

        /// <summary>
        /// 수검표
        /// </summary>
        /// <param name="checkup"></param>
        /// <param name="isRegiNumMasking"></param>
        /// <returns></returns>
        public CheckupPrint GetCheckupPrint(Checkup checkup, bool isRegiNumMasking)
        {
            // Builds one row of display strings. Dates become "yyyy-MM-dd" or "yyyy-MM-dd
            // HH:mm:ss" text, and unset dates become "-", "미정" or empty depending on the column.
            var print = new CheckupPrint();
            print.CheckupId = checkup.ID;
            print.VisitNumber = checkup.VisitNumber;
            print.PatientNumber = checkup.PatientNumber;
            print.CheckupDate = checkup.CheckupDate.ToString("yyyy-MM-dd");
            print.Name = checkup.Patient.Name;
            // With masking on, the masked form of the registration number is printed instead of
            // the full one.
            print.RegistrationNumber = isRegiNumMasking ? checkup.Patient.MaskedRegistrationNumber : checkup.Patient.ResidentRegistrationNumber;
            // Each checkup-type column holds Symbols.O when that detail type is in CheckupDetails,
            // and is empty otherwise.
            print.GeneralFirst = checkup.CheckupDetails.Contains(CheckupDetailTypes.GeneralFirst) ? Symbols.O : string.Empty;
            print.GeneralSecond = checkup.CheckupDetails.Contains(CheckupDetailTypes.GeneralSecond) ? Symbols.O : string.Empty;
            print.StomachCancer = checkup.CheckupDetails.Contains(CheckupDetailTypes.Stomach) ? Symbols.O : string.Empty;
            // The occult blood and colonoscopy marks both need the Colorectal detail and an exam
            // type of EvenYear or OddYear. A colorectal checkup with any other type prints neither
            // mark.
            print.OccultBlood = checkup.CheckupDetails.Contains(CheckupDetailTypes.Colorectal)
                                && checkup.OccultBloodExamType.In(CancerSharingTypes.EvenYear, CancerSharingTypes.OddYear)
                                    ? Symbols.O : string.Empty;
            print.Colonoscopy = checkup.CheckupDetails.Contains(CheckupDetailTypes.Colorectal)
                                && checkup.ColonoscopyType.In(CancerSharingTypes.EvenYear, CancerSharingTypes.OddYear)
                                    ? Symbols.O : string.Empty;
            print.LiverCancerFirst = checkup.CheckupDetails.Contains(CheckupDetailTypes.LiverUltrasound) ? Symbols.O : string.Empty;
            print.LiverCancerSecond = checkup.CheckupDetails.Contains(CheckupDetailTypes.LiverCt) ? Symbols.O : string.Empty;
            print.BreastCancer = checkup.CheckupDetails.Contains(CheckupDetailTypes.Breast) ? Symbols.O : string.Empty;
            print.CervicalCancer = checkup.CheckupDetails.Contains(CheckupDetailTypes.Cervical) ? Symbols.O : string.Empty;
            print.NotificationDate = checkup.ResultNotificationDate.Equals(DateTime.MinValue) ? "미정" : checkup.ResultNotificationDate.ToString("yyyy-MM-dd");
            // Both name maps are indexed directly without a ContainsKey check, unlike the email
            // and Avocado columns below.
            print.StatusType = TypeValue.CheckupStatusTypeNames[checkup.CheckupStatus];
            print.ReceptionType = TypeValue.NoticeReceptionTypeNames[checkup.NoticeReceptionType];
            print.EmailAddress = checkup.Patient.Email;
            // Success and ResultEtcChecked show the send time. Any other status shows its mapped
            // name, or "-" when the status has no entry.
            print.SentEmailAt = checkup.EmailStatus.In(EmailStatusType.Success, EmailStatusType.ResultEtcChecked)
                                ? checkup.ResultSentByEmailAt.ToString("yyyy-MM-dd HH:mm:ss")
                                : (TypeValue.SentEmailStatusTypeNames.ContainsKey(checkup.EmailStatus)
                                    ? TypeValue.SentEmailStatusTypeNames[checkup.EmailStatus]
                                    : "-");
            print.PrintedAt = checkup.PrintedAt.Equals(DateTime.MinValue) ? "-" : checkup.PrintedAt.ToString("yyyy-MM-dd HH:mm:ss");
            // None gives "-" and Success gives the print time. Any other status shows its mapped
            // name when one exists, or "-".
            print.AvocadoPrintedAt = checkup.AvocadoStatus == AvocadoSendStatus.None
                ? "-"
                : (checkup.AvocadoStatus == AvocadoSendStatus.Success
                    ? checkup.AvocadoPrintedAt.ToString("yyyy-MM-dd HH:mm:ss")
                    : (TypeValue.AvocadoPrintStatusTypeNames.ContainsKey(checkup.AvocadoStatus) ? TypeValue.AvocadoPrintStatusTypeNames[checkup.AvocadoStatus] : "-"));
            // Uses the same rules as the static GetInspectionStatus, so the status text matches
            // wherever that helper is called.
            print.InspectionStatus = GetInspectionStatus(checkup.InspectionAt, checkup.InspectionCount, checkup.IsExcludeInspection);
            // Unlike the status column, an uninspected checkup leaves this column empty rather
            // than "-".
            print.InspectionAt = checkup.InspectionAt == DateTime.MinValue ? string.Empty : checkup.InspectionAt.ToString("yyyy-MM-dd HH:mm:ss");

            return print;
        }

        public IEnumerable<CheckupPrint> GetCheckupPrints(IEnumerable<Checkup> checkups, bool isRegiNumMasking)
        {
            // Select is deferred, so the rows are built only when the result is enumerated, and
            // they are built again each time it is enumerated.
            return checkups.Select(checkup => this.GetCheckupPrint(checkup, isRegiNumMasking));
        }

        /// <summary>
        /// 검사 기록지
        /// </summary>
        /// <param name="x"></param>
        /// <param name="isRegiNumMasking"></param>
        public ResultRecordSheet GetResultRecordSheet(Checkup x, bool isRegiNumMasking)
        {
            // Produces the record-sheet row. The identity and checkup-type marks follow the same
            // rules as GetCheckupPrint, without the status, email and print-time columns.
            var print = new ResultRecordSheet();
            print.CheckupId = x.ID;
            print.PatientNumber = x.PatientNumber;
            print.CheckupDate = x.CheckupDate.ToString("yyyy-MM-dd");
            print.Name = x.Patient.Name;
            print.RegistrationNumber = isRegiNumMasking ? x.Patient.MaskedRegistrationNumber : x.Patient.ResidentRegistrationNumber;
            print.GeneralFirst = x.CheckupDetails.Contains(CheckupDetailTypes.GeneralFirst) ? Symbols.O : string.Empty;
            print.GeneralSecond = x.CheckupDetails.Contains(CheckupDetailTypes.GeneralSecond) ? Symbols.O : string.Empty;
            print.StomachCancer = x.CheckupDetails.Contains(CheckupDetailTypes.Stomach) ? Symbols.O : string.Empty;
            print.OccultBlood = x.CheckupDetails.Contains(CheckupDetailTypes.Colorectal)
                                && x.OccultBloodExamType.In(CancerSharingTypes.EvenYear, CancerSharingTypes.OddYear)
                                    ? Symbols.O : string.Empty;
            print.Colonoscopy = x.CheckupDetails.Contains(CheckupDetailTypes.Colorectal)
                                && x.ColonoscopyType.In(CancerSharingTypes.EvenYear, CancerSharingTypes.OddYear) ? Symbols.O : string.Empty;
            print.LiverCancerFirst = x.CheckupDetails.Contains(CheckupDetailTypes.LiverUltrasound) ? Symbols.O : string.Empty;
            print.LiverCancerSecond = x.CheckupDetails.Contains(CheckupDetailTypes.LiverCt) ? Symbols.O : string.Empty;
            print.BreastCancer = x.CheckupDetails.Contains(CheckupDetailTypes.Breast) ? Symbols.O : string.Empty;
            print.CervicalCancer = x.CheckupDetails.Contains(CheckupDetailTypes.Cervical) ? Symbols.O : string.Empty;
            // Only the record sheet's own print time is shown. An unset time (MinValue) shows as
            // "-".
            print.RecordSheetPrintedAt = x.RecordSheetPrintedAt.Equals(DateTime.MinValue) ? "-" : x.RecordSheetPrintedAt.ToString("yyyy-MM-dd HH:mm:ss");

            return print;
        }

        public IEnumerable<ResultRecordSheet> GetResultRecordSheets(IEnumerable<Checkup> checkups, bool isRegiNumMasking)
        {
            // Deferred in the same way as GetCheckupPrints.
            return checkups.Select(checkup => this.GetResultRecordSheet(checkup, isRegiNumMasking));
        }

        /// <summary>
        /// 정신건강 안내지
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static bool IsMentalGuide(Checkup checkup)
        {
            // The three guide checks share one guard order: a null checkup, no Common print item,
            // or a missing or blank result each return false before any JSON is parsed.
            if (checkup == null)
            {
                return false;
            }

            if (!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.Common))
            {
                return false;
            }

            // Only the first result whose category detail is GeneralSecond is read. Later results
            // of the same type are ignored.
            var resultJson = checkup.CheckupResults.FirstOrDefault(
                c => CheckupResultCategoryDetailTypes.GeneralSecond.Equals(c.CategoryDetailType))?.Results;
            if (string.IsNullOrWhiteSpace(resultJson))
            {
                return false;
            }

            var generalSecond = JsonConvert.DeserializeObject<GeneralSecond>(resultJson);

            // Matches only the exact, case-sensitive string "Y". Values such as "y" or "N" give
            // false.
            return "Y".Equals(generalSecond.MentalGuide);
        }

        public static bool IsEarlyPsychosisGuide(Checkup checkup)
        {
            if (checkup == null)
            {
                return false;
            }

            if (!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.Common))
            {
                return false;
            }

            var resultJson = checkup.CheckupResults.FirstOrDefault(
                c => CheckupResultCategoryDetailTypes.GeneralSecond.Equals(c.CategoryDetailType))?.Results;
            if (string.IsNullOrWhiteSpace(resultJson))
            {
                return false;
            }

            var generalSecond = JsonConvert.DeserializeObject<GeneralSecond>(resultJson);

            // Reads the same GeneralSecond result as IsMentalGuide but tests the
            // EarlyPsychosisGuide field.
            return "Y".Equals(generalSecond.EarlyPsychosisGuide);
        }

        public static bool IsHepatitisCGuide(Checkup checkup)
        {
            if (checkup == null)
            {
                return false;
            }

            if (!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.Common))
            {
                return false;
            }

            var resultJson = checkup.CheckupResults.FirstOrDefault(
                c => CheckupResultCategoryDetailTypes.GeneralFirst.Equals(c.CategoryDetailType))?.Results;
            if (string.IsNullOrWhiteSpace(resultJson))
            {
                return false;
            }

            var generalFirst = JsonConvert.DeserializeObject<GeneralFirst>(resultJson);

            // True only when the antibody result field is exactly "2".
            return "2".Equals(generalFirst.HepatitisCTypeAntibodyResult);
        }

        /// <summary>
        /// 검진 결과 통지서
        /// </summary>
        /// <param name="checkup"></param>
        /// <param name="isPrintAddress"></param>
        /// <param name="isPrintDepressionOvercome"></param>
        /// <param name="isPrintEarlyPsychosisPrevention"></param>
        /// <param name="isHepatitisCOvercomeNoticePrint">C형간염</param>
        /// <returns></returns>
        public PrintSetValue GetNotificationPrintSetValue(
            Checkup checkup,
            bool isPrintAddress = false,
            bool isPrintDepressionOvercome = false,
            bool isPrintEarlyPsychosisPrevention = false,
            bool isHepatitisCOvercomeNoticePrint = false)
        {
            // Every factory gets the same checkup. Hospital fields come from Hospital, and the
            // patient address and post number come from CheckupUtil.
            var set = new PrintSetValue()
                          {
                              HospitalPostNumber = Hospital.PostNumber,
                              HospitalAddress = Hospital.Address,
                              HospitalNameTel = $"{Hospital.Name}({Hospital.Telephone})",
                              PatientAddress = CheckupUtil.GetPrintAddress(checkup, false),
                              PatientPostNumber = CheckupUtil.GetPostNum(checkup),
                              AddressZone = isPrintAddress ? this.GetAddressZone() : null,
                              PrintCommonValue = PrintCommonValueFactory.GetBizModel(checkup),
                              GeneralFirstAdvice = GeneralFirstAdviceFactory.GetBizModel(checkup),
                              MedicaidGeneralFirstAdvice = MedicaidGeneralFirstAdviceFactory.GetBizModel(checkup),
                              GeneralFirstResult = GeneralFirstResultFactory.GetBizModel(checkup),
                              MedicaidGeneralFirstResult = MedicaidGeneralFirstResultFactory.GetBizModel(checkup),
                              CardiovascularRisk = CardiovascularFactory.GetBizModel(checkup),
                              IsPrintDepressionOvercome = isPrintDepressionOvercome && IsMentalGuide(checkup),
                              IsPrintEarlyPsychosisPrevention = isPrintEarlyPsychosisPrevention && IsEarlyPsychosisGuide(checkup),
                              IsPrintHepatitisCNotice = isHepatitisCOvercomeNoticePrint && IsHepatitisCGuide(checkup),
                              LifeStyleEvaluation = LifeStyleEvaluationFactory.GetBizModel(checkup),
                              SmokingPrescription = SmokingPrescriptionFactory.GetBizModel(checkup),
                              DrinkingPrescription = DrinkingPrescriptionFactory.GetBizModel(checkup),
                              ExercisePrescription = ExercisePrescriptionFactory.GetBizModel(checkup),
                              NutritionPrescription = NutritionPrescriptionFactory.GetBizModel(checkup),
                              ObesityPrescription = ObesityPrescriptionFactory.GetBizModel(checkup),
                              StomachCancer = StomachCancerFactory.GetBizModel(checkup),
                              ColorectalCancer = ColorectalCancerFactory.GetBizModel(checkup),
                              LiverCancer = LiverCancerFactory.GetBizModel(checkup),
                              BreastCancer = BreastCancerFactory.GetBizModel(checkup),
                              CervicalCancer = CervicalCancerFactory.GetBizModel(checkup)
                          };

            return set;
        }

    }
}
