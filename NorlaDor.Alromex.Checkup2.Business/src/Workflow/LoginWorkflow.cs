/*
 * Authenticates users against stored accounts, keeps a failed-password counter per account, and
 * writes an access log row for every login attempt. A machine counts as authenticated when one of
 * its local IPv4 addresses matches at least one registered PC. The same address selection decides
 * which IP each log row records.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow
{
    public class LoginWorkflow : ILoginWorkflow
    {
        private readonly IPatientInfoLogAccessService _patientInfoLogAccessService;
        private readonly IPcService _pcService;
        private readonly IUserService _userService;

        public LoginWorkflow(IUserService userService, IPcService pcService,
            IPatientInfoLogAccessService patientInfoLogAccessService)
        {
            _userService = userService;
            _pcService = pcService;
            _patientInfoLogAccessService = patientInfoLogAccessService;
        }

        public PatientInfoLogAccess GetLatestSuccessPatientInfoLogAccessByProgramAndIp(string programName, string ip)
        {
            return _patientInfoLogAccessService.GetLatestSuccessPatientInfoLogAccessByProgramAndIp(programName, ip);
        }

        /// <summary>
        /// Each row is stamped with the local clock at insert time, not the moment the attempt
        /// began.
        /// </summary>
        public void InsertLoginLog(string programName, string userId, string pcIp, bool isSuccess)
        {
            InsertPatientInfoLogAccess(new PatientInfoLogAccess
            {
                ProgramName = programName,
                UserId = userId,
                PcIp = pcIp,
                AccessDateTime = System.DateTime.Now,
                IsSuccess = isSuccess
            });
        }

        #region Authentication

        public bool IsExistAuthentication()
        {
            return GetAuthenticatedIp() != null;
        }

        /// <summary>
        ///     해당 PC에 인증된 IP가 있는지 여부
        /// </summary>
        /// <returns>IP - 있는경우, NULL - 인증된 IP가 없는 경우</returns>
        public string GetAuthenticatedIp()
        {
            // Only Ethernet, wireless and gigabit Ethernet interfaces are considered;
            // FirstOrDefault stops at the first address whose PC lookup returns any rows, so later
            // addresses are not queried.
            return GlobalUtil
                .GetAllLocalIpV4List(System.Net.NetworkInformation.NetworkInterfaceType.Ethernet,
                    System.Net.NetworkInformation.NetworkInterfaceType.Wireless80211,
                    System.Net.NetworkInformation.NetworkInterfaceType.GigabitEthernet)
                .FirstOrDefault(x => GetPcsByIpAddress(x).Any());
        }

        #endregion



        /// <summary>
        /// The checks run in a fixed order: unknown user, no access, locked, wrong password.
        /// Because the lock check comes before the password check, a counter that has reached 5
        /// blocks even a correct password. For example, with the counter at 4, a wrong password
        /// stores 5, and the next call returns PasswordsExceedMaximum.
        /// </summary>
        public LoginResultTypes Login(string userId, string password)
        {
            var isSuccess = false;
            try
            {
                var user = _userService.Get(userId);
                if (user == null)
                {
                    return LoginResultTypes.InvalidUser;
                }

                if (user.IsAccess == false)
                {
                    return LoginResultTypes.NoPermissions;
                }

                if (user.PwdInvalid >= 5)
                {
                    return LoginResultTypes.PasswordsExceedMaximum;
                }

                // A wrong password reports InvalidUser, the same result as an unknown id, but it
                // also persists the incremented counter.
                if (user.Password != password)
                {
                    user.PwdInvalid++;
                    _userService.PwdInvalid(user);
                    return LoginResultTypes.InvalidUser;
                }

                // A success resets the stored counter to zero so earlier failures no longer count
                // toward the lock.
                isSuccess = true;
                user.PwdInvalid = 0;
                _userService.PwdInvalid(user);
                return LoginResultTypes.Success;
            }
            finally
            {
                // The finally block runs on every return and on exceptions, so each attempt is
                // logged; isSuccess stays false unless the success path was reached.
                var localIpV4List = GlobalUtil
                    .GetAllLocalIpV4List(System.Net.NetworkInformation.NetworkInterfaceType.Ethernet,
                        System.Net.NetworkInformation.NetworkInterfaceType.Wireless80211,
                        System.Net.NetworkInformation.NetworkInterfaceType.GigabitEthernet).ToList();

                var localIp = localIpV4List.FirstOrDefault(x => GetPcsByIpAddress(x).Any());

                // When no local address matches a registered PC, the first local address found is
                // logged instead.
                if (string.IsNullOrEmpty(localIp))
                {
                    localIp = localIpV4List.First();
                }

                InsertLoginLog(Programs.ProgramInfo.EnglishName, userId, localIp, isSuccess);
            }
        }

        private void InsertPatientInfoLogAccess(PatientInfoLogAccess patientInfoLogAccess)
        {
            _patientInfoLogAccessService.Insert(patientInfoLogAccess);
        }

        private IEnumerable<Pc> GetPcsByIpAddress(string ip)
        {
            return _pcService.GetPcsByIpAddress(ip);
        }
    }
}
