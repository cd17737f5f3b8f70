/*
 * Names ten columns of a tree of article nodes. The first five match the asset tree's first five
 * members in name, number and type. The rest are string codes with trailing number 20, except
 * Descripcion with 150.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum OrganizacionArticuloColumn 
	{
		[EnumTextValue("IdNode")]
	[ColumnEnum("IdNode", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdNode = 1,
		[EnumTextValue("IdParentNode")]
	[ColumnEnum("IdParentNode", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdParentNode = 2,
		[EnumTextValue("Orden")]
	[ColumnEnum("Orden", typeof(int), System.Data.DbType.Int32, false, false, false)]
		Orden = 3,
		/// <summary>
		/// Unlike the asset tree's NodePath, this one has its third flag cleared.
		/// </summary>
		[EnumTextValue("NodePath")]
	[ColumnEnum("NodePath", typeof(string), System.Data.DbType.String, false, false, false, 255)]
		NodePath = 4,
		[EnumTextValue("NodeDepth")]
	[ColumnEnum("NodeDepth", typeof(int), System.Data.DbType.Int32, false, false, false)]
		NodeDepth = 5,
		/// <summary>
		/// The article, family, subfamily and department identifiers are strings with trailing
		/// number 20, not integers.
		/// </summary>
		[EnumTextValue("IdArticulo")]
	[ColumnEnum("IdArticulo", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdArticulo = 6,
		[EnumTextValue("Descripcion")]
	[ColumnEnum("Descripcion", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		Descripcion = 7,
		[EnumTextValue("IdFamilia")]
	[ColumnEnum("IdFamilia", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdFamilia = 8,
		[EnumTextValue("IdSubFamilia")]
	[ColumnEnum("IdSubFamilia", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdSubFamilia = 9,
		[EnumTextValue("IdDepartamento")]
	[ColumnEnum("IdDepartamento", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdDepartamento = 10
	}
	
}
