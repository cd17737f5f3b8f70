#region Using Directives
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a 'ParametroMantenimiento' businessentity business object.
	/// This class is based on the 'ParametroMantenimiento' table found within the 'altrix' SQL Server database.
	/// </summary>
	/// <remarks>
	/// Put additional business logic or custom code in this class.
	/// This class can be customized.
	/// </remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ParametroMantenimiento : ParametroMantenimientoBase
	{
		#region Hand Editable code
		// Add custom code here.  It will not be overwritten by the Entity Generator.

		#region Valor
		/// <summary>
		/// Contains the value to show
		/// <para>Column: [Lectura]</para>
		/// <para>Nullable: True</para>
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public decimal? Valor
		{
			// A null, empty or non-numeric reading gives null. Parsing uses the current culture,
			// so "1,5" reads as 1.5 only where comma is the decimal separator.
			get { 
				decimal deciRes = new decimal();
				if (decimal.TryParse(Lectura, out deciRes))
					return deciRes;
				else 
					return null;
			}
			set { 
				// Text is written in the current culture too, so a round trip works only while the
				// culture stays the same.
				if (value.HasValue)
					Lectura = value.ToString();
				else 
					Lectura = null; 				
			}
		}
		#endregion

		#region ValorLectura
		/// <summary>
		/// This is not tied to Lectura; setting it leaves the reading and the entity state
		/// unchanged.
		/// </summary>
		private Object valorLectura;
		/// <summary>
		/// Contains the value to show can be stricted to parameter type
		/// <para>Column: [Lectura]</para>
		/// <para>Nullable: True</para>
		/// </summary>
		[Bindable(BindableSupport.Yes), DefaultValue(null)]
		public Object ValorLectura
		{
			get { return valorLectura; }
			set { valorLectura = value; }
		}
		#endregion

		#endregion
	}
}
