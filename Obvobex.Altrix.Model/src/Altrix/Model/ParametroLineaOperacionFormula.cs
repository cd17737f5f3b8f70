/*
 * Adds a cached typed value to the formula-parameter base: ValorTipado holds a converted value and
 * ValueCalculated marks it as filled, and both are set from outside. Assigning ValorParametro or
 * IdParametroProduccion clears both, so a typed value from the old inputs is not kept.
 */
using System;
using System.ComponentModel;


namespace Obvobex.Altrix.Model
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class ParametroLineaOperacionFormula : ParametroLineaOperacionFormulaBase
	{

		[Bindable( BindableSupport.Yes )] 
		public override string ValorParametro
		{
			get{ return base.ValorParametro;}
			set
			{
				// Clearing the cache before assigning through to the base leaves no window where
				// the new raw value sits beside the old typed value.
				valueCalculated = false;
				valorTipado = null;
				base.ValorParametro = value;
			}
		}

		[Bindable( BindableSupport.Yes )] 
		public override int IdParametroProduccion
		{
			get{ return base.IdParametroProduccion;}
			set
			{
				valueCalculated = false;
				valorTipado = null;
				base.IdParametroProduccion = value;
			}
		}

		private object valorTipado;

		[DefaultValue( (string)null )]
		[Bindable( BindableSupport.Yes )] 
		public object ValorTipado
		{
			get{ return valorTipado;}
			set
			{
				valorTipado = value;
			}
		}

		[Bindable( BindableSupport.No )] 
		public bool ValueCalculated
		{
			get{ return valueCalculated;}
			set
			{
				valueCalculated = value;
			}
		}

		private bool valueCalculated = false;

		[Bindable( BindableSupport.No )] 
		public string AxCacheKey
		{
			get
			{ 
				// For example, with IdParametroProduccion 5 the key is "_ParametroProduccion_5".
				return "_ParametroProduccion_" + this.IdParametroProduccion.ToString();
			}
		}
	}
}
