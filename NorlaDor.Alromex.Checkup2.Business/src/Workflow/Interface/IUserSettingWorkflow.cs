/*
 * Declares typed settings for default values, SIS, SMTP and Avocado auth, each with a save, a
 * typed get and a Str get returning a string. It also declares a per-user lookup by key, a dynamic
 * method taking a model and a checkup, and an address position check.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow.Interface
{
    public interface IUserSettingWorkflow
    {
        void SaveDefaultValue(DefaultValue defaultValue);
        UserSetting GetUserSetting(string userId, string key);
        DefaultValue GetDefaultValue();
        string GetDefaultValueStr();
        dynamic GetModelWithDefaultValueAndOrderJson(dynamic model, Checkup checkup);
        bool IsCheckupV1AddressPosExist();

        void SaveSisSetting(SisSetting sisSetting);
        SisSetting GetSisSetting();
        string GetSisSettingStr();


        void SaveSmtpSetting(SmtpSetting smtpSetting);
        SmtpSetting GetSmtpSetting();
        string GetSmtpSettingStr();

        void SaveAvocadoAuth(AvocadoAuth avocadoAuth);
        AvocadoAuth GetAvocadoAuth();
        string GetAvocadoAuthStr();

    }
}
