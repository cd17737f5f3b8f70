/*
 * Wraps a ProcessParameter inside the ParametroArticuloBase entity so that an article parameter
 * can act as an IProcessParameter. ValorParametro and IdParametroProduccion are written to both
 * objects, while ValorTipado and ValorCalculado exist only in the wrapped ProcessParameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;


namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// This class represents the object ParametroArticulo.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ParametroArticulo : ParametroArticuloBase, IProcessParameter
	{
		/// <summary>
		/// Created in the constructor, and every getter reads from it rather than from the base
		/// class.
		/// </summary>
		private ProcessParameter processParameter = null;
		
		#region constructors
		public ParametroArticulo() : base()
		{
			processParameter = new ProcessParameter();
		}
		#endregion

		#region properties
		
		[Bindable(true)] 
		public override string ValorParametro 
		{
			get {return processParameter.ValorParametro;}
			// The chained assignment stores value in the ProcessParameter first and then in the
			// base, so both copies stay equal, but the getter returns only the ProcessParameter
			// copy.
			set {base.ValorParametro = processParameter.ValorParametro = value;}
		}

		[Bindable(true)] 
		public override int IdParametroProduccion 
		{
			get {return processParameter.IdParametroProduccion;}
			set {base.IdParametroProduccion = processParameter.IdParametroProduccion = value;}
		}

		[Bindable(true)]
		[DefaultValue(null)]		
		public object ValorTipado
		{
			get {return processParameter.ValorTipado;}
			set 
			{ 
				// For object, == compares references, so a different boxed instance of an equal
				// value still counts as a change.
				if (processParameter.ValorTipado == value) return;
				
				processParameter.ValorTipado = value;
				
				// Only an Unchanged entity becomes Changed, and any other state is left as it is.
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnPropertyChanged("ValorTipado");
			}
		}
		
		[Bindable(false)]
		public bool ValorCalculado
		{
			get {return processParameter.ValorCalculado;}
			set 
			{ 
				if (processParameter.ValorCalculado == value) return;
				
				processParameter.ValorCalculado = value;
				
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnPropertyChanged("ValorCalculado");
			}
		}
		#endregion

		#region IProcessParameter members
		
		/// <summary>
		/// Goes straight to the ProcessParameter, so unlike the ValorTipado setter it neither
		/// changes EntityState nor raises OnPropertyChanged.
		/// </summary>
		public void SetValorTipado(object data)
		{
			processParameter.SetValorTipado(data);
		}
		
		#endregion
	}
}
