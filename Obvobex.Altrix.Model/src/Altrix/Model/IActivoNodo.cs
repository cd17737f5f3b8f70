/*
 * Declares a pairing of two int ids, each with its own Original counterpart, plus Clone. It has no
 * other data and no collections.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// IActivoNodo interface.
	/// </summary>
	public interface IActivoNodo
	{ 
					
		#region Interface Property
		int IdActivo
		{
			get;
			set;
		}
		
		int OriginalIdActivo
		{
			get;
			set;		
		}

		int IdNode
		{
			get;
			set;
		}
		
		int OriginalIdNode
		{
			get;
			set;		
		}



		#endregion
		
		#region Interface Method
		
		Object Clone();
		
		#endregion

	} // IActivoNodo
}
