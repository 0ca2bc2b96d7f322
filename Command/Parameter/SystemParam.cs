namespace SolroRel.Parameter
{
    /// <summary>
    /// The run values that the pump dialogs show and set, in ml/min and %B.
    /// </summary>
    public static class SystemParam
    {
        public static double SystemFlowrate { get; set; }
        public static double PercentB { get; set; }
        public static double SampleFlowrate { get; set; }
    }
}
