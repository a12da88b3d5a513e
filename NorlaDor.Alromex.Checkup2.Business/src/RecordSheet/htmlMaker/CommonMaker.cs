using NorlaDor.Alromex.Checkup2.Business.Configuration;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorlaDor.Alromex.Checkup2.Business.RecordSheet.htmlMaker
{
    /// <summary>
    /// Common pieces of every record sheet: the document start and end with the style sheet the
    /// makers rely on, and the spans for written values, chosen options, check boxes and seals.
    /// Texts are inserted as they are, because the makers pass markup such as &amp;nbsp; in them.
    /// </summary>
    public static class CommonMaker
    {
        #region 스타일

        /// <summary>
        /// Classes used by the makers: one A4 page per form, tables with ruled cells unless
        /// no-border-table, and the spacing helpers the makers add to spans.
        /// </summary>
        private const string Style = @"
body { margin: 0; font-family: 'NanumGothic', 'Malgun Gothic', sans-serif; }
.page { width: 190mm; min-height: 270mm; margin: 0 auto; padding: 5mm; box-sizing: border-box; page-break-after: always; }
.page-head { font-size: 11px; text-align: left; }
.page-footer { font-size: 10px; margin-top: 5px; }
.title { font-size: 20px; font-weight: bold; text-align: center; margin: 10px 0; }
table { width: 100%; border-collapse: collapse; }
th, td { border: 1px solid black; padding: 2px 3px; font-weight: normal; }
th { background-color: #f2f2f2; text-align: center; }
td { text-align: left; }
.no-border-table, .no-border-table th, .no-border-table td { border: none; background-color: transparent; }
.font-small { font-size: 10px; }
.font-bold { font-weight: bold; }
.text-span { font-weight: bold; }
.item-span { display: inline-block; white-space: nowrap; }
.item-selected { border: 1px solid black; border-radius: 50%; padding: 0 3px; }
.check-box { white-space: nowrap; }
.seal { display: inline-block; width: 40px; height: 40px; vertical-align: middle; }
.seal img { width: 40px; height: 40px; }
.mr-5 { margin-right: 5px; }
.mr-20 { margin-right: 20px; }
.mr-50 { margin-right: 50px; }
.ml-10 { margin-left: 10px; }
.ml-20 { margin-left: 20px; }
.margin-rignt-zero { margin-right: 0; }
.back-color-white { background-color: white; }
.doubt-color { color: red; }
@media print { .page { margin: 0; } }
";

        #endregion

        #region 문서

        /// <summary>
        /// Start of the record sheet document, up to the opening body tag.
        /// </summary>
        public static string GetStartHtml()
        {
            return $@"<!DOCTYPE html>
<html>
<head>
<meta charset=""utf-8"" />
<style>{Style}</style>
</head>
<body>
";
        }

        /// <summary>
        /// End of the record sheet document.
        /// </summary>
        public static string GetEndHtml()
        {
            return @"
</body>
</html>";
        }

        #endregion

        #region 항목

        /// <summary>
        /// A written value, such as a name or a result. A null text gives an empty span.
        /// </summary>
        public static string GetTextSpanHtml(string text, List<string> cssNames = null)
        {
            return GetSpanHtml(text, cssNames, "text-span");
        }

        /// <summary>
        /// One option of a printed list; the chosen one is circled.
        /// </summary>
        public static string GetItemSpanHtml(bool isSelected, string text, List<string> cssNames = null)
        {
            return GetSpanHtml(text, cssNames, "item-span", isSelected ? "item-selected" : null);
        }

        /// <summary>
        /// A check box (☑ or ☐) followed by its label.
        /// </summary>
        public static string GetCheckBoxHtml(bool isChecked, string label, List<string> cssNames = null)
        {
            return GetSpanHtml($"{(isChecked ? "☑" : "☐")} {label}", cssNames, "check-box");
        }

        /// <summary>
        /// The seal of the user when isPrintStamp is set and the user has a seal image; otherwise an
        /// empty span of the same size, so the layout does not move.
        /// </summary>
        public static string GetUserSealSpanHtml(string userId, bool isPrintStamp)
        {
            var stampImg = isPrintStamp && !string.IsNullOrWhiteSpace(userId)
                ? Library.Users?.FirstOrDefault(u => u.UserId == userId)?.StampImg
                : null;
            if (stampImg == null || stampImg.Length == 0)
            {
                return @"<span class=""seal""></span>";
            }
            return $@"<span class=""seal""><img src=""data:image/jpg;base64,{Convert.ToBase64String(stampImg)}"" /></span>";
        }

        /// <summary>
        /// A span with the given base classes followed by the caller's classes.
        /// </summary>
        private static string GetSpanHtml(string text, List<string> cssNames, params string[] baseCssNames)
        {
            var classes = baseCssNames.Concat(cssNames ?? new List<string>()).Where(c => !string.IsNullOrWhiteSpace(c));
            return $@"<span class=""{string.Join(" ", classes)}"">{text}</span>";
        }

        #endregion
    }
}
