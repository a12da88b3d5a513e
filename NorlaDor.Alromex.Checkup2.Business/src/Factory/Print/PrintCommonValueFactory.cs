/*
 * Builds the header and patient identity values shared by printed forms from the configured
 * hospital in Meta and the checkup's patient; a null checkup gives null.
 */
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.PrintModel;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Util;
using static NorlaDor.Alromex.Checkup2.Common.Helper.StringHelper;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Print
{
    /// <summary>
    /// PrintCommonValue 인쇄데이터 팩토리
    /// </summary>
    public static class PrintCommonValueFactory
    {
        /// <summary>
        /// PrintCommonValue 인쇄용 데이터모델 리턴
        /// </summary>
        /// <param name="checkup">검진 모델</param>
        public static PrintCommonValue GetBizModel(Checkup checkup)
        {
            if (checkup == null)
            {
                return null;
            }

            // The header shows hospital name and phone in brackets, then the patient name with
            // birthday as yyMMdd (7 March 1985 → 850307). The registration number is masked before
            // printing, any gender other than 남 prints as 여성, and age is computed against the
            // checkup date rather than today.
            return new PrintCommonValue
            {
                HeaderText = $@"[{Meta.Hospital.Name}({Meta.Hospital.Telephone})] {checkup.Patient.Name}({checkup.Patient.Birthday:yyMMdd})",
                HospitalNameId = Meta.Hospital.Name + " (요양기관번호 " + Meta.Hospital.ID + ")",
                PatientName = checkup.Patient.Name,
                ResidentRegistrationNumber = checkup.Patient.ResidentRegistrationNumber.RegistrationNumberMasking(),
                PatientSex = (checkup.Patient.Gender == 성별.남 ? "남성" : "여성"),
                PatientAge = $"{GlobalUtil.GetAgeOnly(checkup.Patient.Birthday, checkup.CheckupDate)}세",
                AvocadoText = checkup.Patient.Name + "/" + checkup.Patient.Mobile + "/" + checkup.Patient.Email,
                HospitalId = Meta.Hospital.ID
            };
        }
    }
}
