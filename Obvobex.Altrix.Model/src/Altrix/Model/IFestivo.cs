#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IFestivo
	{		

		///<summary>
		/// 
		///</summary>
		long IdCalendario
		{
			// Key half paired with Fecha; one calendar holds one row per date.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		long OriginalIdCalendario
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		DateTime Fecha
		{
			// Key half; the whole DateTime is compared, so a time part gives a separate key.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		DateTime OriginalFecha
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		string Festivo
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		int IdTipoFestivo
		{
			// Not Nullable, so each day must carry a type value.
			get; set;
		}
				
		#region Data Properties

		object Clone();

		#endregion

		#region Source Foreign Keys

		#endregion

		#region Target Foreign Keys

		#endregion
		
	} //End Interface

} //End namespace
