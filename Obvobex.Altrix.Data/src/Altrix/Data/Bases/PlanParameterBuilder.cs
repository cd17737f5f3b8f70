namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// This class is meant to make it easier to work with the typed columns returned from the various
    /// column enum methods.  These filters do NOT filter results but rather build an SQL where clause
    /// that can be appended to a WHERE.
    /// </summary>
    [System.CLSCompliant(true)]
    public class PlanParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.PlanColumn>
    {
        /// <summary>
        /// Initialize the PlanParameterBuilder class with default values of ignoreCase=True and useAnd=True.
        /// </summary>
        public PlanParameterBuilder() : base() { }
        /// <summary>
        /// Initialize the PlanParameterBuilder class with default useAnd = True.
        /// </summary>
        /// <param name="ignoreCase"></param>
        public PlanParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
        /// <summary>
        /// Initialize the PlanParameterBuilder class.
        /// </summary>
        /// <param name="ignoreCase"></param>
        /// <param name="useAnd"></param>
        public PlanParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
    }
}
