#region Using Directives

using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;

#endregion

namespace Obvobex.Altrix.Model
{
	#region ConversionUnidadesColumn enum

	/// <summary>Enumera las distintas columnas de la tabla ConversionUnidades.</summary>
	/// <remarks>
	/// Use esta enumeración con los métodos Get[Tipo]Value y Set[Tipo]Value
	/// de la clase genérica BusinessObject que heredan todas las entidades y
	/// las clases de tipo BusinessBag.
	/// </remarks>
	[Serializable]
	public enum ConversionUnidadesColumn
	{
		/// <summary>Representa la columna IdUnidadOrigen de la tabla ConversionUnidades.</summary>
		/// <remarks>Tipo de datos en base de datos String(10), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdUnidadOrigen")]
		[ColumnEnum("IdUnidadOrigen", typeof(String), DbType.String, true, false, false, 10)]
		IdUnidadOrigen = 1,
		/// <summary>Representa la columna IdUnidadDestino de la tabla ConversionUnidades.</summary>
		/// <remarks>Tipo de datos en base de datos String(10), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdUnidadDestino")]
		[ColumnEnum("IdUnidadDestino", typeof(String), DbType.String, true, false, false, 10)]
		IdUnidadDestino = 2,
		/// <summary>Representa la columna FactorConversionUnidades de la tabla ConversionUnidades.</summary>
		/// <remarks>Tipo de datos en base de datos Decimal, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("FactorConversionUnidades")]
		[ColumnEnum("FactorConversionUnidades", typeof(Decimal), DbType.Decimal, false, false, false)]
		FactorConversionUnidades = 3,
	}
	#endregion

	#region ConversionUnidadesEventHandler delegate

	/// <summary>Representa el método que controlará los eventos de la entidad.</summary>
	public delegate void ConversionUnidadesEventHandler(object sender, ConversionUnidadesEventArgs e);

	#endregion
}
