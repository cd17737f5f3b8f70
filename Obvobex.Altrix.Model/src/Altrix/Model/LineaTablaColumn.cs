/*
 * Lists the sixteen columns of the LineaTabla table, numbered 1 to 16. Each has a text name equal
 * to its member name and a ColumnEnum attribute with its name, CLR type, DbType, three flags and,
 * on string columns, a length. LineaTablaEventArgs holds one member to name the column behind an
 * event, beside that column's earlier value.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	#region Column enum

	[Serializable]
	public enum LineaTablaColumn
	{
			/// <summary>
			/// The only member with the first flag set.
			/// </summary>
			[EnumTextValue("IdLineaTabla")]
			[ColumnEnum("IdLineaTabla", typeof(Int32), DbType.Int32, true, false, false)]
			IdLineaTabla = 1,

			[EnumTextValue("IdTabla")]
			[ColumnEnum("IdTabla", typeof(Int32), DbType.Int32, false, false, false)]
			IdTabla = 2,

			[EnumTextValue("IdCampo")]
			[ColumnEnum("IdCampo", typeof(Int32), DbType.Int32, false, false, false)]
			IdCampo = 3,

			/// <summary>
			/// A string of up to 75 characters, and the only string column here with the third flag
			/// false.
			/// </summary>
			[EnumTextValue("Campo")]
			[ColumnEnum("Campo", typeof(String), DbType.String, false, false, false, 75)]
			Campo = 4,

			/// <summary>
			/// Stored as a string of up to 1024 characters, the same limit as Ayuda.
			/// </summary>
			[EnumTextValue("ValorPorDefecto")]
			[ColumnEnum("ValorPorDefecto", typeof(String), DbType.String, false, false, true, 1024)]
			ValorPorDefecto = 5,

			[EnumTextValue("PuedeSerNulo")]
			[ColumnEnum("PuedeSerNulo", typeof(Boolean), DbType.Boolean, false, false, false)]
			PuedeSerNulo = 6,

			[EnumTextValue("EsIdentidad")]
			[ColumnEnum("EsIdentidad", typeof(Boolean), DbType.Boolean, false, false, false)]
			EsIdentidad = 7,

			[EnumTextValue("EsHeredado")]
			[ColumnEnum("EsHeredado", typeof(Boolean), DbType.Boolean, false, false, false)]
			EsHeredado = 8,

			[EnumTextValue("EsSerie")]
			[ColumnEnum("EsSerie", typeof(Boolean), DbType.Boolean, false, false, false)]
			EsSerie = 9,

			[EnumTextValue("EsCalculado")]
			[ColumnEnum("EsCalculado", typeof(Boolean), DbType.Boolean, false, false, false)]
			EsCalculado = 10,

			[EnumTextValue("EsRelacionado")]
			[ColumnEnum("EsRelacionado", typeof(Boolean), DbType.Boolean, false, false, false)]
			EsRelacionado = 11,

			[EnumTextValue("EsObligatorio")]
			[ColumnEnum("EsObligatorio", typeof(Boolean), DbType.Boolean, false, false, false)]
			EsObligatorio = 12,

			[EnumTextValue("Ayuda")]
			[ColumnEnum("Ayuda", typeof(String), DbType.String, false, false, true, 1024)]
			Ayuda = 13,

			/// <summary>
			/// A byte array sent as DbType.Binary, with no length argument.
			/// </summary>
			[EnumTextValue("IdSysStamp")]
			[ColumnEnum("IdSysStamp", typeof(System.Byte[]), DbType.Binary, false, false, false)]
			IdSysStamp = 14,

			[EnumTextValue("Localizable")]
			[ColumnEnum("Localizable", typeof(Boolean), DbType.Boolean, false, false, false)]
			Localizable = 15,

			/// <summary>
			/// The last member, at 16, with the same name, type and flags as EsPersonalizado in
			/// LineaRelacionColumn.
			/// </summary>
			[EnumTextValue("EsPersonalizado")]
			[ColumnEnum("EsPersonalizado", typeof(Boolean), DbType.Boolean, false, false, false)]
			EsPersonalizado = 16,
	}
	
	#endregion
}
