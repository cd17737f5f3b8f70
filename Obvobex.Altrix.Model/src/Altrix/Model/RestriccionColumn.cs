using System;

namespace Obvobex.Altrix.Model
{
	#region Enum structure

	///<summary>
	/// Enumerates the column names of the <see cref="Restriccion"/> type.
	///</summary>
	public enum RestriccionColumn
	{
		/// <summary>IdRestriccion</summary>
		[System.ComponentModel.Description("")]
		IdRestriccion,
		/// <summary>Nombre</summary>
		[System.ComponentModel.Description("")]
		Nombre,
		/// <summary>Expresion</summary>
		[System.ComponentModel.Description("")]
		Expresion,
		/// <summary>Color</summary>
		[System.ComponentModel.Description("")]
		Color,
		/// <summary>Observaciones</summary>
		[System.ComponentModel.Description("")]
		Observaciones
	}//End enum

	#endregion Enum
	
} // End namespace
