/*
 * Declares a record with two int ids, a date, two strings, a decimal and Clone. Only IdSAT has an
 * Original counterpart, and only the strings can be null.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// IAccionesSAT interface.
	/// </summary>
	public interface IAccionesSAT
	{ 
					
		#region Interface Property
		int IdSAT
		{
			get;
			set;
		}
		
		int OriginalIdSAT
		{
			get;
			set;		
		}

		int IdAccionSAT
		{
			get;
			set;
		}
		
		string AtendidoPor
		{
			get;
			set;
		}
		
		DateTime FechaAccion
		{
			get;
			set;
		}
		
		string DescripcionAccionSAT
		{
			get;
			set;
		}
		
		decimal TiempoDedicado
		{
			get;
			set;
		}

		#endregion
		
		#region Interface Method
		
		Object Clone();
		
		#endregion
	} // IAccionesSAT
}
