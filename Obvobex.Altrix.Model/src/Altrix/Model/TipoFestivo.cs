namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data.SqlClient;
	using System.Xml.Serialization;

	using Obvobex.Altrix.Model.Validation;

	/// <summary>
	/// Concrete entity; its behaviour lives in TipoFestivoBase.
	/// </summary>
	[CLSCompliant(true)]	
	[Serializable()]	
	public class TipoFestivo : TipoFestivoBase
	{
	
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoFestivo"/> class.
		/// </summary>
		public TipoFestivo() : base()
		{		
		}
		#endregion Constructors
	}
}
