/*
 * Presents the text reading Lectura as a nullable decimal, Valor, for data binding, and adds a
 * separate untyped ValorLectura value that is not linked to Lectura.
 */
using System; 
using System.Xml.Serialization;
using System.Timers;
 using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class HistoricoParametro : HistoricoParametroBase
	{

		#region Zero argument constructor

		public HistoricoParametro() : base()
		{
		}
		#endregion

		#region UIProperties

		[Bindable(true)]		
		public Decimal? Valor
		{
			get
			{
				Decimal tmpVal;
				Decimal? retVal;
				tmpVal = 0;
				// TryParse uses the current culture, so text that does not parse, or a null
				// Lectura, yields null rather than an error.
				if (Decimal.TryParse(this.Lectura, out tmpVal))
					retVal = Convert.ToDecimal(tmpVal);
				else
					retVal = null;

				return retVal;
			}

			set
			{
				// A null Valor clears Lectura to null; otherwise the value is written back as text
				// in the current culture.
				if (value.HasValue)
					this.Lectura = value.ToString();
				else
					this.Lectura = null;
			}
		}

		/// <summary>
		/// Only stored here, with no tie to Lectura or Valor.
		/// </summary>
		object valorLectura;
		[Bindable(true), DefaultValue(null)]
		public object ValorLectura 
		{ 
			get
			{
				return this.valorLectura;
			}
			set
			{
				this.valorLectura = value; 
			}
		}
		
		#endregion

	} // end class 
} // end namespace
