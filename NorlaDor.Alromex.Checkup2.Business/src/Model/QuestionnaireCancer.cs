namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    /// <summary>
    /// TABLE_QUESTIONNAIRECANCER_ID,INT(10,0)
    /// </summary>
    public class QuestionnaireCancer
    {
        /// <summary>
        /// Cancer screening questionnaire. Nearly every answer is a CHAR(1) code held as a string,
        /// and null means the question was not answered.
        /// </summary>
        public string AnyProblemInBody { get; set; } // 증상 유무CHAR(1)
        public string Symptom { get; set; } // 증상있는경우CHAR(1)
        public string LosingWeightWithoutParticularReason { get; set; } // 원인을 알 수 없는 6개월 이내 체중 감소CHAR(1) NULL 허용
        public string LosingWeight { get; set; }// 체중 감소CHAR(1) NULL 허용

        /* 대분류: 암의 과거력
        소분류: 가족력
        키값: MedicalHistory
        */
        // MedicalHistoryStomachCancer,CHAR(1) NULL 허용
        // MedicalHistoryPersonallyStomachCancer
        public string MedicalHistoryStomachCancer { get; set; }
        /// <summary>
        /// For each cancer there is one overall flag followed by self, parent, brother, sister and
        /// children flags. Keep these five suffixes in step across all cancers.
        /// </summary>
        public string MedicalHistoryPersonallyStomachCancer { get; set; }
        public string MedicalHistoryParentStomachCancer { get; set; }
        public string MedicalHistoryBrotherStomachCancer { get; set; }
        public string MedicalHistorySisterStomachCancer { get; set; }
        public string MedicalHistoryChildrenStomachCancer { get; set; }
        public string MedicalHistoryBreastCancer { get; set; }
        public string MedicalHistoryPersonallyBreastCancer { get; set; }
        public string MedicalHistoryParentBreastCancer { get; set; }
        public string MedicalHistoryBrotherBreastCancer { get; set; }
        public string MedicalHistorySisterBreastCancer { get; set; }
        public string MedicalHistoryChildrenBreastCancer { get; set; }
        public string MedicalHistoryColonCancer { get; set; }
        public string MedicalHistoryPersonallyColonCancer { get; set; }
        public string MedicalHistoryParentColonCancer { get; set; }
        public string MedicalHistoryBrotherColonCancer { get; set; }
        public string MedicalHistorySisterColonCancer { get; set; }
        public string MedicalHistoryChildrenColonCancer { get; set; }
        public string MedicalHistoryCervicalCancer { get; set; }
        public string MedicalHistoryPersonallyCervicalCancer { get; set; }
        public string MedicalHistoryParentCervicalCancer { get; set; }
        public string MedicalHistoryBrotherCervicalCancer { get; set; }
        public string MedicalHistorySisterCervicalCancer { get; set; }
        public string MedicalHistoryChildrenCervicalCancer { get; set; }
        public string MedicalHistoryLiverCancer { get; set; }
        public string MedicalHistoryPersonallyLiverCancer { get; set; }
        public string MedicalHistoryParentLiverCancer { get; set; }
        public string MedicalHistoryBrotherLiverCancer { get; set; }
        public string MedicalHistorySisterLiverCancer { get; set; }
        public string MedicalHistoryChildrenLiverCancer { get; set; }
        public string MedicalHistoryLungCancer { get; set; }
        public string MedicalHistoryPersonallyLungCancer { get; set; }
        public string MedicalHistoryParentLungCancer { get; set; }
        public string MedicalHistoryBrotherLungCancer { get; set; }
        public string MedicalHistorySisterLungCancer { get; set; }
        public string MedicalHistoryChildrenLungCancer { get; set; }

        // MedicalHistoryEtcCancerName,NVARCHAR(100) NULL 허용
        public string MedicalHistoryEtcCancerName { get; set; }
        // 기타암CHAR(1) NULL 허용
        // MedicalHistoryPersonallyEtcCancer,CHAR(1) NULL 허용,NULL
        public string MedicalHistoryEtcCancer { get; set; }
        /// <summary>
        /// The etc-cancer flags are filled alongside MedicalHistoryEtcCancerName, which names the
        /// cancer.
        /// </summary>
        public string MedicalHistoryPersonallyEtcCancer { get; set; }
        public string MedicalHistoryParentEtcCancer { get; set; }
        public string MedicalHistoryBrotherEtcCancer { get; set; }
        public string MedicalHistorySisterEtcCancer { get; set; }
        public string MedicalHistoryChildrenEtcCancer { get; set; }

        // ExamHistoryStomachCancerUpperGastointestinography,CHAR(1) NULL 허용
        // ExamHistoryStomachCancerGastroscope,CHAR(1) NULL 허용,
        public string ExamHistoryStomachCancerUpperGastointestinography { get; set; }
        /// <summary>
        /// Past screening exams, one flag per method for each cancer.
        /// </summary>
        public string ExamHistoryStomachCancerGastroscope { get; set; }
        // ExamHistoryBreastCancerMammography,CHAR(1) NULL 허용
        public string ExamHistoryBreastCancerMammography { get; set; }
        // ExamHistoryColonCancerStoolGuaiacTest,CHAR(1) NULL 허용
        // ExamHistoryColonCancerDoubleContrastBariumEnema,CHAR(1) NULL 허용
        // ExamHistoryColonCancerColonoscopy,CHAR(1) NULL 허용
        public string ExamHistoryColonCancerStoolGuaiacTest { get; set; }
        /// <summary>
        /// Three separate methods for colon cancer. Each is its own flag, so more than one can be
        /// set.
        /// </summary>
        public string ExamHistoryColonCancerDoubleContrastBariumEnema { get; set; }
        /// <summary>
        /// Each flag is a CHAR(1) code and may be null.
        /// </summary>
        public string ExamHistoryColonCancerColonoscopy { get; set; }

        // ExamHistoryCervicalCancerCervialPapSmear,CHAR(1) NULL 허용
        public string ExamHistoryCervicalCancerCervialPapSmear { get; set; }
        // ExamHistoryLiverCancerLiverUltrasonography,CHAR(1) NULL 허용
        public string ExamHistoryLiverCancerLiverUltrasonography { get; set; }
        // ExamHistoryLungCancerChestCT,CHAR(1) NULL 허용
        public string ExamHistoryLungCancerChestCT { get; set; }

        // GastrointestinalDisease,CHAR(1) NULL 허용
        public string GastrointestinalDisease { get; set; }
        // StomachUlcer,CHAR(1) NULL 허용
        public string StomachUlcer { get; set; }
        // AtrophicGastritis,CHAR(1) NULL 허용
        public string AtrophicGastritis { get; set; }
        // IntestinalMetaplasia,CHAR(1) NULL 허용
        public string IntestinalMetaplasia { get; set; }
        // GastricPolyp,CHAR(1) NULL 허용
        public string GastricPolyp { get; set; }
        // GastrointestinalEtc,CHAR(1) NULL 허용
        public string GastrointestinalEtc { get; set; }

        // AnorectalDisease,CHAR(1) NULL 허용
        public string AnorectalDisease { get; set; }
        // ColonPolyp,CHAR(1) NULL 허용
        public string ColonPolyp { get; set; }
        // UlcerativeColitis,CHAR(1) NULL 허용
        public string UlcerativeColitis { get; set; }
        // CrohnDisease,CHAR(1) NULL 허용
        public string CrohnDisease { get; set; }
        // Haemorrhoids,CHAR(1) NULL 허용
        public string Haemorrhoids { get; set; }
        // AnorectalEtc,CHAR(1) NULL 허용
        public string AnorectalEtc { get; set; }

        // LiverDisease,CHAR(1) NULL 허용
        public string LiverDisease { get; set; }
        // HepatitisBCarrier,CHAR(1) NULL 허용
        public string HepatitisBCarrier { get; set; }
        // ChronicHepatitisB,CHAR(1) NULL 허용
        public string ChronicHepatitisB { get; set; }
        // ChronicHepatitisC,CHAR(1) NULL 허용
        public string ChronicHepatitisC { get; set; }
        // Hepatocirrhosis,CHAR(1) NULL 허용
        public string Hepatocirrhosis { get; set; }
        // LiverEtc,CHAR(1) NULL 허용
        public string LiverEtc { get; set; }

        // LungDisease,CHAR(1) NULL 허용
        public string LungDisease { get; set; }
        // ChronicObstructivePulmonaryDisease,CHAR(1) NULL 허용
        public string ChronicObstructivePulmonaryDisease { get; set; }
        // Tuberculosis,CHAR(1) NULL 허용
        public string Tuberculosis { get; set; }
        // PulmonaryNodule,CHAR(1) NULL 허용
        public string PulmonaryNodule { get; set; }
        // InterstitialLungDisease,CHAR(1) NULL 허용
        public string InterstitialLungDisease { get; set; }
        // Pneumoconiosis,CHAR(1) NULL 허용
        public string Pneumoconiosis { get; set; }
        // LungEtc,CHAR(1) NULL 허용
        public string LungEtc { get; set; }

        // MensesBegin,CHAR(1) NULL 허용
        public string MensesBegin { get; set; }
        // MensesBeginAge,NVARCHAR(10) NULL 허용
        public string MensesBeginAge { get; set; }
        // CurrentMensesStatus,CHAR(1) NULL 허용
        public string CurrentMensesStatus { get; set; }
        // MenopauseAge,NVARCHAR(10) NULL 허용
        public string MenopauseAge { get; set; }

        // HormoneMedicineForMenopause,CHAR(1) NULL 허용
        public string HormoneMedicineForMenopause { get; set; }
        // ChildbirthCount,NVARCHAR(10) NULL 허용
        public string ChildbirthCount { get; set; }
        // BreastFeeding,CHAR(1) NULL 허용
        public string BreastFeeding { get; set; }
        // BreastBenignTumor,CHAR(1) NULL 허용
        public string BreastBenignTumor { get; set; }
        // Contraceptive,CHAR(1) NULL 허용
        public string Contraceptive { get; set; }
        // ExceptWomanCancer CHAR(1) NULL 허용
        public string ExceptWomanCancer { get; set; }
    }
}
