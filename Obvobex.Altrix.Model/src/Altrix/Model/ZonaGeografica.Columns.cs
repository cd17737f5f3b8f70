namespace Obvobex.Altrix.Model
{
	using System;

	/// <summary>
	/// Campos de la tabla ZonaGeografica:
	/// </summary>
	[Serializable()]
	public enum ZonaGeograficaColumn 
	{
		/// <summary>
		/// Identificador único de región (emparentada con municípios) 
		/// </summary>
		[EnumTextValue("IdZonaGeografica")]
		[ColumnEnum("IdZonaGeografica", typeof(System.String), System.Data.DbType.String,true,false,false,15)]
		IdZonaGeografica= 1,
		/// <summary>
		/// ZonaGeografica 
		/// </summary>
		[EnumTextValue("ZonaGeografica")]
		[ColumnEnum("ZonaGeografica", typeof(System.String), System.Data.DbType.String,false,false,true,150)]
		ZonaGeografica= 2
	}

	/// <summary>
	/// Represents the method that will handle the event raised when an object of type <see cref="ZonaGeografica"/> is modified
	/// </summary>
	public delegate void ZonaGeograficaEventHandler(object sender, ZonaGeograficaEventArgs e);
}
