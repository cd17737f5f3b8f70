/*
 * Names the eighteen columns of a tree of asset nodes, numbered 1 to 18 in order, so the enum's
 * default value 0 names no column. Each member pairs a text value equal to its own name with
 * column metadata. That metadata is a column name, a CLR type, a DbType and three flags, plus a
 * trailing number on every string member.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum OrganizacionActivoColumn 
	{
		/// <summary>
		/// IdNode is the only member here whose first flag is set.
		/// </summary>
		[EnumTextValue("IdNode")]
	[ColumnEnum("IdNode", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdNode = 1,
		/// <summary>
		/// Same type as IdNode, but with the first flag cleared and the third flag set.
		/// </summary>
		[EnumTextValue("IdParentNode")]
	[ColumnEnum("IdParentNode", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdParentNode = 2,
		[EnumTextValue("Orden")]
	[ColumnEnum("Orden", typeof(int), System.Data.DbType.Int32, false, false, false)]
		Orden = 3,
		/// <summary>
		/// NodePath and Path are separate string columns, with trailing numbers 255 and 512
		/// respectively.
		/// </summary>
		[EnumTextValue("NodePath")]
	[ColumnEnum("NodePath", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		NodePath = 4,
		[EnumTextValue("NodeDepth")]
	[ColumnEnum("NodeDepth", typeof(int), System.Data.DbType.Int32, false, false, false)]
		NodeDepth = 5,
		[EnumTextValue("Nombre")]
	[ColumnEnum("Nombre", typeof(string), System.Data.DbType.String, false, false, false, 75)]
		Nombre = 6,
		[EnumTextValue("Descripcion")]
	[ColumnEnum("Descripcion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		Descripcion = 7,
		/// <summary>
		/// IdTipoActivo has its third flag cleared while IdActivo below has it set, though both are
		/// Int32.
		/// </summary>
		[EnumTextValue("IdTipoActivo")]
	[ColumnEnum("IdTipoActivo", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdTipoActivo = 8,
		[EnumTextValue("IdActivo")]
	[ColumnEnum("IdActivo", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdActivo = 9,
		[EnumTextValue("NodeTag")]
	[ColumnEnum("NodeTag", typeof(string), System.Data.DbType.String, false, false, true, 75)]
		NodeTag = 10,
		/// <summary>
		/// Unidades and UnidadesTeoricas are both decimal with the third flag cleared and no
		/// trailing number.
		/// </summary>
		[EnumTextValue("Unidades")]
	[ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 11,
		[EnumTextValue("UnidadesTeoricas")]
	[ColumnEnum("UnidadesTeoricas", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		UnidadesTeoricas = 12,
		[EnumTextValue("Path")]
	[ColumnEnum("Path", typeof(string), System.Data.DbType.String, false, false, true, 512)]
		Path = 13,
		[EnumTextValue("Consolidar")]
	[ColumnEnum("Consolidar", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		Consolidar = 14,
		[EnumTextValue("IncluirActivo")]
	[ColumnEnum("IncluirActivo", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		IncluirActivo = 15,
		/// <summary>
		/// EstadoNodo is stored as a plain Int32 rather than an enum type.
		/// </summary>
		[EnumTextValue("EstadoNodo")]
	[ColumnEnum("EstadoNodo", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoNodo = 16,
		[EnumTextValue("Abreviatura")]
	[ColumnEnum("Abreviatura", typeof(string), System.Data.DbType.String, false, false, true, 25)]
		Abreviatura = 17,
		/// <summary>
		/// Bloqueado is the only boolean here with its third flag set; Consolidar and IncluirActivo
		/// have it cleared.
		/// </summary>
		[EnumTextValue("Bloqueado")]
	[ColumnEnum("Bloqueado", typeof(bool), System.Data.DbType.Boolean, false, false, true)]
		Bloqueado = 18
	}
	
}
