/*
 * Lists the Prioridad columns in table order, numbered from 0 with IdPrioridad first. The
 * attributes give each column's text name and, for all but IdPrioridad, its SQL type, nullability
 * and maximum length.
 */
using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	#region PrioridadColumn Enum

	/// <summary>
	/// Enumerate the Prioridad columns.
	/// </summary>
	[Serializable]
	public enum PrioridadColumn : int
	{
		[EnumTextValue("IdPrioridad")] 		
		IdPrioridad, 
		[EnumTextValue("Nombre")] 		[EnumAttribute("", ColumnType="nvarchar", IsNullable=false, MaxLength=75)] 		Nombre, 
		[EnumTextValue("Prioridad")] 		[EnumAttribute("", ColumnType="int", IsNullable=false, MaxLength=4)] 		Prioridad, 
		[EnumTextValue("DescripcionPrioridad")] 		[EnumAttribute("", ColumnType="nvarchar", IsNullable=true, MaxLength=255)] 		DescripcionPrioridad
	}//End enum

	#endregion PrioridadColumn Enum
} // end namespace
