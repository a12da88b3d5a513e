/*
 * Gastric lesion sites numbered 0 to 7; Fundus is 0 and so the default.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum GastricLesionLocation
    {
        // 위저부
        Fundus,

        // 위체부
        Body,

        // 유문동
        Antral,

        // 분문부
        Cardia,

        // 소만곡
        LesserCurvature,

        // 대만곡
        GreaterCurvature,

        // 전벽
        AnteriorWall,

        // 후벽
        PosteriorWall,

        /// <summary>
        /// Six aliases add a Gastric prefix; LesserCurvature (4) and GreaterCurvature (5) have
        /// none.
        /// </summary>
        GastricFundus = Fundus,
        GastricBody = Body,
        GastricAntral = Antral,
        GastricCardia = Cardia,
        GastricAnteriorWall = AnteriorWall,
        GastricPosteriorWall = PosteriorWall,
    }
}
