#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IJobLineaTareaMantenimiento
	{		

		///<summary>
		/// 
		///</summary>
		long IdLineaTareaMantenimiento
		{
			// No Original members, so none of these members is handled as an editable key.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		long IdJob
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
		int IdTipoRecurso
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal Unidades
		{
			// Decimal quantity; the cost line value depends on it together with PrecioCoste and
			// IdUnidadPrecio.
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
			// The Nullable members below are optional links; null means no link, which differs
			// from zero.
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
			// Nullable; a null value means no per-package quantity and must not be read as zero.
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
			// String reference; a null value and an empty string are distinct values.
			get; set;
		}
				
		#region Data Properties

		/// <summary>
		/// Returns object; cast back to the concrete type.
		/// </summary>
		object Clone();

		#endregion

		#region Source Foreign Keys

		#endregion

		#region Target Foreign Keys

		#endregion
		
	} //End Interface

} //End namespace
