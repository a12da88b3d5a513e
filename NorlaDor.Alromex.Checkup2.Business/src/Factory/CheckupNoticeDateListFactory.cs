using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// 이력 대상자 통보일 일괄 변경 Factory
    /// </summary>
    public static class CheckupNoticeDateListFactory
    {
        /// <summary>
        /// 검진
        /// </summary>
        /// <param name="checkup">검진</param>
        /// <param name="isRegiNumMasking">주민등록번호마스킹여부</param>
        /// <returns>통보일 일괄 변경 Biz Model</returns>
        public static CheckupNoticeDateList GetBizModel(Checkup checkup, bool isRegiNumMasking)
        {
            // A null checkup gives a null row rather than an exception, so callers must skip nulls
            // when building the list.
            if (checkup == null)
            {
                return null;
            }

            // Patient must be loaded; only the registration number changes with the masking flag,
            // every other field is copied as is.
            return new CheckupNoticeDateList
            {
                CheckupId = checkup.ID,
                PatientNumber = checkup.PatientNumber,
                CheckupDate = checkup.CheckupDate.ToString("yyyy-MM-dd"),
                Name = checkup.Patient.Name,
                RegistrationNumber = isRegiNumMasking ? checkup.Patient.MaskedRegistrationNumber : checkup.Patient.ResidentRegistrationNumber
            };
        }
    }
}
