/*
 * Extends the generated SAT service so that saving a record stamps an end date when its state is
 * 2, recomputes its total time from its child actions, and then deep-saves it with those actions.
 * Save calls CalculaTiempoTotal before persisting, so the stored total matches the actions written
 * with it.
 */
namespace Obvobex.Altrix.Services
{
	#region Using Directives
		using System;
		using System.DirectoryServices;
		using Obvobex.Altrix.Model;
		using Obvobex.Altrix.Data;
		using Obvobex.Altrix.Data.Bases;
	#endregion

	/// <summary>
	///	The <see cref="SAT"/> service class.
	/// </summary>
	/// <seealso cref="Obvobex.Altrix.Services.SATServiceBase"/>
	[CLSCompliant(true)]
	public class SATService : Obvobex.Altrix.Services.SATServiceBase
	{	
		/// <summary>
		///		Singleton
		/// </summary>
		private static SATService instance = null;
		#region Constructors
	
		/// <summary>
		///  Initializes a new instance of the <see cref="SATService"/> class.
		/// </summary>
		public SATService() : base()
		{
		}
	
		#endregion Constructors

		#region Save Overrided Methods
		
		public override SAT Save(SAT entity)
		{
			if(entity.EstadoIncidencia == 2) // Resuelto
			{
				// An end date that is already set is kept; only a missing one is filled with the
				// current local time.
				if(!entity.FechaFinIncidencia.HasValue)
				{
					entity.FechaFinIncidencia = DateTime.Now;
				}
			}
			CalculaTiempoTotal(entity);
		
			// Passing the AccionesSAT list type limits the child save to the actions collection.
			DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, typeof(TList<AccionesSAT>));
			
			return entity;
		}
		
		public void CalculaTiempoTotal(SAT sat)
		{
			if(sat == null) return;
			// An empty collection is treated as not yet loaded, so the actions are fetched before
			// summing; if none exist, the total stays 0.
			if(sat.AccionesSATCollection.Count == 0)
			{
				this.DeepLoad(sat, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, typeof(TList<AccionesSAT>));
			}
			// Reset before summing so repeated calls don't accumulate; for example, actions of 1.5
			// and 2.25 give 3.75.
			sat.TiempoTotal = 0.0M;
			foreach(AccionesSAT acc in sat.AccionesSATCollection)
			{
				sat.TiempoTotal += acc.TiempoDedicado;
			}
		}
		#endregion		
		
		#region Singleton
		
		/// <summary>
		/// 	Gets the shared instance of this class.
		/// </summary>
		public static SATService Instance
		{
			get 
			{
				if (SATService.instance == null)
  				{
					SATService.instance = new SATService();
                }
				
				return SATService.instance;
			}
		}
		
		#endregion Singleton
		
		
	}
}
