/*
 * ClaimFileInfo names a claim file with its ClaimFileCheckupType and claim version and points to a
 * ClaimFileResult. ClaimFileResult holds JObject lists under five section names.
 * ClaimFileInfoForView carries a key, a name, header names and rows for display.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    public class ClaimFileInfo
    {
        public string FullFileName { get; set; }
        public string FileName { get; set; }
        public ClaimFileCheckupType ClaimFileCheckupType { get; set; }
        public string ClaimVersion { get; set; }

        public ClaimFileResult ClaimFileResult { get; set; }
    }

    public class ClaimFileResult
    {
        /// <summary>
        /// These lists are get-only with initializers, so they are non-null from construction and
        /// can be filled with Add but not replaced.
        /// </summary>
        public List<JObject> GeneralQuestionnaire { get; } = new List<JObject>();
        public List<JObject> GeneralResult { get; } = new List<JObject>();
        public List<JObject> LifeStyle { get; } = new List<JObject>();
        public List<JObject> CancerQuestionnaire { get; } = new List<JObject>();
        public List<JObject> CancerResult { get; } = new List<JObject>();
    }

    public class ClaimFileInfoForView
    {
        public string Key { get; set; }
        public string Name { get; set; }
        public List<string> HeaderNames { get; set; }

        /// <summary>
        /// Unlike ClaimFileResult, these lists are settable and start null.
        /// </summary>
        public List<JObject> ResultWithStatement { get; set; }
    }
}
