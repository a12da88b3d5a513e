namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// Colon lesion sites numbered 0 to 9 in listing order, from TerminalIleal to Anus.
    /// </summary>
    public enum ColonLesionLocation
    {
        TerminalIleal,

        Appendix,

        Ascendens,

        HepaticFlexure,

        Transverse,

        SplenicFlexure,

        Descendens,

        Sigmoid,

        Rectum,

        Anus,

        /// <summary>
        /// Six aliases reuse sites 2 to 7, e.g. SigmoidColon equals Sigmoid (7).
        /// </summary>
        ColonAscending = Ascendens,
        HepaticCurvature = HepaticFlexure,
        TransverseColon = Transverse,
        SplenicCurvature = SplenicFlexure,
        ColonDescending = Descendens,
        SigmoidColon = Sigmoid,
    }
}
