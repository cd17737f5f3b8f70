/*
 * Extends the parameter entity with a cached typed form of its value. ValorTipado and
 * ValueCalculated hold a converted copy of the string value, and changing either ValorParametro or
 * IdParametroProduccion clears both, so the value has to be computed again.
 */
using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class ParametroLineaOperacionOF : ParametroLineaOperacionOFBase
	{
		public ParametroLineaOperacionOF()
		{
		}

		private object valorTipado;
		private bool valueCalculated = false;

		[Bindable(BindableSupport.Yes)]
		public override string ValorParametro
		{
			get {  return base.ValorParametro;		}
			set 
			{
				// The flag and the typed value are reset before the new string is stored, so a
				// stale conversion never outlives the value it came from.
				ValueCalculated = false;
				this.valorTipado = null;
				base.ValorParametro = value;
			}
		}

		[Bindable(BindableSupport.Yes)]
		public override int IdParametroProduccion
		{
			get {  return base.IdParametroProduccion;		}
			set 
			{
				ValueCalculated = false;
				this.valorTipado = null;
				base.IdParametroProduccion = value;
			}
		}

		[Bindable(BindableSupport.Yes)]
		[DefaultValue(null)]
		public object ValorTipado
		{
			get{ return this.valorTipado;}
			set{this.valorTipado = value;}
		}



		[Bindable(BindableSupport.No)]
		public bool ValueCalculated
		{
			get {  return this.valueCalculated; }
			set { this.valueCalculated = value; }
		}

		[Bindable(BindableSupport.No)]
		public string AxCacheKey
		{
			// The key depends only on the parameter id: id 7 gives "_ParametroProduccion_7", and
			// any rows with the same id share one key.
			get { return "_ParametroProduccion_" + IdParametroProduccion.ToString(); }
		}
	}
}
