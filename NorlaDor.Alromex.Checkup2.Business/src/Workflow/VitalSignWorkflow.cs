using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using VitalKey = NorlaDor.Alromex.Checkup2.Common.Constants.VitalKey;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow
{
    /// <summary>
    /// Reads a patient's vital signs through the saved mappings. A mapping ties each VitalKey
    /// (Height, Weight, ...) to a value column of the basic vitals or of a vital-sign group; the
    /// FINALE option "GROUP VITAL USE" chooses which of the two the program reads.
    /// </summary>
    public class VitalSignWorkflow : IVitalSignWorkflow
    {
        private readonly IVitalSignService _vitalSignService;
        private readonly IFOptionService _fOptionService;
        private readonly IUserSettingService _userSettingService;

        public VitalSignWorkflow()
        {
            _vitalSignService = DependencyResolver.Get<IVitalSignService>();
            _fOptionService = DependencyResolver.Get<IFOptionService>();
            _userSettingService = DependencyResolver.Get<IUserSettingService>();
        }

        public VitalSignDepts GetVitalDepts()
        {
            var finale = Constants.FOptionKeys.Finale;
            var option = _fOptionService.GetFOption(finale, finale, Constants.FOptionKeys.GroupVitalUse);

            return option?.Value == "1" ? VitalSignDepts.Group : VitalSignDepts.Basic;
        }

        /// <summary>
        /// The vital signs taken on the checkup day.
        /// </summary>
        public Task<VitalSign> GetVitalSignAsync(Checkup checkup)
        {
            return Task.Run(() => GetVitalSign(checkup.PatientNumber, checkup.CheckupDate));
        }

        /// <summary>
        /// Each value comes from the column its mapping names, in the rows of that day; of several
        /// rows the last one with a value wins. Values with no mapping in use stay null, and a day
        /// with no mapped value gives no vital sign (null).
        /// </summary>
        public VitalSign GetVitalSign(string patientNumber, DateTime measDateTime)
        {
            var isBasic = GetVitalDepts() == VitalSignDepts.Basic;
            var mappings = GetSavedVitalSignMappings(isBasic).Where(x => x.IsUse && x.Mappings != null).ToList();
            var rows = isBasic
                ? _vitalSignService.GetVitals(patientNumber, measDateTime).Select(x => new { GroupId = VitalKey.BasicVitalId, Row = (object)x })
                : _vitalSignService.GetVtgs(patientNumber, measDateTime).Select(x => new { GroupId = x.Gno, Row = (object)x });

            var values = new Dictionary<string, string>();
            foreach (var row in rows)
            {
                foreach (var mapping in mappings.Where(x => x.ID == row.GroupId).SelectMany(x => x.Mappings))
                {
                    var value = row.Row.GetType().GetProperty(mapping.Value ?? string.Empty)?.GetValue(row.Row) as string;
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        values[mapping.Key] = value.Trim();
                    }
                }
            }

            if (values.Count == 0)
            {
                return null;
            }

            string Get(string key) => values.TryGetValue(key, out var value) ? value : null;

            return new VitalSign
            {
                Height = Get(VitalKey.Height),
                Weight = Get(VitalKey.Weight),
                LeftSight = Get(VitalKey.LeftSight),
                RightSight = Get(VitalKey.RightSight),
                LeftHearing = Get(VitalKey.LeftHearing),
                RightHearing = Get(VitalKey.RightHearing),
                Waist = Get(VitalKey.Waist),
                MaxBlood = Get(VitalKey.MaxBloodPressure),
                MinBlood = Get(VitalKey.MinBloodPressure)
            };
        }

        public VitalSignGroup GetBasicVitalSign()
        {
            return WithMapping(_vitalSignService.GetBasicVitalSign(), GetSavedVitalSignMappings(true));
        }

        public IEnumerable<VitalSignGroup> GetVitalSignGroups()
        {
            var mappings = GetSavedVitalSignMappings(false);

            return _vitalSignService.GetVitalSignGroups().Select(x => WithMapping(x, mappings)).ToList();
        }

        public VitalSignGroup GetVitalSignGroup(int groupId)
        {
            return WithMapping(_vitalSignService.GetVitalSignGroup(groupId), GetSavedVitalSignMappings(false));
        }

        /// <summary>
        /// The mappings are kept as JSON in the FINALE user setting "BasicVitalSign" or
        /// "GroupVitalSign", replacing what was saved before.
        /// </summary>
        public void SaveVitalSignMapping(bool isBasic, List<VitalSignMapping> vitalSignMappings)
        {
            var key = GetMappingKey(isBasic);
            var userSetting = GetMappingSetting(key) ?? new UserSetting
            {
                UserID = Constants.FOptionKeys.Finale,
                Module = Constants.Programs.ProgramInfo.EnglishName,
                Key = key,
                Type = UserSettingTypes.JsonNotEncrypted
            };

            userSetting.Value = JsonConvert.SerializeObject(vitalSignMappings ?? new List<VitalSignMapping>());
            userSetting.ModifiedDateTime = DateTime.Now;
            _userSettingService.Save(userSetting);
        }

        /// <summary>
        /// An empty list when nothing was saved.
        /// </summary>
        public List<VitalSignMapping> GetSavedVitalSignMappings(bool isBasic)
        {
            var value = GetMappingSetting(GetMappingKey(isBasic))?.Value;

            return string.IsNullOrWhiteSpace(value)
                ? new List<VitalSignMapping>()
                : JsonConvert.DeserializeObject<List<VitalSignMapping>>(value) ?? new List<VitalSignMapping>();
        }

        private static string GetMappingKey(bool isBasic)
        {
            return isBasic ? Constants.Literals.BasicVitalSign : Constants.Literals.GroupVitalSign;
        }

        private UserSetting GetMappingSetting(string key)
        {
            return _userSettingService.GetUserSettings(Constants.Programs.ProgramInfo.EnglishName)
                .FirstOrDefault(x => x.UserID == Constants.FOptionKeys.Finale && x.Key == key);
        }

        private static VitalSignGroup WithMapping(VitalSignGroup vitalSignGroup, IEnumerable<VitalSignMapping> mappings)
        {
            if (vitalSignGroup != null)
            {
                vitalSignGroup.VitalSignMapping = mappings.FirstOrDefault(x => x.ID == vitalSignGroup.ID);
            }

            return vitalSignGroup;
        }
    }
}
