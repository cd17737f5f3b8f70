/*
 * Enumerates eighteen columns numbered 0 to 17 in declaration order, each tagged with an
 * EnumTextValue string and a ColumnEnum descriptor carrying the same string, CLR type, DbType,
 * three flags and, for String columns, a trailing integer. No member here sets the first or second
 * flag.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum MenuUIElementsColumn
	{
		/// <summary>
		/// Numbering starts at 0 here rather than 1, so default(MenuUIElementsColumn) and an
		/// uninitialised field of this type both equal IdUI.
		/// </summary>
		[EnumTextValue("IdUI")]
		[ColumnEnum("IdUI", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		IdUI = 0,
		[EnumTextValue("ParentIdUI")]
		[ColumnEnum("ParentIdUI", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		ParentIdUI = 1,
		[EnumTextValue("IdResource")]
		[ColumnEnum("IdResource", typeof(String), System.Data.DbType.String, false, false, false, 100)]
		IdResource = 2,
		[EnumTextValue("IdCommandLink")]
		[ColumnEnum("IdCommandLink", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdCommandLink = 3,
		[EnumTextValue("CommandName")]
		[ColumnEnum("CommandName", typeof(String), System.Data.DbType.String, false, false, true, 255)]
		CommandName = 4,
		[EnumTextValue("ImageName")]
		[ColumnEnum("ImageName", typeof(String), System.Data.DbType.String, false, false, true, 75)]
		ImageName = 5,
		/// <summary>
		/// BeginGroup, Register and Visible are the Boolean columns; each maps to DbType.Boolean
		/// and has the third flag false.
		/// </summary>
		[EnumTextValue("BeginGroup")]
		[ColumnEnum("BeginGroup", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		BeginGroup = 6,
		[EnumTextValue("Register")]
		[ColumnEnum("Register", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		Register = 7,
		[EnumTextValue("UIElementType")]
		[ColumnEnum("UIElementType", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		UIElementType = 8,
		[EnumTextValue("IdGUI")]
		[ColumnEnum("IdGUI", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		IdGUI = 9,
		[EnumTextValue("Descripcion")]
		[ColumnEnum("Descripcion", typeof(String), System.Data.DbType.String, false, false, true, 255)]
		Descripcion = 10,
		[EnumTextValue("Tooltip")]
		[ColumnEnum("Tooltip", typeof(String), System.Data.DbType.String, false, false, true, 200)]
		Tooltip = 11,
		[EnumTextValue("CommandLink")]
		[ColumnEnum("CommandLink", typeof(String), System.Data.DbType.String, false, false, true, 100)]
		CommandLink = 12,
		[EnumTextValue("Shortcut")]
		[ColumnEnum("Shortcut", typeof(String), System.Data.DbType.String, false, false, true, 20)]
		Shortcut = 13,
		/// <summary>
		/// IdCulture is the shortest String column here, with trailing integer 5.
		/// </summary>
		[EnumTextValue("IdCulture")]
		[ColumnEnum("IdCulture", typeof(String), System.Data.DbType.String, false, false, true, 5)]
		IdCulture = 14,
		/// <summary>
		/// Orden is Int32 with the third flag false, like IdUI, ParentIdUI, UIElementType and
		/// IdGUI; the Int32 columns IdCommandLink and IdModulo have it true.
		/// </summary>
		[EnumTextValue("Orden")]
		[ColumnEnum("Orden", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		Orden = 15,
		[EnumTextValue("IdModulo")]
		[ColumnEnum("IdModulo", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdModulo = 16,
		[EnumTextValue("Visible")]
		[ColumnEnum("Visible", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		Visible = 17
	}
}
