#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IRecurso
	{		

		///<summary>
		/// 
		///</summary>
		string IdRecurso
		{
			// String primary key; IdTarea is an ordinary member, not part of the key.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		string OriginalIdRecurso
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		int IdTarea
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Recurso
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		int IdTipoRecurso
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal Unidades
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string IdUnidadBase
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal PorcentajeCompletado
		{
			// Decimal with no range enforced here.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Observaciones
		{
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
