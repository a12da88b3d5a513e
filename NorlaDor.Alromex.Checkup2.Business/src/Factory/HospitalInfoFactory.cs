/*
 * Builds the HospitalInfo business model from a HosInfo row. It renames columns, decrypts the
 * stored registration number with AlromexDatabaseMethods.UbDecrypt, and turns numeric codes into
 * enums and booleans.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.Database;
using NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    public static class HospitalInfoFactory
    {
        public static HospitalInfo GetBizModel(HosInfo hosInfo)
        {
            // A null row yields null rather than an empty model.
            if (hosInfo == null)
            {
                return null;
            }

            // HospitalType is offset by one, so a Step of 0 becomes HospitalTypes value 1.
            // Position is cast to HospitalLocation with no offset.
            return new HospitalInfo
            {
                ID = hosInfo.YoyangNum,
                Name = hosInfo.HName,
                DirectorName = hosInfo.DpName,
                RegistrationNumber = AlromexDatabaseMethods.UbDecrypt(hosInfo.RegiNum),
                PostNumber = hosInfo.PostNum,
                Address = hosInfo.Address,
                Telephone = hosInfo.TelNo,
                IndustrialAssignedNumber = hosInfo.SjNum,
                CarAssignedNumber = hosInfo.JbNum,
                HospitalType = (HospitalTypes)(hosInfo.Step + 1),
                Location = (HospitalLocation)hosInfo.Position,
                IsCareHospital = System.Convert.ToBoolean(hosInfo.YoyangHos),
                IsFulltimePharmacist = System.Convert.ToBoolean(hosInfo.Pharmacist),
                IsVeterans = System.Convert.ToBoolean(hosInfo.BohunUse),
                HosStampImg = hosInfo.HosStampImg,
            };
        }
    }
}
