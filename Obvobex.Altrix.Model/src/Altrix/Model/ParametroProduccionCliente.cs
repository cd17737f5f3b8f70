/*
 * Keeps a cached typed form of the raw ValorParametro string on a production parameter entity.
 * Changing the raw value or the parameter id clears the cache through ValueCalculated, and
 * clearing it nulls ValorTipado. Setting ValorTipado marks an unchanged entity as changed and
 * raises a property change notification. AxCacheKey builds a per-parameter key from the id.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	[System.CLSCompliant(true)]
	public class ParametroProduccionCliente : ParametroProduccionClienteBase
	{
		private object _valorTipado = null;
		private bool _valueCalculated = false;

		public ParametroProduccionCliente() : base() {  }
      
		[Bindable(BindableSupport.Yes)]
		public override string ValorParametro
		{
			get {
				return base.ValorParametro;
			}
			set
			{
				// Assigning the same string returns early, so the cached typed value survives.
				if (ValorParametro == value) return;
				ValueCalculated = false;
				base.ValorParametro= value;
			}
		}
		[Bindable(BindableSupport.Yes)]
		public override int IdParametroProduccion
		{
			get
			{
				return base.IdParametroProduccion;
			}
			set
			{
				// Unlike ValorParametro, there is no equality check here, so assigning even the
				// current id clears the cache.
				ValueCalculated = false;
				base.IdParametroProduccion = value;
			}
		}

		[DefaultValue(null)]
		[Bindable(BindableSupport.Yes)]
		public object ValorTipado
		{
			get
			{
				return _valorTipado;
			}
			set
			{
				// Both sides are object, so this is reference equality: a newly boxed value equal
				// to the old one still counts as a change.
				if (_valorTipado == value) return;
				_valorTipado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnPropertyChanged("ValorTipado");
			}
		}

		[Bindable(BindableSupport.No)]
		public bool ValueCalculated
		{
			get { return _valueCalculated; }
			set
			{
				_valueCalculated = value;
				// Nulling a non-null ValorTipado goes through its setter, so invalidation alone
				// can move an Unchanged entity to Changed.
				if (!_valueCalculated) ValorTipado = null;
			}
		}

		[Bindable(BindableSupport.No)]
		public string AxCacheKey
		{
			get
			{
				// For id 42 this yields "_ParametroProduccion_42".
				return "_ParametroProduccion_" + IdParametroProduccion.ToString();
			}
		}
	}
}
