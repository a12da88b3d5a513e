/*
 * Two shapes for endoscopy data, with no member linking them. Endoscopy holds any number of typed
 * observations and a Biopsy with its own lists. Gastroscope wraps a TumEndoscopy whose fields are
 * all strings, laid out as three fixed opinion slots followed by biopsy and per-finding fields.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    public class Endoscopy
    {
        public string PatientNumber { get; set; }
        public System.DateTime ExamDate { get; set; }

        /// <summary>
        /// This list and the Biopsy below start initialized, so a new Endoscopy can be filled with
        /// Add and nested assignments without null checks; a caller can still set either one to
        /// null.
        /// </summary>
        public List<EndoscopyObservation> EndoscopeList { get; set; } = new List<EndoscopyObservation>();
        public string Recommendation { get; set; }

        public Biopsy Biopsy { get; set; } = new Biopsy();

        public string DoctorName { get; set; }
    }

    /// <summary>
    /// An Endoscopy can hold any count of these, whereas TumEndoscopy has exactly three opinion
    /// slots.
    /// </summary>
    public class EndoscopyObservation
    {
        /// <summary>
        /// Opinion is an int here, but TumEndoscopy carries opinions as strings, so moving data
        /// between the two shapes needs a conversion.
        /// </summary>
        public int Opinion { get; set; }

        public string OpinionEtcRecording { get; set; }

        public List<string> LesionLocations { get; set; } = new List<string>();
    }

    public class Biopsy
    {
        public string BiopsyNeed { get; set; }
        /// <summary>
        /// BiopsyResult is an int while BiopsyNeed and BiopsyExamCount are strings; the two lists
        /// below start empty.
        /// </summary>
        public int BiopsyResult { get; set; }
        public string BiopsyExamCount { get; set; }
        public List<string> BiopsyCancers { get; set; } = new List<string>();
        public List<string> BiopsyEtcs { get; set; } = new List<string>();
    }

    public class Gastroscope
    {
        public int SNO { get; set; }
        public string PatientNumber { get; set; }

        public int VisitNumber { get; set; }
        /// <summary>
        /// JsDate is a non-nullable DateTime (DateTime.MinValue until set), and TumEndoscopy starts
        /// null.
        /// </summary>
        public System.DateTime JsDate { get; set; }
        public string DoctorName { get; set; }
        public TumEndoscopy TumEndoscopy { get; set; }
    }

    /// <summary>
    /// Fields ending in 1, 2 and 3 form three parallel slots, each an opinion followed by eight
    /// site fields named for stomach regions. An unused slot is simply nulls, and nothing here
    /// counts how many slots are filled.
    /// </summary>
    public class TumEndoscopy
    {
        public string GastroscopeExamDate { get; set; }
        public string GastroscopeOpinion1 { get; set; }
        public string GsGastricFundus1 { get; set; }
        public string GsGastricBody1 { get; set; }
        public string GsGastricCardia1 { get; set; }
        public string GsGastricAntral1 { get; set; }
        public string GsLesserCurvature1 { get; set; }
        public string GsGreaterCurvature1 { get; set; }
        public string GsGastricAnteriorWall1 { get; set; }
        public string GsGastricPosteriorWall1 { get; set; }
        public string GastroscopeOpinion2 { get; set; }
        public string GsGastricFundus2 { get; set; }
        public string GsGastricBody2 { get; set; }
        public string GsGastricCardia2 { get; set; }
        public string GsGastricAntral2 { get; set; }
        public string GsLesserCurvature2 { get; set; }
        public string GsGreaterCurvature2 { get; set; }
        public string GsGastricAnteriorWall2 { get; set; }
        public string GsGastricPosteriorWall2 { get; set; }
        public string GastroscopeOpinion3 { get; set; }
        public string GsGastricFundus3 { get; set; }
        public string GsGastricBody3 { get; set; }
        public string GsGastricCardia3 { get; set; }
        public string GsGastricAntral3 { get; set; }
        public string GsLesserCurvature3 { get; set; }
        public string GsGreaterCurvature3 { get; set; }
        public string GsGastricAnteriorWall3 { get; set; }
        public string GsGastricPosteriorWall3 { get; set; }

        /// <summary>
        /// ModelType(ModelType.Number, "N") marks a string property as numeric for code that reads
        /// the attribute; the property itself still accepts any string.
        /// </summary>
        [ModelType(ModelType.Number, "N")]
        public string StomachBiospyNeed { get; set; }
        /// <summary>
        /// StomachBiospyResult, StomachBiospyExamCount and MatchBiopsyIdx carry no tag, unlike the
        /// need field above.
        /// </summary>
        public string StomachBiospyResult { get; set; }
        public string StomachBiospyExamCount { get; set; }
        public string MatchBiopsyIdx { get; set; }

        /// <summary>
        /// Each finding below is its own tagged string, so several can be set at once instead of a
        /// single choice.
        /// </summary>
        [ModelType(ModelType.Number, "N")]
        public string TubularAdenocarcinomaWell { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string TubularAdenocarcinomaModerately { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string TubularAdenocarcinomaPoorly { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string PapillayAdenocarcinoma { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string SignetRingCellCarcinoma { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string LowGradeGastricLymphoma { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string HighGradeGastricLymphoma { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string MucinousCarcinoma { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string AdenosquamousCarcinoma { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string SquamousCarcinoma { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string SmallCellCarcinoma { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string UndifferentiatedCarcinoma { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string NeuroendocrineTumor { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string NonEpithelialTumor { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string SbEsophagitis { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string SbEsophagealCarcinomas { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string SbEsophagealSubmucosalTumor { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string SbDuodenalUlcer { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string DuodenalCarcinoma { get; set; }
        [ModelType(ModelType.Number, "N")]
        public string DuodenalSubmucosalTumor { get; set; }

        /// <summary>
        /// This defaults to the string "2" on construction, so an unassigned instance still holds a
        /// value here, while every other field in the class starts null.
        /// </summary>
        public string GastroscopeExamPlace { get; set; } = "2";

        public string ExistingStomachCancer { get; set; }
    }
}
