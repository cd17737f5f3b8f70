#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface ITarea
	{		

		///<summary>
		/// 
		///</summary>
		int IdTarea
		{
			// Primary key; both collections below are matched on this value.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		int OriginalIdTarea
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		string IdProyecto
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Tarea
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		DateTime FechaInicioTarea
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		DateTime FechaFinTarea
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		int Prioridad
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal PorcentajeCompletado
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal Duracion
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		long IdSysObject
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string ObservacionesTarea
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
		Nullable<DateTime> FechaInicioReal
		{
			// Nullable; null means not yet started or finished, unlike the planned dates, which
			// always hold a value.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<DateTime> FechaFinReal
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<int> IdTareaPadre
		{
			// Nullable parent; null marks a top-level task. TareaCollection holds the children
			// that point back here.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string NodePath
		{
			// Set together with NodeDepth and IdTareaPadre; when a task is moved, update all
			// three.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		int NodeDepth
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		int Orden
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string IdResponsableTarea
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<int> IdOperacion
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
		Nullable<decimal> PrecioCoste
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<decimal> PrecioVenta
		{
			get; set;
		}
				
		#region Data Properties

		object Clone();

		#endregion

		#region Source Foreign Keys

		#endregion

		#region Target Foreign Keys

		#region Recurso
		/// <summary>
		/// 1:1 RE_t01_Tarea
		/// target table = Recurso
		/// </summary>
		///<value>
		/// Holds a collection of <see cref="IRecurso"/>, Where the IdTarea ( see <see cref="ITarea.IdTarea"/>) is equal to the IdTarea( see <see cref="IRecurso.IdTarea"/>). 
		///</value>
		TList<Recurso> RecursoCollection
		{
			get; set;
		}
		#endregion		
		
		#region Tarea
		/// <summary>
		/// 1:1 RE_t016311_Tarea
		/// target table = Tarea
		/// </summary>
		///<value>
		/// Holds a collection of <see cref="ITarea"/>, Where the IdTareaPadre ( see <see cref="ITarea.IdTareaPadre"/>) is equal to the IdTarea( see <see cref="ITarea.IdTarea"/>). 
		///</value>
		TList<Tarea> TareaCollection
		{
			// Child tasks whose IdTareaPadre equals this IdTarea; a task that points to itself as
			// parent would appear among its own children.
			get; set;
		}
		#endregion		
		
		#endregion
		
	} //End Interface

} //End namespace
