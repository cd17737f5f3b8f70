#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface ILineaTareaMantenimiento
	{		

		///<summary>
		/// 
		///</summary>
		long IdLineaTareaMantenimiento
		{
			// Same member set as the job variant minus IdJob; keep the two in step when members
			// are added.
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
		int IdTipoRecurso
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal Unidades
		{
			// Decimal quantity, combined with PrecioCoste and IdUnidadPrecio for the line's cost.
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
		decimal PrecioCoste
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string ObservacionesLinea
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string IdArticulo
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string IdEmpleado
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string IdProveedor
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
		string IdMoneda
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal Delay
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<int> IdOperacion
		{
			// The Nullable members below are optional links; null means unlinked, not zero.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<int> IdActivo
		{
			get; set;
		}
			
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
		Nullable<long> IdTarifa
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<int> IdNode
		{
			get; set;
		}
		
		//</summary>
		bool RequiereRevision
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string IdUnidadPrecio
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<decimal> UnidadesPorBulto
		{
			// Nullable; null means the value is unset, not zero.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<int> Bultos
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<int> IdCentroTrabajo
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<int> IdTurno
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string IdCargo
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<int> IdParametroMantenimiento
		{
			get; set;
		}
		
		//</summary>
		string IdDepartamento
		{
			// Text reference; a null value and an empty string are distinct values.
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
