/*
 * Builds record-sheet HTML from per-category makers. GetAllHtml concatenates every section between
 * a common start and end. GetHtml picks one section by CheckupDetailTypes and wraps it the same
 * way. Both pass the checkup and the stamp and masking flags to each maker unchanged.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.RecordSheet.htmlMaker


{
    public static class RecordSheetMaker
    {
        /// <summary>
        /// Sections come in a fixed order, each on its own line because the verbatim string keeps
        /// its line breaks. Unlike GetHtml, this emits both GeneralMaker and GeneralMedicaidMaker
        /// output regardless of IsLifeTurningPoint.
        /// </summary>
        public static string GetAllHtml(Checkup checkup, bool isPrintStamp, bool isRegiNumMasking)
        {
            return $@"
{CommonMaker.GetStartHtml()}
{GeneralMaker.GetHtml(checkup, isPrintStamp, isRegiNumMasking)}
{GeneralMedicaidMaker.GetHtml(checkup, isPrintStamp, isRegiNumMasking)}
{LifeStyleMaker.GetHtml(checkup, isPrintStamp, isRegiNumMasking)}
{StomachCancerMaker.GetHtml(checkup, isPrintStamp, isRegiNumMasking)}
{ColorectalCancerMaker.GetHtml(checkup, isPrintStamp, isRegiNumMasking)}
{LiverCancerMaker.GetHtml(checkup, isPrintStamp, isRegiNumMasking)}
{BreastCancerMaker.GetHtml(checkup, isPrintStamp, isRegiNumMasking)}
{CervicalCancerMaker.GetHtml(checkup, isPrintStamp, isRegiNumMasking)}
{CommonMaker.GetEndHtml()}
";
        }


        public static string GetHtml(Checkup checkup, bool isPrintStamp, CheckupDetailTypes checkupDetailTypes, bool isRegiNumMasking)
        {
            var checkupResultHtml = string.Empty;

            switch (checkupDetailTypes)
            {
                case CheckupDetailTypes.General:
                    // IsLifeTurningPoint true selects GeneralMedicaidMaker and false selects
                    // GeneralMaker, so only one general section is produced here.
                    checkupResultHtml = checkup.IsLifeTurningPoint ?
                        GeneralMedicaidMaker.GetHtml(checkup, isPrintStamp, isRegiNumMasking) :
                        GeneralMaker.GetHtml(checkup, isPrintStamp, isRegiNumMasking);
                    break;
                case CheckupDetailTypes.LifeStyle:
                    checkupResultHtml = LifeStyleMaker.GetHtml(checkup, isPrintStamp, isRegiNumMasking);
                    break;
                case CheckupDetailTypes.StomachCancer:
                    checkupResultHtml = StomachCancerMaker.GetHtml(checkup, isPrintStamp, isRegiNumMasking);
                    break;
                case CheckupDetailTypes.BreastCancer:
                    checkupResultHtml = BreastCancerMaker.GetHtml(checkup, isPrintStamp, isRegiNumMasking);
                    break;
                case CheckupDetailTypes.ColorectalCancer:
                    checkupResultHtml = ColorectalCancerMaker.GetHtml(checkup, isPrintStamp, isRegiNumMasking);
                    break;
                // Both liver types fall through to the same maker, which is called with identical
                // arguments in either case.
                case CheckupDetailTypes.LiverCancerFirst:
                case CheckupDetailTypes.LiverCancerSecond:
                    checkupResultHtml = LiverCancerMaker.GetHtml(checkup, isPrintStamp, isRegiNumMasking);
                    break;
                case CheckupDetailTypes.CervicalCancer:
                    checkupResultHtml = CervicalCancerMaker.GetHtml(checkup, isPrintStamp, isRegiNumMasking);
                    break;
                default:
                    break;
            }

            // Null or empty HTML from the maker, or any type that hits default, returns
            // string.Empty with no start or end markup. For example, LifeStyle yielding "" gives
            // "", not an empty shell. Pieces are joined without the line breaks GetAllHtml adds.
            if (!string.IsNullOrEmpty(checkupResultHtml))
            {
                return CommonMaker.GetStartHtml() + checkupResultHtml + CommonMaker.GetEndHtml();
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
