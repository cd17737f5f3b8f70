#region Using Directives
using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a 'ParametroNodo' businessentity business object.
	/// This class is based on the 'ParametroNodo' table found within the 'altrix' SQL Server database.
	/// </summary>
	/// <remarks>
	/// Put additional business logic or custom code in this class.
	/// This class can be customized.
	/// </remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ParametroNodo : ParametroNodoBase
	{
		#region Hand Editable code
		// Add custom code here.  It will not be overwritten by the Entity Generator.

		#region Value
		/// <summary>
		/// Contains the value from the corresponding database table column
		/// <para>Column: [ValorParametro]</para>
		/// <para>Nullable: True</para>
		/// <para>Size: 4000</para>
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public override string ValorParametro {
			get{ return base.ValorParametro; }
			set { 
				// Skipping equal values keeps a reassignment of the same string from clearing the
				// cached typed value.
				if (ValorParametro == value) return;
				// The cached typed value is reset before the raw text changes, so ValorTipado
				// never holds a value derived from older text.
				ValueCalculated = false;
				base.ValorParametro = value;
			}
		}
		#endregion
		#region IdParametroProduccion
		/// <summary>
		/// Contains the value from the corresponding database table column
		/// <para>Column: [IdParametroProduccion]</para>
		/// <para>Nullable: False</para>
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public override int IdParametroProduccion
		{
			get{ return base.IdParametroProduccion; }
			set
			{
				// The typed value is reset on every assignment, even an equal one, because the
				// parameter type that drives conversion may differ.
				ValueCalculated = false;
				base.IdParametroProduccion = value;
			}
		}
		#endregion
		#region ValorTipado
		object valorTipado;
		/// <summary>
		/// Contains tha value for real type of parameter.
		/// </summary>
		[Bindable(BindableSupport.Yes), DefaultValue(null)]
		public object ValorTipado
		{
			get{ return valorTipado; }
			set
			{
				// This compares references, so a boxed number equal in value but from a different
				// box still counts as a change.
				if (valorTipado == value)
					return;
				valorTipado = value;
				// Only Unchanged moves to Changed; Added and Deleted states are kept.
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				this.OnPropertyChanged("ValorTipado");
			}
		}
		#endregion
		#region ValueCalculated
		/// <summary>
		/// Indicate if value is caclulate yet.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public bool ValueCalculated {
			get { return valueCalculated; }
			set { 
				valueCalculated = value;
				// Clearing the flag also drops the typed value, which goes through the ValorTipado
				// setter and can mark the entity Changed.
				if (!valueCalculated) this.ValorTipado = null;
			}
		}	
		bool valueCalculated = false;
		#endregion
		#region AxCacheKey
		/// <summary>
		/// Uses the <see cref="IdParametroProduccion"/> value to compose the cache key.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public string AxCacheKey { 
			// The key depends only on IdParametroProduccion, so all nodes sharing one production
			// parameter share one cache entry; for example id 12 gives "_ParametroProduccion_12".
			get {return "_ParametroProduccion_" + IdParametroProduccion.ToString();} 
		}
		#endregion
		#endregion
	}
}
