/*
 * Keeps a typed value and a "calculated" flag next to a formula line's raw parameter value.
 * Changing the raw value or the production parameter id clears the typed value and resets the
 * flag, so the typed value has to be worked out again. AxCacheKey builds a cache key from the
 * parameter id.
 */
using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	#region ParametroLineaFormula

  [Serializable]
	[CLSCompliant(true)]
    public class ParametroLineaFormula : ParametroLineaFormulaBase
    {
		public ParametroLineaFormula()
		{ }

		#region Override attribute Bindable

        [Bindable(BindableSupport.Yes)]
        public override string ValorParametro
        {
            get { return base.ValorParametro; }
            set
            {
                // The reset happens before the base assignment, so the typed value from the old
                // raw value is dropped.
                ValueCalculated = false;
                valorTipado = null;
                base.ValorParametro = value; 
            }
        }

        [Bindable(BindableSupport.Yes)]
        public override int IdParametroProduccion
        {
            get { return base.IdParametroProduccion; }
            set
            {
                // A different parameter makes the cached typed value and its cache key stale, so
                // both are reset.
                ValueCalculated = false;
                valorTipado = null;
                base.IdParametroProduccion = value; 
            }
        }
		#endregion

        private object valorTipado;
        private bool valueCalculated = false;
        [DefaultValue(null), Bindable(BindableSupport.Yes)]
        public object ValorTipado
        {
            get { return valorTipado; }
            set { valorTipado = value; }
        }

        [Bindable(BindableSupport.No)]
        public bool ValueCalculated
        {
            get { return valueCalculated; }
            set { valueCalculated = value; }
        }
        /// <summary>
        /// Example: id 42 gives "_ParametroProduccion_42". The key follows the current
        /// IdParametroProduccion.
        /// </summary>
        [Bindable(BindableSupport.No)]
        public string AxCacheKey { get { return "_ParametroProduccion_" + IdParametroProduccion.ToString(); } }
    }
	#endregion
}
