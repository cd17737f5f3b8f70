/*
 * Declares a contract for two read-write key values, a string and a long. Each key has a
 * separately settable Original counterpart, and a Clone method returns an untyped object.
 */
#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface ICalendarioCategoriaProfesional
	{		

		///<summary>
		/// 
		///</summary>
		string IdCategoriaProfesional
		{
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		string OriginalIdCategoriaProfesional
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		long IdCalendario
		{
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		long OriginalIdCalendario
		{
			get; set;
		}
				
		#region Data Properties

		/// <summary>
		/// The return type is object, so callers must cast the result before they can reach its
		/// properties.
		/// </summary>
		object Clone();

		#endregion

		#region Source Foreign Keys

		#endregion

		#region Target Foreign Keys

		#endregion
		
	} //End Interface

} //End namespace
