/*
 * Fixes the base builder's type argument to PlantillaAnaliticaColumn; each constructor only
 * forwards its arguments to the base and adds no behavior.
 */
namespace Obvobex.Altrix.Data.Bases {
    using Obvobex.Altrix.Model;

    [System.CLSCompliant(true)]
    public class PlantillaAnaliticaFilterBuilder : SqlFilterBuilder<PlantillaAnaliticaColumn> {
        #region Init

        public PlantillaAnaliticaFilterBuilder() : base() {
        }

        public PlantillaAnaliticaFilterBuilder(bool ignoreCase) :
            base(ignoreCase) {
        }

        /// <summary>
        /// Both flags go straight to the base constructor, which decides what they do.
        /// </summary>
        public PlantillaAnaliticaFilterBuilder(bool ignoreCase, bool useAnd) :
            base(ignoreCase, useAnd) {
        }

        #endregion
    }
}
