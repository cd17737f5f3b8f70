/*
 * Tags each of the five EstadoProceso members with a text value and a ColumnEnum attribute that
 * carries a name, a CLR type, a System.Data.DbType, three boolean flags and, for the four string
 * members, a length of 50. It also declares the delegate type for handlers that take
 * EstadoProcesoEventArgs.
 */
using System;
namespace Obvobex.Altrix.Model
{
	#region EstadoProcesoColumn
	/// <summary>
	/// Only Id sets the first two flags, and only Proceso and Color set the third. The explicit
	/// numbers 1 to 5 are what a cast to int returns, so renumbering a member changes the meaning
	/// of any value already stored.
	/// </summary>
	[Serializable()]
	public enum EstadoProcesoColumn
	{
		///<summary>Id</summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(int), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		///<summary>Proceso</summary>
		[EnumTextValue("Proceso")]
		[ColumnEnum("Proceso", typeof(string), System.Data.DbType.String, false, false, true, 50)]
		Proceso = 2,
		///<summary>Codigo</summary>
		[EnumTextValue("Codigo")]
		[ColumnEnum("Codigo", typeof(string), System.Data.DbType.String, false, false, false, 50)]
		Codigo = 3,
		///<summary>Nombre</summary>
		[EnumTextValue("Nombre")]
		[ColumnEnum("Nombre", typeof(string), System.Data.DbType.String, false, false, false, 50)]
		Nombre = 4,
		///<summary>Color</summary>
		[EnumTextValue("Color")]
		[ColumnEnum("Color", typeof(string), System.Data.DbType.String, false, false, true, 50)]
		Color = 5,
	}//End of enum
	#endregion EstadoProcesoColumn
	#region EstadoProcesoEventHandler
	///<summary>Delegado EstadoProcesoEventHandler</summary>
	public delegate void EstadoProcesoEventHandler(object  sender, EstadoProcesoEventArgs e);
	#endregion EstadoProcesoEventHandler
}//End of namespace
