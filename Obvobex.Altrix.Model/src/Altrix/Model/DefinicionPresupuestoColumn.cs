/*
 * Enumerates the nine columns of the DefinicionPresupuesto record, numbered 1 to 9. Each has a
 * text name equal to the member name and ColumnEnum metadata of column name, CLR type, DbType,
 * three flags and, for strings, a length.
 */
using System;
using System.Data;
namespace Obvobex.Altrix.Model
{
    #region DefinicionPresupuestoColumn
    
    #region Enumerations
    
    [Serializable]
    public enum DefinicionPresupuestoColumn
    {
    	/// <summary>
    	/// IdDefinicionPresupuesto is the only member with the first flag true.
    	/// </summary>
    	[EnumTextValue("IdDefinicionPresupuesto")]
    	[ColumnEnum("IdDefinicionPresupuesto", typeof(Int64), DbType.Int64, true, false, false)]
    	IdDefinicionPresupuesto = 1,
    	
    	[EnumTextValue("Nombre")]
    	[ColumnEnum("Nombre", typeof(String), DbType.String, false, false, false, 75)]
    	Nombre = 2,
    	
    	/// <summary>
    	/// DescripcionDefPresupuesto is the only member whose third flag is true. Nombre, capped at
    	/// 75 characters, and the two short string codes have it false.
    	/// </summary>
    	[EnumTextValue("DescripcionDefPresupuesto")]
    	[ColumnEnum("DescripcionDefPresupuesto", typeof(String), DbType.String, false, false, true, 255)]
    	DescripcionDefPresupuesto = 3,
    	
    	[EnumTextValue("PeriodoRecurrencia")]
    	[ColumnEnum("PeriodoRecurrencia", typeof(int), DbType.Int32, false, false, false)]
    	PeriodoRecurrencia = 4,
    	
    	/// <summary>
    	/// TipoDocumento holds at most 2 characters and TipoItemEstimable at most 20.
    	/// </summary>
    	[EnumTextValue("TipoDocumento")]
    	[ColumnEnum("TipoDocumento", typeof(String), DbType.String, false, false, false, 2)]
    	TipoDocumento = 5,
    	
    	[EnumTextValue("TipoItemEstimable")]
    	[ColumnEnum("TipoItemEstimable", typeof(String), DbType.String, false, false, false, 20)]
    	TipoItemEstimable = 6,
    	
    	[EnumTextValue("TipoMedicion")]
    	[ColumnEnum("TipoMedicion", typeof(int), DbType.Int32, false, false, false)]
    	TipoMedicion = 7,
    	
    	[EnumTextValue("TipoPropiedad")]
    	[ColumnEnum("TipoPropiedad", typeof(int), DbType.Int32, false, false, false)]
    	TipoPropiedad = 8,
    	
    	[EnumTextValue("PeriodoPresupuesto")]
    	[ColumnEnum("PeriodoPresupuesto", typeof(int), DbType.Int32, false, false, false)]
    	PeriodoPresupuesto = 9,
    
    }
    #endregion
    #endregion
}
