/*
 * Types ParameterizedSqlFilterBuilder on PlantillaAnaliticaColumn; each constructor only hands its
 * ignoreCase and useAnd flags to the base.
 */
namespace Obvobex.Altrix.Data.Bases {
    using Obvobex.Altrix.Model;

    [System.CLSCompliant(true)]
    public class PlantillaAnaliticaParameterBuilder : ParameterizedSqlFilterBuilder<PlantillaAnaliticaColumn> {
        #region Init

        /// <summary>
        /// With no arguments, both flags take whatever defaults the base constructor sets.
        /// </summary>
        public PlantillaAnaliticaParameterBuilder() : base() {
        }

        public PlantillaAnaliticaParameterBuilder(bool ignoreCase) :
            base(ignoreCase) {
        }

        public PlantillaAnaliticaParameterBuilder(bool ignoreCase, bool useAnd) :
            base(ignoreCase, useAnd) {
        }

        #endregion
    }
}
