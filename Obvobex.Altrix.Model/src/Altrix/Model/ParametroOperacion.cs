/*
 * Wraps a ProcessParameter, created in the constructor, as the single store for the typed value,
 * the calculated flag and the id and raw value reads. Setters of the id and raw value also write
 * to the base entity. ValorTipado and ValorCalculado exist only in the wrapped object, so their
 * setters handle change tracking themselves. ValueCalculated is a local flag, and clearing it
 * resets the typed value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the 'ParametroOperacion' table. 
	/// </summary>
	[CLSCompliant(true)]
	[Serializable()]	
	public class ParametroOperacion :  ParametroOperacionBase, IIProcessParameter<ProcessParameter>, IProcessParameter
	{
		/// <summary>
		/// Held only here, separate from ValorCalculado in the wrapped parameter.
		/// </summary>
		private bool valueCalculated = false;
		private ProcessParameter processParameter = null;
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroOperacion"/> class.
		/// </summary>
		public ParametroOperacion()
		{
			processParameter = new ProcessParameter();
		}
		
		//Datatype - string
		[Bindable(BindableSupport.Yes)]
		public override System.String ValorParametro
		{
			get{ return processParameter.ValorParametro; }
			set
			{	
				// The wrapped parameter is set first and the same value then goes to the base
				// setter, keeping both copies equal.
				base.ValorParametro = processParameter.ValorParametro = value;
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		public override System.Int32 IdParametroProduccion
		{
			get{ return processParameter.IdParametroProduccion; }
			set
			{	
				base.IdParametroProduccion = processParameter.IdParametroProduccion = value;
			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[DefaultValue(null)]
		public object ValorTipado
		{
			get{ return processParameter.ValorTipado; }
			set
			{
				// Both sides are object, so == compares references: a new boxed 5 replacing an old
				// boxed 5 still counts as a change.
				if (processParameter.ValorTipado == value) return;
				
				processParameter.ValorTipado = value;
				// Only Unchanged becomes Changed; Added or other states are kept.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("ValorTipado");

			}
		}
		
		//Bit
		[Bindable(BindableSupport.No)]
		[DefaultValue(null)]
		public bool ValorCalculado
		{
			get{ return processParameter.ValorCalculado; }
			set
			{
				if (processParameter.ValorCalculado == value) return;
				
				processParameter.ValorCalculado = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("ValorCalculado");

			}
		}
		
		[Bindable(BindableSupport.No)]
		public bool ValueCalculated
		{
			get{ return this.valueCalculated; }
			set
			{
				this.valueCalculated = value;
				
				// Goes through the ValorTipado setter, so a non-null value also marks the entity
				// Changed.
				if (!this.valueCalculated)
					this.ValorTipado = null;
			}
		}
		
		[Bindable(BindableSupport.No)]
		public string AxCacheKey
		{
			// For IdParametroProduccion 42 this yields "_ParametroProduccion_42".
			get { return "_ParametroProduccion_" + this.IdParametroProduccion; }
		}
		
		/// <summary>
		/// Sets typed value.
		/// </summary>
		/// <param name="data">The data.</param>
		public void SetValorTipado(Object data)
		{
			// Bypasses the ValorTipado setter, so no state change or PropertyChanged is raised.
			processParameter.SetValorTipado(data);
		}
		
		/// <summary>
		/// Gets the parameter.
		/// </summary>
		/// <value>The parameter.</value>
		public ProcessParameter Parameter
		{
			get { return processParameter; }
		}
	}
}
