/*
 * Tags the two EstadosSAT members, both string columns, with text values and ColumnEnum data, and
 * declares the delegate for EstadosSATEventArgs handlers.
 */
using System;
namespace Obvobex.Altrix.Model
{
	#region EstadosSATColumn
	/// <summary>
	/// IdEstadoSAT is a string of length 10 and is the member with the first flag set; its second
	/// flag stays false.
	/// </summary>
	[Serializable()]
	public enum EstadosSATColumn
	{
		///<summary>IdEstadoSAT</summary>
		[EnumTextValue("IdEstadoSAT")]
		[ColumnEnum("IdEstadoSAT", typeof(string), System.Data.DbType.String, true, false, false, 10)]
		IdEstadoSAT = 1,
		///<summary>DescripcionEstadoSAT</summary>
		[EnumTextValue("DescripcionEstadoSAT")]
		[ColumnEnum("DescripcionEstadoSAT", typeof(string), System.Data.DbType.String, false, false, false, 150)]
		DescripcionEstadoSAT = 2,
	}//End of enum
	#endregion EstadosSATColumn
	#region EstadosSATEventHandler
	///<summary>Delegado EstadosSATEventHandler</summary>
	public delegate void EstadosSATEventHandler(object  sender, EstadosSATEventArgs e);
	#endregion EstadosSATEventHandler
}//End of namespace
