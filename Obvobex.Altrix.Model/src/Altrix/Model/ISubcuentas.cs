#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface ISubcuentas
	{		

		///<summary>
		/// 
		///</summary>
		long PkId
		{
			// Numeric id with no Original counterpart; Cod is text and a separate member.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Cod
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Titulo
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Nif
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Domicilio
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Poblacion
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Provincia
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string CodPostal
		{
			get; set;
		}
		
		//</summary>
		bool Divisa
		{
			// Divisa, Documento and Ajustame are flags and hold no values; Coddivisa holds the
			// code.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Coddivisa
		{
			get; set;
		}
		
		//</summary>
		bool Documento
		{
			get; set;
		}
		
		//</summary>
		bool Ajustame
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string TipoIVA
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Proye
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string SubEquiv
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
