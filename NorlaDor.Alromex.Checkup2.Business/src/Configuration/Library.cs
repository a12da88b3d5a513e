/*
 * Caches all users and all checkup advice library entries in static properties, and loads both on
 * background tasks that start the first time Library is touched. The static constructor resolves
 * the two services through DependencyResolver, so its container must be set before any Library
 * member is used. Callers that read Users must first wait on UserTask, as Meta.SetLoginUser does.
 * The Reload methods refresh a cache synchronously on the calling thread.
 */
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NorlaDor.Alromex.Checkup2.Business.Configuration
{
    public static class Library
    {
        #region 코어

        private static readonly IUserService UserService;
        private static readonly ICheckupAdviceLibraryService CheckupAdviceLibraryService;

        #endregion
        public static IEnumerable<User> Users { get; set; }
        public static IEnumerable<CheckupAdviceLibrary> CheckupAdviceLibraries { get; set; }
        #region Task 정의
        public static Task UserTask { get; set; }
        public static Task CheckupAdviceLibraryTask { get; set; }
        #endregion


        static Library()
        {
            UserService = DependencyResolver.Get<IUserService>();
            CheckupAdviceLibraryService = DependencyResolver.Get<ICheckupAdviceLibraryService>();
            Initialize();
        }

        public static void Initialize()
        {

            // The try covers only the starting of the tasks; exceptions thrown inside them surface
            // through the tasks, not through this catch.
            try
            {
                LogService.Instance.Debug("====================== Begin Library Task ======================");
                // UserTask holds the continuation, not the load itself, so waiting on it also
                // waits for the log line. GetResult rethrows a failed load's exception inside the
                // continuation, which faults UserTask too.
                UserTask = Task.Factory.StartNew(() =>
                {
                    var users = UserService.GetAllUsers();
                    Users = users;
                    return users;
                }).ContinueWith(x =>
                {
                    LogService.Instance.Debug("====================== UserTask End ======================");
                    x.GetAwaiter().GetResult();
                });
                // This continuation does not observe the load's result, so a failed load still
                // completes CheckupAdviceLibraryTask normally and leaves CheckupAdviceLibraries at
                // its previous value.
                CheckupAdviceLibraryTask = Task.Factory.StartNew(() =>
                {
                    var items = CheckupAdviceLibraryService.GetAll();
                    CheckupAdviceLibraries = items;
                    return items;
                }).ContinueWith(x =>
                {
                    LogService.Instance.Debug("====================== CheckupAdviceLibraryTask End ======================");
                });
                LogService.Instance.Debug("====================== End Library Task ======================");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        public static void ReloadUsers()
        {
            Users = UserService.GetAllUsers();
        }

        public static void ReloadCheckupAdviceLibraries()
        {
            CheckupAdviceLibraries = CheckupAdviceLibraryService.GetAll();
        }
    }
}
