/*
 * Keeps a typed, calculated value alongside a formula parameter's raw string value. ValorTipado
 * holds the converted result and ValueCalculated marks it as current. Changing the raw value or
 * the production-parameter id marks it stale and clears it. AxCacheKey gives a key that depends
 * only on that id.
 */
using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class ParametroFormula : ParametroFormulaBase
	{
        private Object valorTipado;
        private bool valueCalculated = false;
        public ParametroFormula() : base() { }

        [Bindable(BindableSupport.Yes)]
        public override string ValorParametro
        {
            get { return base.ValorParametro; }
            set
            {
                // Assigning an equal string returns early, so the cached typed value survives; any
                // different value, including null, invalidates it.
                if (this.ValorParametro == value) return;
                this.ValueCalculated = false;
                base.ValorParametro = value;
            }
        }

        [Bindable(BindableSupport.Yes)]
        public override Int32 IdParametroProduccion
        {
            get { return base.IdParametroProduccion; }
            set
            {
                // There is no equality check here, so assigning the same id still clears the
                // cached typed value.
                this.ValueCalculated = false;
                base.IdParametroProduccion = value;
            }
        }

        [DefaultValue(null)]
        [Bindable(BindableSupport.Yes)]
        public Object ValorTipado
        {
            get { return valorTipado; }
            set
            {
                // Object == compares references, so a boxed number equal in value but held in a
                // different instance still counts as a change and reaches OnPropertyChanged.
                if (valorTipado == value) return;
                valorTipado = value;
                OnPropertyChanged("ValorTipado");
            }
        }
            
        [Bindable(BindableSupport.No)]
        public bool ValueCalculated
        {
            get { return valueCalculated; }
            set { valueCalculated = value;
                // Setting false always clears ValorTipado, which only calls OnPropertyChanged if
                // it was non-null; setting true leaves it untouched.
                if (!valueCalculated)
                    ValorTipado = null;
                }
        }


        /// <summary>
        /// For id 42 the key is "_ParametroProduccion_42".
        /// </summary>
        [Bindable(BindableSupport.No)]
        public string AxCacheKey
            { get { return "_ParametroProduccion_" + this.IdParametroProduccion.ToString(); } }

	}
}
