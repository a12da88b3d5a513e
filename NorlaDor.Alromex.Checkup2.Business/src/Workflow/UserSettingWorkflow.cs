/*
 * Reads and writes this program's user settings for the fixed user FOptionKeys.Finale, always
 * through GetUserSetting or the injected service. The DefaultValue setting is stored as JSON
 * passed through StringHelper.BooleanToString, and it is passed through StringToBoolean when read
 * back. The SIS, SMTP and Avocado settings go through the shared SaveEncryptSetting, which
 * encrypts their JSON with CryptUtil. Their getters decrypt the text and then deserialize it. Each
 * save updates the matching row when one exists and otherwise inserts a new UserSetting.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Workflow
{
    using System.Linq;

    using Newtonsoft.Json;

    using NorlaDor.Alromex.Checkup2.Business.DI;
    using NorlaDor.Alromex.Checkup2.Business.Factory;
    using NorlaDor.Alromex.Checkup2.Business.Model;
    using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
    using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
    using NorlaDor.Alromex.Checkup2.Common;
    using static NorlaDor.Alromex.Checkup2.Common.Constants;
    using static NorlaDor.Alromex.Checkup2.Common.Constants.Programs;
    using NorlaDor.Alromex.Checkup2.Common.Helper;
    using NorlaDor.Alromex.Checkup2.Common.Util;

    public class UserSettingWorkflow : IUserSettingWorkflow
    {
        private readonly IUserSettingService _userSettingService;

        public UserSettingWorkflow()
        {
            // Resolved at construction, so IUserSettingService must be registered first.
            this._userSettingService = DependencyResolver.Get<IUserSettingService>();
        }

        public void SaveDefaultValue(DefaultValue defaultValue)
        {
            if (defaultValue == null)
            {
                return;
            }

            // The serialized JSON is put through BooleanToString before it is stored.
            // GetDefaultValueStr applies StringToBoolean when reading it back.
            var normalizedValue = StringHelper.BooleanToString(JsonConvert.SerializeObject(defaultValue));

            // Update-or-insert: an existing row keeps its ID and other fields, and only its Value
            // and time are replaced.
            var defaultValueSetting = this.GetUserSetting(FOptionKeys.Finale, "DefaultValue");
            if (defaultValueSetting != null)
            {
                defaultValueSetting.Value = normalizedValue;
                defaultValueSetting.ModifiedDateTime = System.DateTime.Now;
                this._userSettingService.Save(defaultValueSetting);
            }
            else
            {
                this._userSettingService.Save(new UserSetting
                                                  {
                                                      UserID = FOptionKeys.Finale,
                                                      Module = ProgramInfo.EnglishName,
                                                      Key = "DefaultValue",
                                                      Value = normalizedValue,
                                                      Type = UserSettingTypes.JsonNotEncrypted,
                                                      ModifiedDateTime = System.DateTime.Now
                                                  });
            }
        }

        private void SaveEncryptSetting(string key, object setting)
        {
            if (setting == null)
            {
                return;
            }

            // A null setting returns early, so the existing row stays as it is.
            var encryptText = CryptUtil.EncryptString(JsonConvert.SerializeObject(setting));

            var userSetting = this.GetUserSetting(FOptionKeys.Finale, key);
            if (userSetting != null)
            {
                userSetting.Value = encryptText;
                userSetting.ModifiedDateTime = System.DateTime.Now;
                this._userSettingService.Save(userSetting);
            }
            else
            {
                this._userSettingService.Save(new UserSetting
                {
                    UserID = FOptionKeys.Finale,
                    Module = ProgramInfo.EnglishName,
                    Key = key,
                    Value = encryptText,
                    Type = UserSettingTypes.JsonNotEncrypted,
                    ModifiedDateTime = System.DateTime.Now
                });
            }
        }

        /// <summary>
        /// 사용자 환경설정 조회
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="key"></param>
        public UserSetting GetUserSetting(string userId, string key)
        {
            // FirstOrDefault takes the first matching row, so duplicate rows do not throw here.
            return this._userSettingService.GetUserSettings(ProgramInfo.EnglishName).FirstOrDefault(s => s.UserID == userId && s.Key == key);
        }

        public DefaultValue GetDefaultValue()
        {
            var defaultValueStr = this.GetDefaultValueStr();

            // A missing row or blank value gives null rather than an empty DefaultValue.
            return !string.IsNullOrWhiteSpace(defaultValueStr) ? JsonConvert.DeserializeObject<DefaultValue>(defaultValueStr) : null;
        }

        /// <summary>
        /// 기본값 설정 조회
        /// </summary>
        public string GetDefaultValueStr()
        {
            var userSetting = this.GetUserSetting(FOptionKeys.Finale, "DefaultValue");
            if (userSetting == null)
            {
                return string.Empty;
            }

            var defaultValue = userSetting.Value;
            if (!string.IsNullOrEmpty(defaultValue))
            {
                // Null or empty stored values give an empty string and are never converted.
                return StringHelper.StringToBoolean(defaultValue);
            }

            return string.Empty;
        }

        public object GetModelWithDefaultValueAndOrderJson(object model, Checkup checkup)
        {
            var defaultValue = this.GetDefaultValue();

            // Without a saved DefaultValue, the model is returned unchanged.
            return defaultValue != null ? DefaultValueOrderJsonFactory.GetBizModel(defaultValue, model, checkup) : model;
        }

        public bool IsCheckupV1AddressPosExist()
        {
            // Looks in the settings of the CheckupV1 module under key "PatientAddressPos".
            // SingleOrDefault throws if more than one row matches.
            var userSetting = this._userSettingService.GetUserSettings(Literals.CheckupV1EnglishName).SingleOrDefault(s => s.UserID == FOptionKeys.Finale && s.Key == "PatientAddressPos");
            return !string.IsNullOrEmpty(userSetting?.Value);
        }

        #region SIS
        public void SaveSisSetting(SisSetting sisSetting)
        {
            this.SaveEncryptSetting("SisSetting", sisSetting);
        }

        public string GetSisSettingStr()
        {
            var userSetting = this.GetUserSetting(FOptionKeys.Finale, "SisSetting");
            // With no row, userSetting?.Value passes null to DecryptString.
            var sisSetting = CryptUtil.DecryptString(userSetting?.Value);

            // Any blank result is normalized to an empty string, so GetSisSetting can test for
            // blanks alone.
            return string.IsNullOrWhiteSpace(sisSetting) ? string.Empty : sisSetting;
        }

        public SisSetting GetSisSetting()
        {
            var resultStr = this.GetSisSettingStr();

            return !string.IsNullOrWhiteSpace(resultStr) ? JsonConvert.DeserializeObject<SisSetting>(resultStr) : null;
        }
        #endregion
        #region SMTP
        public void SaveSmtpSetting(SmtpSetting smtpSetting)
        {
            this.SaveEncryptSetting("SmtpSetting", smtpSetting);
        }

        public string GetSmtpSettingStr()
        {
            var userSetting = this.GetUserSetting(FOptionKeys.Finale, "SmtpSetting");
            var smtpSetting = CryptUtil.DecryptString(userSetting?.Value);

            return string.IsNullOrWhiteSpace(smtpSetting) ? string.Empty : smtpSetting;
        }

        public SmtpSetting GetSmtpSetting()
        {
            var resultStr = this.GetSmtpSettingStr();

            return !string.IsNullOrWhiteSpace(resultStr) ? JsonConvert.DeserializeObject<SmtpSetting>(resultStr) : null;
        }

        #endregion

        #region 보카도

        public void SaveAvocadoAuth(AvocadoAuth avocadoAuth)
        {
            this.SaveEncryptSetting("AvocadoAuth", avocadoAuth);
        }

        public string GetAvocadoAuthStr()
        {
            var userSetting = this.GetUserSetting(FOptionKeys.Finale, "AvocadoAuth");
            var avocadoAuth = CryptUtil.DecryptString(userSetting?.Value);

            return string.IsNullOrWhiteSpace(avocadoAuth) ? string.Empty : avocadoAuth;
        }

        public AvocadoAuth GetAvocadoAuth()
        {
            var resultStr = this.GetAvocadoAuthStr();

            // Unlike the SIS and SMTP getters, a missing Avocado setting gives a new empty
            // AvocadoAuth instead of null.
            return !string.IsNullOrWhiteSpace(resultStr) ? JsonConvert.DeserializeObject<AvocadoAuth>(resultStr) : new AvocadoAuth();
        }
        #endregion
    }
}
