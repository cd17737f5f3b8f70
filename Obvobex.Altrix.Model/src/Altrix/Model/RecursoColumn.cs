using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the columns in the business entity Recurso
	/// </summary>
	
	[Serializable]
	public enum RecursoColumn
	{		
		/// <summary>
		/// Identificador del recurso
		/// </summary>
		[EnumTextValue("IdRecurso")]
		[ColumnEnum("IdRecurso", typeof(System.String), System.Data.DbType.String, true, false, false, 20)]
		IdRecurso = 1,		
		/// <summary>
		/// Identificador de la tarea
		/// </summary>
		[EnumTextValue("IdTarea")]
		[ColumnEnum("IdTarea", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdTarea = 2,		
		/// <summary>
		/// Descripción del recurso
		/// </summary>
		[EnumTextValue("Recurso")]
		[ColumnEnum("Recurso", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
		Recurso = 3,		
		/// <summary>
		/// Identificador del tipo de recurso
		/// </summary>
		[EnumTextValue("IdTipoRecurso")]
		[ColumnEnum("IdTipoRecurso", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdTipoRecurso = 4,		
		/// <summary>
		/// Unidades debe la duración del recurso
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 5,		
		/// <summary>
		/// Tipo de recurso a emplear
		/// </summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(System.String), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadBase = 6,		
		/// <summary>
		/// Porcentaje de acabado del recurso
		/// </summary>
		[EnumTextValue("PorcentajeCompletado")]
		[ColumnEnum("PorcentajeCompletado", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		PorcentajeCompletado = 7,		
		/// <summary>
		/// Obervaciones del recurso
		/// </summary>
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(System.String), System.Data.DbType.String, false, false, true, 512)]
		Observaciones = 8,		
	}
}
