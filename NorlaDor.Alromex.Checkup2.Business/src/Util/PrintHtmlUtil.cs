/*
 * Builds the HTML sections of a result notice for printing. GetPrintHtmls walks the parts of a
 * PrintSetValue in a fixed order, and for each part that is present it adds a PrintHtml whose body
 * comes from GetBody. GetBody builds a file path under the application startup folder, adding a
 * PageSaving subfolder if requested and a version folder chosen by GlobalUtil.GetLatestVersion
 * from the section's version array and the checkup year. It then loads that file with
 * HtmlAgilityPack and returns the inner HTML of the body element. YesValuesToStringWithComma is a
 * separate helper that joins the labels of "Y" flags.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    using HtmlAgilityPack;

    using NorlaDor.Alromex.Checkup2.Business.Model.PrintModel;
    using NorlaDor.Alromex.Checkup2.Common;
    using NorlaDor.Alromex.Checkup2.Common.Util;

    public static class PrintHtmlUtil
    {
        /// <summary>
        /// The order of the checks below sets the order of the returned list. Each Id string serves
        /// as the HTML file name and as the key in GetPrintHtmlVersionArray, so a new section needs
        /// a matching case there as well as a file in each version folder.
        /// </summary>
        public static List<PrintHtml> GetPrintHtmls(PrintSetValue printSetValue, int checkupYear, bool isPageSaving)
        {
            // An empty list is returned when no part is present.
            List<PrintHtml> printHtmls = new List<PrintHtml>();
            if (printSetValue.AddressZone != null)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "AddressZone",
                                   Body = GetBody("AddressZone", checkupYear, isPageSaving)
                               });
            }
            if (printSetValue.GeneralFirstAdvice != null)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "GeneralFirstAdvice",
                                   Body = GetBody("GeneralFirstAdvice", checkupYear, isPageSaving)
                               });
            }
            if (printSetValue.MedicaidGeneralFirstAdvice != null)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "MedicaidGeneralFirstAdvice",
                                   Body = GetBody("MedicaidGeneralFirstAdvice", checkupYear, isPageSaving)
                               });
            }
            if (printSetValue.GeneralFirstResult != null)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "GeneralFirstResult",
                                   Body = GetBody("GeneralFirstResult", checkupYear, isPageSaving)
                               });
            }
            if (printSetValue.MedicaidGeneralFirstResult != null)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "MedicaidGeneralFirstResult",
                                   Body = GetBody("MedicaidGeneralFirstResult", checkupYear, isPageSaving)
                               });
            }
            if (printSetValue.CardiovascularRisk != null)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "CardiovascularRisk",
                                   Body = GetBody("CardiovascularRisk", checkupYear, isPageSaving)
                               });
            }
            // These three notices are driven by boolean flags on the set, not by null checks on
            // model parts.
            if (printSetValue.IsPrintDepressionOvercome)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "DepressionOvercome",
                                   Body = GetBody("DepressionOvercome", checkupYear, isPageSaving)
                               });
            }
            if (printSetValue.IsPrintEarlyPsychosisPrevention)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "EarlyPsychosisPrevention",
                                   Body = GetBody("EarlyPsychosisPrevention", checkupYear, isPageSaving)
                               });
            }
            if (printSetValue.IsPrintHepatitisCNotice)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "HepatitisCNotice",
                                   Body = GetBody("HepatitisCNotice", checkupYear, isPageSaving)
                               });
            }
            if (printSetValue.LifeStyleEvaluation != null)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "LifeStyleEvaluation",
                                   Body = GetBody("LifeStyleEvaluation", checkupYear, isPageSaving)
                               });
            }
            if (printSetValue.SmokingPrescription != null)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "SmokingPrescription",
                                   Body = GetBody("SmokingPrescription", checkupYear, isPageSaving)
                               });
            }
            if (printSetValue.DrinkingPrescription != null)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "DrinkingPrescription",
                                   Body = GetBody("DrinkingPrescription", checkupYear, isPageSaving)
                               });
            }
            if (printSetValue.ExercisePrescription != null)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "ExercisePrescription",
                                   Body = GetBody("ExercisePrescription", checkupYear, isPageSaving)
                               });
            }
            if (printSetValue.NutritionPrescription != null)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "NutritionPrescription",
                                   Body = GetBody("NutritionPrescription", checkupYear, isPageSaving)
                               });
            }
            if (printSetValue.ObesityPrescription != null)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "ObesityPrescription",
                                   Body = GetBody("ObesityPrescription", checkupYear, isPageSaving)
                               });
            }
            if (printSetValue.StomachCancer != null)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "StomachCancer",
                                   Body = GetBody("StomachCancer", checkupYear, isPageSaving)
                               });
            }
            if (printSetValue.ColorectalCancer != null)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "ColorectalCancer",
                                   Body = GetBody("ColorectalCancer", checkupYear, isPageSaving)
                               });
            }
            if (printSetValue.LiverCancer != null)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "LiverCancer",
                                   Body = GetBody("LiverCancer", checkupYear, isPageSaving)
                               });
            }
            if (printSetValue.BreastCancer != null)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "BreastCancer",
                                   Body = GetBody("BreastCancer", checkupYear, isPageSaving)
                               });
            }
            if (printSetValue.CervicalCancer != null)
            {
                printHtmls.Add(new PrintHtml
                               {
                                   Id = "CervicalCancer",
                                   Body = GetBody("CervicalCancer", checkupYear, isPageSaving)
                               });
            }
            return printHtmls;
        }

        /// <summary>
        /// Returns an empty string when the version is unknown or the file has no body element.
        /// GetPrintHtmls still adds the section in that case, just with an empty Body.
        /// </summary>
        public static string GetBody(string id, int checkupYear, bool isPageSaving)
        {
            string htmlPath;



            // AddressZone has no version array, so its path has no version folder; with page
            // saving on it resolves to View\Htmls\Print\PageSaving\AddressZone.html under the
            // startup folder.
            if (id == "AddressZone")
            {
                htmlPath = Application.StartupPath + "\\View\\Htmls\\Print\\" + (isPageSaving ? "PageSaving\\" : string.Empty) + "AddressZone.html";
            }
            else
            {
                // For any other id, a version of 0 is taken as no usable version for this checkup
                // year: an error is logged and loading is skipped. An id with no case in
                // GetPrintHtmlVersionArray passes null here.
                int version = GlobalUtil.GetLatestVersion(GetPrintHtmlVersionArray(id), checkupYear);
                if (version == 0)
                {
                    LogService.Instance.Error("결과통보서 version을 알 수 없습니다.");
                    return string.Empty;
                }

                htmlPath = $"{Application.StartupPath}\\View\\Htmls\\Print\\{(isPageSaving ? "PageSaving\\" : string.Empty)}{version}\\{id}.html";
            }

            HtmlWeb web = new HtmlWeb();
            HtmlAgilityPack.HtmlDocument doc = web.Load(htmlPath);
            // The XPath matches only a body directly under a root html element; if it finds
            // nothing, an empty string is returned instead of the whole document.
            HtmlNode first = doc.DocumentNode.SelectSingleNode("/html/body");

            if (first != null)
            {
                // InnerHtml drops the body tag itself, so sections can be placed inside one host
                // page.
                return first.InnerHtml;
            }
            return string.Empty;
        }

        /// <summary>
        /// The case labels must match the Id strings used in GetPrintHtmls exactly. AddressZone has
        /// no case on purpose, because GetBody handles it before calling here.
        /// </summary>
        private static int[] GetPrintHtmlVersionArray(string id)
        {
            switch (id)
            {
                case "GeneralFirstAdvice":
                    return Versions.PrintVersion.GeneralFirstAdvice;
                case "MedicaidGeneralFirstAdvice":
                    return Versions.PrintVersion.MedicaidGeneralFirstAdvice;
                case "GeneralFirstResult":
                    return Versions.PrintVersion.GeneralFirstResult;
                case "MedicaidGeneralFirstResult":
                    return Versions.PrintVersion.MedicaidGeneralFirstResult;
                case "CardiovascularRisk":
                    return Versions.PrintVersion.CardiovascularRisk;
                case "DepressionOvercome":
                    return Versions.PrintVersion.DepressionOvercome;
                case "EarlyPsychosisPrevention":
                    return Versions.PrintVersion.EarlyPsychosisPrevention;
                case "HepatitisCNotice":
                    return Versions.PrintVersion.HepatitisCNotice;
                case "LifeStyleEvaluation":
                    return Versions.PrintVersion.LifeStyleEvaluation;
                case "SmokingPrescription":
                    return Versions.PrintVersion.SmokingPrescription;
                case "DrinkingPrescription":
                    return Versions.PrintVersion.DrinkingPrescription;
                case "ExercisePrescription":
                    return Versions.PrintVersion.ExercisePrescription;
                case "NutritionPrescription":
                    return Versions.PrintVersion.NutritionPrescription;
                case "ObesityPrescription":
                    return Versions.PrintVersion.ObesityPrescription;
                case "StomachCancer":
                    return Versions.PrintVersion.StomachCancer;
                case "ColorectalCancer":
                    return Versions.PrintVersion.ColorectalCancer;
                case "LiverCancer":
                    return Versions.PrintVersion.LiverCancer;
                case "BreastCancer":
                    return Versions.PrintVersion.BreastCancer;
                case "CervicalCancer":
                    return Versions.PrintVersion.CervicalCancer;
            }
            // Any unmatched id, including a misspelled one, returns null.
            return null;
        }

        /// <summary>
        /// The two arrays are parallel: the name at index i labels the value at index i. A length
        /// mismatch gives null rather than a partial result.
        /// </summary>
        public static string YesValuesToStringWithComma(string[] values, string[] nameOfValues)
        {
            if (values.Length != nameOfValues.Length)
            {
                return null;
            }

            List<string> strings = new List<string>();
            for (int i = 0; i < values.Length; i++)
            {
                // The test is an exact, case-sensitive match on "Y", so "y" or "Yes" is skipped.
                if (values[i] == "Y")
                {
                    strings.Add(nameOfValues[i]);
                }
            }
            // For example, values Y, N, Y with names A, B, C give "A, C". When no value is "Y",
            // the result is an empty string, not null.
            return string.Join(", ", strings.ToArray());
        }
    }
}
