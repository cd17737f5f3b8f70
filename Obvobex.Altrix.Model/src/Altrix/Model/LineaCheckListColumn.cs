/*
 * Lists the columns of the LineaCheckList table as enum members. Through attributes, each member
 * carries its column name, CLR type, DbType and three flags, and the two string columns also carry
 * a maximum length.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumeración que describe las columnas de la tabla LineaCheckList
	/// </summary>
	[Serializable()]
	public enum LineaCheckListColumn
	{
		[EnumTextValue("IdCheckList"),
		ColumnEnum("IdCheckList", typeof(long), DbType.Int64, false, false, false)]
		IdCheckList = 1,
		/// <summary>
		/// IdLineaCheckList is the only member here with its first two flags set, while
		/// IdCheckList, declared before it, has all three cleared.
		/// </summary>
		[EnumTextValue("IdLineaCheckList"),
		ColumnEnum("IdLineaCheckList", typeof(long), DbType.Int64, true, true, false)]
		IdLineaCheckList = 2,
		[EnumTextValue("ItemCheckList"),
		ColumnEnum("ItemCheckList", typeof(string), DbType.String, false, false, false, 150)]
		ItemCheckList = 3,
		[EnumTextValue("ItemChecked"),
		ColumnEnum("ItemChecked", typeof(bool), DbType.Boolean, false, false, false)]
		ItemChecked = 4,
		[EnumTextValue("Conforme"),
		ColumnEnum("Conforme", typeof(bool), DbType.Boolean, false, false, false)]
		Conforme = 5,
		/// <summary>
		/// From here to the end, each column sets only its third flag, which none of the five
		/// earlier columns does.
		/// </summary>
		[EnumTextValue("FechaRecepcion"),
		ColumnEnum("FechaRecepcion", typeof(DateTime), DbType.DateTime, false, false, true)]
		FechaRecepcion = 6,
		[EnumTextValue("FechaConformidad"),
		ColumnEnum("FechaConformidad", typeof(DateTime), DbType.DateTime, false, false, true)]
		FechaConformidad = 7,
		[EnumTextValue("DescripcionItem"),
		ColumnEnum("DescripcionItem", typeof(string), DbType.String, false, false, true, 255)]
		DescripcionItem = 8,
	}
	/// <summary>
	/// Delegado para los eventos de linea de check-List
	/// </summary>
	public delegate void LineaCheckListEventHandler(object sender, LineaCheckListEventArgs e);
}
