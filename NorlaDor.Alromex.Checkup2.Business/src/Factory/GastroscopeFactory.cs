/*
 * Maps a stored endoscopy row to the Gastroscope business model. CNO and WNO become the patient
 * and visit numbers, and the CheckupJson text is parsed with Newtonsoft.Json into a TumEndoscopy
 * object.
 */
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    public static class GastroscopeFactory
    {
        public static Gastroscope GetBizModel(Database.Model.TumEndoscopy tumEndoscopy)
        {
            if (tumEndoscopy == null)
            {
                return null;
            }

            // A null CheckupJson leaves TumEndoscopy null instead of being deserialized.
            return new Gastroscope
            {
                SNO = tumEndoscopy.SNO,
                PatientNumber = tumEndoscopy.CNO,
                VisitNumber = tumEndoscopy.WNO,
                JsDate = tumEndoscopy.JsDate,
                DoctorName = tumEndoscopy.Doctor,
                TumEndoscopy = tumEndoscopy.CheckupJson == null ? null : JsonConvert.DeserializeObject<TumEndoscopy>(tumEndoscopy.CheckupJson),
            };
        }
    }
}
