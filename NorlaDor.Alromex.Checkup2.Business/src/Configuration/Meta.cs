/*
 * Holds process-wide session state: the logged-in user, that user's hospital, the F_Option rows
 * and the newest claim version. Initialize computes the claim version at once and loads the
 * options on a background task that nothing waits on, so Options can still be null when read.
 * SetLoginUser depends on Library and blocks until Library's user task finishes before it searches
 * the cached users.
 */
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Versions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.Business.Configuration
{
    public static class Meta
    {
        private static readonly IFOptionService OptionService = DependencyResolver.Get<IFOptionService>();
        // Hospital Info
        public static HospitalInfo Hospital;
        /// <summary>
        /// 로그인 정보
        /// </summary>
        public static User LoginUser { get; private set; }

        /// <summary>
        /// F_Option 테이블 데이터
        /// </summary>
        public static IEnumerable<FOption> Options { get; private set; }

        /// <summary>
        /// 기본 청구 버전
        /// </summary>
        public static string DefaultClaimVersion { get; private set; }


        public static void Initialize()
        {
            DefaultClaimVersion = GetLatestClaimVersion();
            Task.Run(() =>
            {
                Options = OptionService.GetFOptions();
                return;
            }).ContinueWith(r =>
            {
                LogService.Instance.Debug("====================== OptionMetaTask ======================");
                if (r.IsFaulted)
                    LogService.Instance.Error(r.Exception);
            });
        }

        /// <summary>
        /// 시스템 기본 진료 버전 Max(version)
        /// </summary>
        private static string GetLatestClaimVersion()
        {
            // Reads every public static string field of ClaimVersion, parses each as yyyyMMdd and
            // returns the latest in the same format. For example, 20200101 and 20210701 give
            // 20210701. Any value in another format makes ParseExact throw.
            return Enumerable
                .Where(typeof(ClaimVersion).GetFields(BindingFlags.Static | BindingFlags.Public |
                                                      BindingFlags.FlattenHierarchy), field => field.FieldType == typeof(string))
                .Select(field => (string)field.GetValue(null))
                .ToArray()
                .Select(version => DateTime.ParseExact(version, "yyyyMMdd", null))
                .Max()
                .ToString("yyyyMMdd");
        }

        public static void ReloadOptions()
        {
            Options = OptionService.GetFOptions();
        }

        /// <summary>
        /// options에 있는 method는 복수로 조회된다. Distinct 하게 하나만 조회 하도록 Validation 수행
        /// </summary>
        public static FOption GetFOption(string userId, string sect)
        {
            // With no matching rows, Count is 0 and a new FOption is returned. If Options is null,
            // the lifted test null <= 1 is false, and the lookup falls through to GetOptionFinale,
            // which then also returns a new FOption.
            var options = Options?.Where(o => o.Sect.Equals(sect)).ToList();

            if (options?.Count <= 1)
                return options?.FirstOrDefault() ?? new FOption();

            // When several rows exist for the section, the row for userId wins; otherwise the
            // Finale default row for that section is used.
            var option = options?.FirstOrDefault(o => o.User.Equals(userId)) ?? GetOptionFinale(sect);

            return option;
        }

        public static FOption GetFOption(string sect)
        {
            var options = Options?.Where(o => o.Sect.Equals(sect)).ToList();

            if (options?.Count <= 1)
                return options?.FirstOrDefault() ?? new FOption();

            // Before SetLoginUser has run, LoginUser is null, so no user row matches and only the
            // Finale row can be returned.
            var option = options?.FirstOrDefault(o => o.User.Equals(LoginUser?.UserId)) ?? GetOptionFinale(sect);

            return option;
        }

        /// <summary>
        /// 유저의 검진실 기본 옵션 조회
        /// </summary>
        public static FOption GetOptionFinale(string sect)
        {
            // SingleOrDefault throws if more than one Finale row exists for the section.
            var option = Options?.SingleOrDefault(o => o.Room == FOptionKeys.Finale &&
                                                       o.User == FOptionKeys.Finale &&
                                                       o.Sect == sect) ?? new FOption();

            return option;
        }

        public static void SetLoginUser(string userId)
        {
            var service = DependencyResolver.Get<IHospitalInfoService>();
            LogService.Instance.Debug("======================Before UserTask Waiting======================");
            // If the background user load failed, Wait throws an AggregateException here.
            Library.UserTask.Wait();
            LogService.Instance.Debug("======================After UserTask Waiting======================");
            LoginUser = Library.Users.SingleOrDefault(u => u.UserId == userId);
            Hospital = service.Get(LoginUser?.HospitalId);

            // When no hospital comes back, the user sees a message, and both the multiple-hospital
            // flag and the update step are skipped.
            if (Hospital == null)
            {
                MessageBox.Show(Messages.Errors.NoHospitalInfo);
                return;
            }

            Hospital.IsMultipleHospital = service.GetAll().Count() > 1;

            LiveUpdateUtil.UpdateYoyangNum(Hospital.ID);
        }
    }
}
