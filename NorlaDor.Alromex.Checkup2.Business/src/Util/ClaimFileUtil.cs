/*
 * Turns claim files into view models for display, and writes JSON files to disk.
 * GetClaimFileInfoForViews checks the file name with AnalyzeFileName, then GetClaimFileResult
 * sorts the file's JSON records into result groups by their ITEM0 code and checkup type.
 * GetClaimFileInfoForView then joins each non-empty group to a statement form read from the
 * executable's Resources folder. Errors are shown to the user in a MessageBox and turn into null
 * returns up the chain, so callers must check for null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using NorlaDor.Alromex.Checkup2.Common.Util;
using static NorlaDor.Alromex.Checkup2.Common.Versions;
// ReSharper disable StringIndexOfIsCultureSpecific.1
// ReSharper disable SwitchStatementMissingSomeCases

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static class ClaimFileUtil
    {
        /// <summary>
        /// Each string in contents must already be JSON text, because the strings are only joined
        /// with commas between the opening and closing bracket symbols. Any existing file is
        /// overwritten, and it is written as UTF-8 without a byte-order mark.
        /// </summary>
        public static void MakeJsonFile(string filePath, IEnumerable<string> contents)
        {
            if (String.IsNullOrWhiteSpace(filePath)) throw new ArgumentNullException();

            // Path.GetDirectoryName gives null for a root path, so the ?? turns that case into an
            // InvalidOperationException.
            if (!Directory.Exists(Path.GetDirectoryName(filePath)))
                Directory.CreateDirectory(Path.GetDirectoryName(filePath) ?? throw new InvalidOperationException());

            using (var sr = new StreamWriter(filePath, false, new UTF8Encoding(false)))
            {
                sr.Write(Symbols.SquareBracketOpen + string.Join(Symbols.Comma, contents) + Symbols.SquareBracketClose);
            }
        }

        /// <summary>
        /// A missing file is ignored silently, so calling this twice is harmless.
        /// </summary>
        public static void DeleteFile(string filePath, string fileName)
        {
            var fullPath = Path.Combine(filePath, fileName);

            if (File.Exists(fullPath)) File.Delete(fullPath);
        }

        public static string GetAllText(string fullFilePathName)
        {
            // Encoding.Default is the system ANSI code page here. The claim-statement resources
            // start with a UTF-8 byte-order mark, which ReadAllText follows instead.
            return File.ReadAllText(fullFilePathName, Encoding.Default);
        }

        

        /// <summary>
        /// Every form row gets one extra column per result record, named by the record's formatted
        /// ITEM2 value. The column's value is the record's property named by that row's ITEM field.
        /// With two records, a row gains "[결과(1)] …" and "[결과(2)] …".
        /// </summary>
        private static ClaimFileInfoForView GetClaimFileInfoForView(string claimVersion
            , ClaimResultType claimResultType, List<JObject> claimFileResult)
        {
            var statements = new List<JObject>();
            var forms = GetClaimForm(claimVersion, claimResultType);
            // A null here reaches GetClaimFileInfoForViews, which removes it at the end.
            if (forms == null) return null;
            foreach (var form in forms)
            {
                for (var i = 0; i < claimFileResult.Count; i++)
                {
                    var result = claimFileResult[i];

                    // A record without ITEM2 makes the indexer return null, so ToString throws and
                    // nothing catches it here.
                    var v = result["ITEM2"].ToString();

                    // ITEM2 : 주민번호
                    v = (v.Length == 13) ? v.Insert(6, "-") : "주민번호 확인불가";
                    // Adding i + 1 to the name keeps the keys unique even when two records share
                    // the same ITEM2 value. JObject.Add would throw on a duplicate key.
                    form.Add($"[결과({i + 1})] {v}", result[form["ITEM"].ToString()]);
                }
                statements.Add(form);
            }

            var headers = new List<string>();
            // The headers come only from the first form row, so every row is assumed to have the
            // same keys. An empty form list makes statements[0] throw.
            foreach (var kvp in statements[0])
            {
                headers.Add(kvp.Key);
            }

            return new ClaimFileInfoForView
            {
                Key = claimResultType.ToString(),
                Name = TypeValue.ClaimResultTypeName[claimResultType],
                HeaderNames = headers,
                ResultWithStatement = statements
            };
        }

        /// <summary>
        /// Returns null if the file cannot be read or classified. Otherwise it returns one view per
        /// non-empty group, in a fixed order: general questionnaire, general result, lifestyle,
        /// cancer questionnaire, cancer result.
        /// </summary>
        public static List<ClaimFileInfoForView> GetClaimFileInfoForViews(string fullFilePathName)
        {
            var claimFileInfo = GetClaimFileInfo(fullFilePathName);
            if (claimFileInfo == null) return null;


            var results = new List<ClaimFileInfoForView>();

            if (claimFileInfo.ClaimFileResult.GeneralQuestionnaire.Count > 0)
                results.Add(GetClaimFileInfoForView(claimFileInfo.ClaimVersion,
                    ClaimResultType.GeneralQuestionnaire, claimFileInfo.ClaimFileResult.GeneralQuestionnaire));

            if (claimFileInfo.ClaimFileResult.GeneralResult.Count > 0)
                results.Add(GetClaimFileInfoForView(claimFileInfo.ClaimVersion,
                    ClaimResultType.GeneralResult, claimFileInfo.ClaimFileResult.GeneralResult));

            if (claimFileInfo.ClaimFileResult.LifeStyle.Count > 0)
                results.Add(GetClaimFileInfoForView(claimFileInfo.ClaimVersion,
                    ClaimResultType.LifeStyle, claimFileInfo.ClaimFileResult.LifeStyle));

            if (claimFileInfo.ClaimFileResult.CancerQuestionnaire.Count > 0)
                results.Add(GetClaimFileInfoForView(claimFileInfo.ClaimVersion,
                    ClaimResultType.CancerQuestionnaire, claimFileInfo.ClaimFileResult.CancerQuestionnaire));

            if (claimFileInfo.ClaimFileResult.CancerResult.Count > 0)
                results.Add(GetClaimFileInfoForView(claimFileInfo.ClaimVersion,
                    ClaimResultType.CancerResult, claimFileInfo.ClaimFileResult.CancerResult));

            // Drops any group whose statement form resource was missing.
            results.RemoveAll(r => r == null);
            return results;
        }

        /// <summary>
        /// Any value outside the five handled result types throws, so a new ClaimResultType needs a
        /// case here.
        /// </summary>
        private static int[] GetStatementVersionArray(ClaimResultType claimResultType)
        {
            switch (claimResultType)
            {
                case ClaimResultType.GeneralQuestionnaire:
                    return ClaimStatementVersion.GeneralQuestionnaire;
                case ClaimResultType.GeneralResult:
                    return ClaimStatementVersion.GeneralResult;
                case ClaimResultType.LifeStyle:
                    return ClaimStatementVersion.LifeStyle;
                case ClaimResultType.CancerQuestionnaire:
                    return ClaimStatementVersion.CancerQuestionnaire;
                case ClaimResultType.CancerResult:
                    return ClaimStatementVersion.CancerResult;
                default:
                    throw new ArgumentOutOfRangeException(nameof(claimResultType), claimResultType, null);
            }
        }

        private static IEnumerable<JObject> GetClaimForm(string yearStr, ClaimResultType claimResultType)
        {
            // yearStr is the claim version taken from the file name, so "21" becomes 2021. If
            // parsing fails, year stays 0 and is still passed on.
            int.TryParse("20" + yearStr, out var year);

            // GlobalUtil.GetLatestVersion picks a version from this type's version array using the
            // year, and that version names the resource subfolder.
            var latestVersion = GlobalUtil.GetLatestVersion(GetStatementVersionArray(claimResultType), year);

            // The resource path is built relative to the executable folder.
            var jsonFilePathName = Path.Combine(Application.StartupPath, "Resources", "ClaimStatement", latestVersion.ToString(), TypeValue.ClaimResultJsonFileName[claimResultType]);

            if (File.Exists(jsonFilePathName))
            {
                // The form is deserialized fresh on every call, so the columns added in
                // GetClaimFileInfoForView never build up across calls.
                return JsonConvert.DeserializeObject<List<JObject>>(GetAllText(jsonFilePathName));
            }

            MessageBox.Show($"청구양식관련 파일을 찾을 수 없습니다.\n" +
                            $@"경로: {jsonFilePathName}");
            
            return null;
        }

        /// <summary>
        /// Each step stops and returns null on failure, and the step that failed has already shown
        /// its own message.
        /// </summary>
        private static ClaimFileInfo GetClaimFileInfo(string fullFileName)
        {
            if (string.IsNullOrWhiteSpace(fullFileName)) return null;

            // A path without a separator is used whole as the file name.
            var fileName = Path.GetFileName(fullFileName);

            if (!AnalyzeFileName(fileName, out var claimFileCheckupType, out var claimVersion)) return null;

            var claimFileResult = GetClaimFileResult(fullFileName, claimFileCheckupType);

            if (claimFileResult == null) return null;

            return new ClaimFileInfo
            {
                FullFileName = fullFileName,
                FileName = fileName,
                ClaimFileCheckupType = claimFileCheckupType,
                ClaimVersion = claimVersion,
                ClaimFileResult = claimFileResult
            };
        }

        /// <summary>
        /// On success, the out values are the checkup type looked up from the file name and the
        /// claim version substring.
        /// </summary>
        private static bool AnalyzeFileName(string fileName, out ClaimFileCheckupType claimFileCheckupType
            , out string claimVersion)
        {
            // These defaults are what the caller sees whenever false is returned.
            claimFileCheckupType = ClaimFileCheckupType.InformationToBeContinue;
            claimVersion = string.Empty;

            // The pattern is anchored only at the start: 8+1+5+1+4+1+6+1+2 gives a 29-character
            // prefix, and anything after it, such as an extension, still matches.
            var regex = new Regex(@"^[a-zA-Z0-9]{8}_[a-zA-Z0-9]{5}_[a-zA-Z0-9]{4}_[0-9]{6}_[0-9]{2}");

            if (!regex.IsMatch(fileName))
            {
                MessageBox.Show(
                    @"청구파일 파일명 형식이 아닙니다." + Environment.NewLine +
                    @"청구파일명 부여규칙(29자):" +
                    @"XXXXXXXX_9999X_9999_YYMMDD_99");
                return false;
            }

            // Only codes present in TypeValue.ClaimFileCheckupTypes are accepted; any other code
            // is rejected with a message.
            var claimType = fileName.Substring(ClaimFile.CheckupTypePosition, ClaimFile.CheckupTypeLength);
            if (TypeValue.ClaimFileCheckupTypes.ContainsKey(claimType))
            {
                claimFileCheckupType = TypeValue.ClaimFileCheckupTypes[claimType];
            }
            else
            {
                MessageBox.Show("개발되지 않은 검진 유형입니다.");
                return false;
            }

            claimVersion = fileName.Substring(ClaimFile.ClaimVersionPosition, ClaimFile.ClaimVersionLength);

            return true;
        }

        /// <summary>
        /// The claim file is read as UTF-8, while statement resources go through GetAllText.
        /// </summary>
        private static ClaimFileResult GetClaimFileResult(string fullFileName, ClaimFileCheckupType claimFileCheckupType)
        {
            var fileJson = File.ReadAllText(fullFileName, Encoding.UTF8);

            JArray parsedArray;
            try
            {
                parsedArray = JArray.Parse(fileJson);
            }
            catch (Exception)
            {
                MessageBox.Show("JSON 형식의 파일이 아닙니다.");
                return null;
            }

            var claimFileResult = new ClaimFileResult();

            // The foreach cast requires every array element to be an object. Any other element
            // throws outside the try blocks.
            foreach (JObject parsedObject in parsedArray)
            {
                string item0;
                try
                {
                    // A missing ITEM0 makes the indexer return null, so ToString throws. That is
                    // caught and reported as a format error.
                    item0 = parsedObject["ITEM0"].ToString();
                }
                catch (Exception)
                {
                    MessageBox.Show("JSON 형식의 파일이 아닙니다.");
                    return null;
                }

                // For General and Preschool, codes 2, 4 and 3 go to result, questionnaire and
                // lifestyle. For Cancer, codes 2 and 4 go to result and questionnaire. An
                // unhandled code rejects the whole file, discarding records already sorted.
                switch (claimFileCheckupType)
                {
                    case ClaimFileCheckupType.General:
                    case ClaimFileCheckupType.Preschool:
                        switch (item0)
                        {
                            case "2":
                                claimFileResult.GeneralResult.Add(parsedObject);
                                break;
                            case "4":
                                claimFileResult.GeneralQuestionnaire.Add(parsedObject);
                                break;
                            case "3":
                                claimFileResult.LifeStyle.Add(parsedObject);
                                break;
                            default:
                                MessageBox.Show("개발되지 않은 검진 유형입니다.");
                                return null;
                        }
                        break;
                    case ClaimFileCheckupType.Innocent:
                    case ClaimFileCheckupType.Integration:
                        // For Innocent and Integration, only lifestyle records are kept, and every
                        // other code is skipped without a message.
                        if(item0 == "3") claimFileResult.LifeStyle.Add(parsedObject);
                        break;
                    case ClaimFileCheckupType.Cancer:
                        switch (item0)
                        {
                            case "2":
                                claimFileResult.CancerResult.Add(parsedObject);
                                break;
                            case "4":
                                claimFileResult.CancerQuestionnaire.Add(parsedObject);
                                break;
                            default:
                                MessageBox.Show("개발되지 않은 검진 유형입니다.");
                                return null;
                        }
                        break;
                    default:
                        MessageBox.Show("개발되지 않은 검진 유형입니다.");
                        return null;
                }
            }

            return claimFileResult;
        }

        #region 민원서신 관련

        /// <summary>
        /// Writes the JSON from ClaimUtil.GetDdocdocCheckupClaimResultJson into Uris.DdocdocTemp,
        /// creating the folder if needed. It returns the file path if the file exists afterwards,
        /// and an empty string otherwise.
        /// </summary>
        public static string GetDdocdocCheckupResultFilePathName(Checkup checkup, bool isUnIdentification)
        {
            var ddocdocTempPath = Uris.DdocdocTemp;
            if (!Directory.Exists(ddocdocTempPath)) Directory.CreateDirectory(ddocdocTempPath);

            // The name is made of the checkup ID and a timestamp to the second, plus _erased when
            // isUnIdentification is set. Two calls for the same checkup and flag within one second
            // write to the same file.
            var filePath = Path.Combine(ddocdocTempPath,
                $@"{checkup.ID}_{DateTime.Now:yyyyMMddHHmmss}{(isUnIdentification ? @"_erased" : string.Empty)}.json");

            // The false argument overwrites any existing file, and the encoding writes UTF-8
            // without a byte-order mark.
            using (var streamWriter = new StreamWriter(filePath, false, new UTF8Encoding(false)))
            {
                streamWriter.Write(ClaimUtil.GetDdocdocCheckupClaimResultJson(checkup, isUnIdentification));
            }

            return File.Exists(filePath) ? filePath : string.Empty;
        }
        
        #endregion
    }
}
