/*
 * Brings the database up to date by running SQL scripts embedded as resources, chosen by the
 * active provider (PostgreSql or Sybase). Scripts are named with a numeric sequence prefix
 * followed by ChangeSchema or FillTable. For each kind, the last executed file name is stored in
 * the ModuleSetting table. Pending scripts of both kinds run interleaved in ascending sequence
 * order. Each script that finishes is recorded, so a later run resumes after it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using NorlaDor.Alromex.Checkup2.Database.Database;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow
{
    public class ModuleSettingWorkflow : IModuleSettingWorkflow
    {
        /// <summary>
        /// These names are the highest bundled sequence for each kind; files numbered above them
        /// are ignored even if embedded.
        /// </summary>
        private static readonly Query Query = new Query
        {
            ChangeSchema = "56-ChangeSchema.sql"
            , FillTable = "55-FillTable.sql"
        };

        private readonly IModuleSettingService _moduleSettingService;

        public ModuleSettingWorkflow()
        {
            _moduleSettingService = DependencyResolver.Get<IModuleSettingService>();
        }

        /// <summary>
        /// Returns whatever ChangeSchemaAndFillTable returns; exceptions are logged and then
        /// rethrown to the caller.
        /// </summary>
        public ToolExecutionResultTypes ExecuteTool()
        {
            try
            {
                var executeQueryResult = ChangeSchemaAndFillTable();
                return executeQueryResult != ToolExecutionResultTypes.Success ? executeQueryResult : ToolExecutionResultTypes.Success;
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                throw;
            }
        }

        public ToolExecutionResultTypes ChangeSchemaAndFillTable()
        {
            try
            {
                // When nothing has been recorded yet, a "0-" name is used, so every file with a
                // sequence above 0 counts as pending.
                var lastChangeSchemaQueryFile = _moduleSettingService.GetLastModuleSetting(Literals.Finale
                    , Programs.ProgramInfo.EnglishName, Literals.ChangeSchemaType)?.Value ?? $"0-{Literals.ChangeSchema}.sql";

                LogService.Instance.Info($"Last Executed ChangeSchema Query File : {lastChangeSchemaQueryFile}");

                var lastFillTableQueryFile = _moduleSettingService.GetLastModuleSetting(Literals.Finale
                    , Programs.ProgramInfo.EnglishName, Literals.FillTableType)?.Value ?? $"0-{Literals.FillTable}.sql";

                LogService.Instance.Info($"Last Executed FillTable Query File : {lastFillTableQueryFile}");

                // Example: last schema 54 and last fill 53 give schema 55, 56 and fill 54, 55, run
                // as 54 fill, 55 schema, 55 fill, 56 schema. On equal prefixes the stable OrderBy
                // keeps schema files first.
                var fileNames = GetChangeSchemaQueryFiles()
                    .Where(file => CompareQueryFileSequence(file, lastChangeSchemaQueryFile) > 0)
                    .Concat(GetFillTableQueryFiles()
                        .Where(file => CompareQueryFileSequence(file, lastFillTableQueryFile) > 0))
                    .OrderBy(x => Convert.ToDouble(x.Substring(0, x.IndexOf(Characters.Dash))));

                foreach (var fileName in fileNames)
                {
                    // The resource name is the namespace path, then the provider folder, then the
                    // file name; a missing resource aborts the whole run with an exception.
                    var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(
                        $@"NorlaDor.Alromex.Checkup2.Business.Resources.Query.{(ConnectionStringFactory.UsingPostgreSql ? "PostgreSql" : "Sybase")}.{fileName}");
                    if (stream == null)
                    {
                        throw new FileNotFoundException("파일이 존재하지 않습니다.", fileName);
                    }

                    var streamReader = new StreamReader(stream);
                    var query = streamReader.ReadToEnd();

                    LogService.Instance.Info($@"Ready to run this query file : {fileName}");

                    if (string.IsNullOrEmpty(query) == false)
                    {
                        if (fileName.Contains(Literals.ChangeSchema))
                        {
                            // A result of 0 stops the run with NoChanged, and a negative result
                            // stops it with Failure; in both cases the file is not recorded, so it
                            // will be retried next time.
                            var result = _moduleSettingService.ExecuteQuery(query);
                            if (result == 0)
                            {
                                LogService.Instance.Info($"{TypeValue.ToolExecutionResultNames[ToolExecutionResultTypes.NoChanged]} - {fileName}");
                                return ToolExecutionResultTypes.NoChanged;
                            }

                            if (result < 0)
                            {
                                LogService.Instance.Info($"{TypeValue.ToolExecutionResultNames[ToolExecutionResultTypes.Failure]} - {fileName}");
                                return ToolExecutionResultTypes.Failure;
                            }
                        }

                        if (fileName.Contains(Literals.FillTable))
                        {
                            // A failed fill transaction stops the run only if the ModuleSetting
                            // table already exists; otherwise execution continues to the next
                            // file.
                            if (_moduleSettingService.ExecuteQueryTransaction(query) == false)
                            {
                                if (_moduleSettingService.GetSysTable("ModuleSetting") != null)
                                {
                                    LogService.Instance.Info($"{TypeValue.ToolExecutionResultNames[ToolExecutionResultTypes.FailureTransaction]} - {fileName}");
                                    return ToolExecutionResultTypes.FailureTransaction;
                                }
                            }
                        }
                    }

                    // Recording is skipped until the ModuleSetting table exists, so scripts run
                    // before it is created are not stored. Empty scripts are still recorded as
                    // executed.
                    if (_moduleSettingService.GetSysTable("ModuleSetting") != null)
                    {
                        _moduleSettingService.Insert(new ModuleSetting
                        {
                            UserID = Literals.Finale,
                            Module = Programs.ProgramInfo.EnglishName,
                            Type = fileName.Contains(Literals.ChangeSchema)
                                ? Literals.ChangeSchemaType
                                : Literals.FillTableType,
                            Value = fileName, // 마지막 실행 된 쿼리 파일명
                            ModifiedDateTime = DateTime.Now
                        });
                    }
                }

                return ToolExecutionResultTypes.Success;
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                throw;
            }
        }

        #region 공통 로직

        /// <summary>
        /// Keeps only exact names such as "12-ChangeSchema.sql" or "12.5-ChangeSchema.sql" whose
        /// sequence does not exceed the bundled limit, and orders them numerically.
        /// </summary>
        public static IEnumerable<string> GetChangeSchemaQueryFiles()
        {
            var changeSchemaQueryFilePattern = @"^[0-9]+(\.[0-9]+)?-ChangeSchema\.sql$";
            var changeSchemaQueryFile = Query.ChangeSchema;
            return GetQueryFiles()
                .Where(x => Regex.IsMatch(x, changeSchemaQueryFilePattern)
                            && CompareQueryFileSequence(x, changeSchemaQueryFile) <= 0)
                .OrderBy(x => Convert.ToDouble(x.Substring(0, x.IndexOf('-'))));
        }

        /// <summary>
        /// Applies the same rules as the ChangeSchema listing, but for FillTable scripts and their
        /// own bundled limit.
        /// </summary>
        public static IEnumerable<string> GetFillTableQueryFiles()
        {
            var fillTableQueryFilePattern = @"^[0-9]+(\.[0-9]+)?-FillTable\.sql$";
            var fillTableQueryFile = Query.FillTable;
            return GetQueryFiles()
                .Where(x => Regex.IsMatch(x, fillTableQueryFilePattern)
                            && CompareQueryFileSequence(x, fillTableQueryFile) <= 0)
                .OrderBy(x => Convert.ToDouble(x.Substring(0, x.IndexOf('-'))));
        }

        /// <summary>
        /// Takes every manifest resource whose name contains the current provider folder and
        /// ".sql", and cuts out the trailing sequence-and-name part, for example
        /// "55-FillTable.sql".
        /// </summary>
        private static IEnumerable<string> GetQueryFiles()
        {
            var queryResourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames()
                .Where(x => x.Contains(ConnectionStringFactory.UsingPostgreSql ? "PostgreSql" : "Sybase")
                            && x.Contains(".sql")).ToList();

            var execQueryFileNames = new List<string>();

            foreach (var filePath in queryResourceNames)
            {
                execQueryFileNames.AddRange(Regex.Matches(filePath, @"[0-9]+(\.[0-9]+)?-.*.sql$")
                    .Cast<Match>()
                    .Select(m => m.Value));
            }

            return execQueryFileNames;
        }

        /// <summary>
        /// Compares only the numeric part before the first separator, as doubles, so "10-x.sql"
        /// sorts after "9-x.sql" and "10.5" after "10". The prefix must parse as a number.
        /// </summary>
        public static int CompareQueryFileSequence(string target, string source, char separator = '-')
        {
            var targetSplitValues = target.Split(separator);
            var sourceSplitValues = source.Split(separator);
            return Convert.ToDouble(targetSplitValues[0]).CompareTo(Convert.ToDouble(sourceSplitValues[0]));
        }

        #endregion
    }
}
