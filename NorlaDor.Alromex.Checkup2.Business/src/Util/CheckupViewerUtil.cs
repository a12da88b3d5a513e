/*
 * Builds the data a checkup viewer needs to render an examinee's questionnaire pages. GetPages
 * turns the checkup's detail types into an ordered, deduplicated list of page tags. For each tag,
 * GetHtmlVersionArray returns its version array and GetInitJsonStr returns the JSON that seeds
 * that page. Several tags share helpers: GetIsSmoking and GetIsDrinking feed the GeneralSecond
 * payload, and both liver-cancer tags go through GetInitLiverCancer.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using static NorlaDor.Alromex.Checkup2.Common.Versions;

namespace NorlaDor.Alromex.Checkup2.Business.Util {
    public static class CheckupViewerUtil {
        /// <summary>
        /// Each detail type adds its page tags, and several cancer types each add
        /// "CancerQuestionnaire", so duplicates are expected before deduplication. For example, a
        /// 2018 checkup with 일반_설문, 위암 and 대장암 collects GeneralQuestionnaire, GeneralFirst,
        /// CancerQuestionnaire, StomachCancer, CancerQuestionnaire, ColorectalCancer, which reduces
        /// to five distinct tags. Detail types without a case add nothing.
        /// </summary>
        public static List<string> GetPages( Checkup checkup ) {
            List<string> result = new List<string>();

            foreach( CheckupDetailTypes item in checkup.CheckupDetails ) {
                switch( item ) {
                    case CheckupDetailTypes.일반_설문:
                        result.Add( "GeneralQuestionnaire" );
                        result.Add( "GeneralFirst" );

                        // From 2019 on, the general questionnaire also pulls in GeneralSecond when
                        // any of the four detail flags is set. For earlier checkups, that page
                        // appears only if 생활습관평가 is itself listed.
                        if( checkup.CheckupDate.Year >= 2019 ) {
                            if( checkup.Details.LifeStyleEvaluation || checkup.Details.EarlyPsychosis || checkup.Details.MentalCheckup || checkup.Details.CognitiveImpairment ) {
                                result.Add( "GeneralSecond" );
                            }
                        }

                        break;
                    case CheckupDetailTypes.생활습관평가:
                        result.Add( "GeneralSecond" );
                        break;
                    case CheckupDetailTypes.위암:
                        result.Add( "CancerQuestionnaire" );
                        result.Add( "StomachCancer" );
                        break;
                    case CheckupDetailTypes.유방암:
                        result.Add( "CancerQuestionnaire" );
                        result.Add( "BreastCancer" );
                        break;
                    case CheckupDetailTypes.대장암:
                        result.Add( "CancerQuestionnaire" );
                        result.Add( "ColorectalCancer" );
                        break;
                    case CheckupDetailTypes.간암_전반기:
                        result.Add( "CancerQuestionnaire" );
                        result.Add( "LiverCancerFirstHalf" );
                        break;
                    case CheckupDetailTypes.간암_후반기:
                        result.Add( "CancerQuestionnaire" );
                        result.Add( "LiverCancerSecondHalf" );
                        break;
                    case CheckupDetailTypes.자궁경부암:
                        result.Add( "CancerQuestionnaire" );
                        result.Add( "CervicalCancer" );
                        break;
                }
            }

            // Removes the duplicates, so GeneralSecond appears once even when both 일반_설문 and
            // 생활습관평가 added it.
            List<string> distinctResult = result.Distinct().ToList();

            // Pages are collected and deduplicated before this check, so dropping the cover page
            // here removes it once even when several cancer screenings each added it. When the
            // occult blood exam type is 해당없음, the cancer pages themselves stay in the list and
            // the shared cancer questionnaire page is dropped unless another cancer screening
            // (stomach, breast, liver or cervical) needs it.
            if( checkup.OccultBloodExamType == CancerSharingTypes.해당없음 && !checkup.CheckupDetails.Any( x => x.In( CheckupDetailTypes.위암, CheckupDetailTypes.유방암, CheckupDetailTypes.간암_전반기, CheckupDetailTypes.간암_후반기, CheckupDetailTypes.자궁경부암 ) ) ) {
                distinctResult.Remove( "CancerQuestionnaire" );
            }

            return distinctResult;
        }

        /// <summary>
        /// Flags serialized by GetInitGeneralSecond to switch sections of the GeneralSecond page on
        /// or off.
        /// </summary>
        public class InitGeneralSecond {
            public bool IsGeneralSecond { get; set; }
            public bool IsPHQ9 { get; set; }
            public bool IsKDSQC { get; set; }
            public bool IsSmoking { get; set; }
            public bool IsDrinking { get; set; }
            public bool IsEarlyPsychosis { get; set; }
        }

        /// <summary>
        /// Flags serialized by GetInitColorectalCancer for the ColorectalCancer page.
        /// </summary>
        public class InitColorectalCancer {
            public bool IsOccultBloodExam { get; set; }
            public bool IsColonoscopy { get; set; }
            public bool IsCompleteOccultBlood { get; set; }
        }

        /// <summary>
        /// Returns a JSON array string typed as object, listing only users who are both doctors and
        /// have access, sorted by name. A user with id "d1" and name "A" becomes
        /// {"Key":"d1","Value":"d1 (A)"}.
        /// </summary>
        public static object GetUserKeyValueJson() {
            return JsonConvert.SerializeObject(
                from x in Library.Users.Where( x => x.IsDoctor && x.IsAccess ).OrderBy( x => x.Name )
                select new { Key = x.UserId, Value = x.UserId + " (" + x.Name + ")" }
            );
        }

        /// <summary>
        /// Returns null for any tag that GetPages never produces, so callers passing other tags
        /// must handle null.
        /// </summary>
        public static int[] GetHtmlVersionArray( string tag ) {
            switch( tag ) {
                case "GeneralQuestionnaire": return ViewVersion.GeneralQuestionnaire;
                case "GeneralFirst": return ViewVersion.GeneralFirst;
                case "GeneralSecond": return ViewVersion.GeneralSecond;
                case "CancerQuestionnaire": return ViewVersion.CancerQuestionnaire;
                case "StomachCancer": return ViewVersion.StomachCancer;
                case "ColorectalCancer": return ViewVersion.ColorectalCancer;
                case "LiverCancerFirstHalf": return ViewVersion.LiverCancerFirstHalf;
                case "LiverCancerSecondHalf": return ViewVersion.LiverCancerSecondHalf;
                case "BreastCancer": return ViewVersion.BreastCancer;
                case "CervicalCancer": return ViewVersion.CervicalCancer;
            }

            return null;
        }

        /// <summary>
        /// StomachCancer, BreastCancer and CervicalCancer have no case and receive an empty string,
        /// as does any unknown tag. The first two cases serialize here, while the other helpers
        /// return JSON that is already serialized.
        /// </summary>
        public static string GetInitJsonStr( SelectedExaminee selectedExaminee, string tag ) {
            switch( tag ) {
                case "GeneralQuestionnaire": return JsonConvert.SerializeObject( GetInitGeneralQuestionnaire( selectedExaminee.Checkup ) );
                case "GeneralFirst": return JsonConvert.SerializeObject( GetInitGeneralFirst( selectedExaminee.Checkup ) );
                case "GeneralSecond": return GetInitGeneralSecond( selectedExaminee );
                case "CancerQuestionnaire": return GetInitCancerQuestionnaire( selectedExaminee.Checkup );
                case "ColorectalCancer": return GetInitColorectalCancer( selectedExaminee.Checkup );
                case "LiverCancerFirstHalf": return GetInitLiverCancer( tag );
                case "LiverCancerSecondHalf": return GetInitLiverCancer( tag );
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the raw Details object, which GetInitJsonStr serializes as-is.
        /// </summary>
        public static object GetInitGeneralQuestionnaire( Checkup checkup ) {
            return checkup.Details;
        }

        public static object GetInitGeneralFirst( Checkup checkup ) {
            // WillingnessEnding carries the whole Details object, not a single field.
            return new { WillingnessEnding = checkup.Details, IsLifeTurningPoint = checkup.IsLifeTurningPoint };
        }

        /// <summary>
        /// When no questionnaire is passed in, it is loaded from the checkup's 일반 results. A
        /// missing questionnaire counts as smoking, so the section is shown. For example,
        /// SmokingMaintain "2", ElectronicSmokingMaintain "2" and a liquid answer of "1" give
        /// false.
        /// </summary>
        public static bool GetIsSmoking( Checkup checkup, GeneralQuestionnaire generalQuestionnaire = null ) {
            if( generalQuestionnaire == null ) {
                generalQuestionnaire = CheckupUtil.GetCheckupResult<GeneralQuestionnaire>( checkup, CheckupResultCategoryDetailTypes.일반 );
            }

            // 금연이 아니거나 또는 전자담배 사용 중이거나 또는 리퀴드 경험할 수 있으면
            return generalQuestionnaire == null || generalQuestionnaire.SmokingMaintain == "1" || generalQuestionnaire.ElectronicSmokingMaintain == "1" || generalQuestionnaire.LiquidElectronicCigarettesExperienceRecentMonth.In( new object[] { "2", "3", "4", "5" } );
        }

        /// <summary>
        /// Same loading rule as GetIsSmoking, and a missing questionnaire again yields true.
        /// </summary>
        public static bool GetIsDrinking( Checkup checkup, GeneralQuestionnaire generalQuestionnaire = null ) {
            if( generalQuestionnaire == null ) {
                generalQuestionnaire = CheckupUtil.GetCheckupResult<GeneralQuestionnaire>( checkup, CheckupResultCategoryDetailTypes.일반 );
            }

            if( generalQuestionnaire == null ) {
                return true;
            }

            // A DrinkingCountUnit of "4" ends the check as not drinking, without calling
            // BusinessUtil.
            if( generalQuestionnaire.DrinkingCountUnit == "4" ) {
                return false;
            }

            return BusinessUtil.IsConsultationDrinking( checkup, generalQuestionnaire );
        }

        /// <summary>
        /// Both helpers run first, and may load the questionnaire, even when the stored lifestyle
        /// answers will override their results.
        /// </summary>
        public static string GetInitGeneralSecond( SelectedExaminee selectedExaminee, GeneralQuestionnaire generalQuestionnaire = null ) {
            bool isGeneralSecond = selectedExaminee.Checkup.Details.LifeStyleEvaluation,
                 isSmoking = GetIsSmoking( selectedExaminee.Checkup, generalQuestionnaire ),
                 isDrinking = GetIsDrinking( selectedExaminee.Checkup, generalQuestionnaire );

            // Stored answers override the computed flags only when QuestionnaireLifeStyle is
            // exactly a JObject and holds the key. A missing key keeps the computed value.
            if( selectedExaminee.QuestionnaireLifeStyle != null && typeof( JObject ) == selectedExaminee.QuestionnaireLifeStyle.GetType() ) {
                JObject jLifeStyle = (JObject)selectedExaminee.QuestionnaireLifeStyle;

                if( jLifeStyle.ContainsKey( "IsSmoking" ) ) {
                    isSmoking = jLifeStyle.Value<bool>( "IsSmoking" );
                }

                if( jLifeStyle.ContainsKey( "IsDrinking" ) ) {
                    isDrinking = jLifeStyle.Value<bool>( "IsDrinking" );
                }
            }

            // Smoking and drinking are ANDed with LifeStyleEvaluation, so a stored true still
            // yields false when lifestyle evaluation is off. PHQ9, KDSQC and early psychosis come
            // straight from Details and ignore that flag.
            return JsonConvert.SerializeObject( new InitGeneralSecond {
                IsGeneralSecond = isGeneralSecond,
                IsPHQ9 = selectedExaminee.Checkup.Details.MentalCheckup,
                IsKDSQC = selectedExaminee.Checkup.Details.CognitiveImpairment,
                IsSmoking = isGeneralSecond && isSmoking,
                IsDrinking = isGeneralSecond && isDrinking,
                IsEarlyPsychosis = selectedExaminee.Checkup.Details.EarlyPsychosis,
            } );
        }

        public static string GetInitCancerQuestionnaire( Checkup checkup ) {
            // The only seed value is whether the patient's gender is 성별.여.
            return JsonConvert.SerializeObject( new { IsFemale = checkup.Patient.Gender == 성별.여 } );
        }

        public static string GetInitColorectalCancer( Checkup checkup ) {
            // IsCompleteOccultBlood is true only when OccultBloodExamType is 해당없음 and
            // ColonoscopyType is one of the two FIT values. For example, OccultBloodExamType
            // 분변_FIT_1회 gives IsOccultBloodExam true and IsCompleteOccultBlood false.
            InitColorectalCancer result = new InitColorectalCancer {
                IsOccultBloodExam = checkup.OccultBloodExamType.In( new object[] { CancerSharingTypes.분변_FIT_1회, CancerSharingTypes.분변_FIT_2회 } ),
                IsColonoscopy = checkup.ColonoscopyType.In( new object[] { CancerSharingTypes.분변_FIT_1회, CancerSharingTypes.분변_FIT_2회 } ),
                IsCompleteOccultBlood = checkup.OccultBloodExamType == CancerSharingTypes.해당없음 &&
                                        checkup.ColonoscopyType.In( new object[] { CancerSharingTypes.분변_FIT_1회, CancerSharingTypes.분변_FIT_2회 } ),
            };

            return JsonConvert.SerializeObject( result );
        }

        /// <summary>
        /// Both liver-cancer tags share one page payload that differs only in IsFirstHalf. Any
        /// other tag returns an empty string.
        /// </summary>
        public static string GetInitLiverCancer( string tag ) {
            switch( tag ) {
                case "LiverCancerFirstHalf": return JsonConvert.SerializeObject( new { IsFirstHalf = true } );
                case "LiverCancerSecondHalf": return JsonConvert.SerializeObject( new { IsFirstHalf = false } );
            }

            return string.Empty;
        }
    }
}
