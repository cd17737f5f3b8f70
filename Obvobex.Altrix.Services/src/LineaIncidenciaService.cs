/*
 * Keeps incident lines and their cost rows consistent. Delete removes a line's cost rows and then
 * the line inside one transaction. RefreshCost adds, updates or drops the matching cost row in a
 * list the caller supplies, based on the line's units, cost price and two unit ids.
 */
namespace Obvobex.Altrix.Services
{
	using System;
	using System.Collections.Generic;
	using Obvobex.Altrix.Core.Services;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	
	#region LineaIncidenciaService
	
	///<summary>
	/// Represents the interface for instance manager of the Obvobex.Altrix.Services.LineaIncidenciaService
	/// class.
	///</summary>
	[CLSCompliant(true)]
	public class LineaIncidenciaService : LineaIncidenciaServiceBase
	{		
		static LineaIncidenciaService instance = null;
		
		///<summary>
		///  Creates a new <see cref="LineaIncidenciaService"/> instance.
		///</summary>
		public LineaIncidenciaService():base()
		{
		}

		public override bool Delete(LineaIncidencia entity)
		{
			// Complete is reached only after both deletions return, so an exception leaves the
			// transaction uncompleted.
			using(AxTransaction tr = new AxTransaction(entity))
			{
				TList<LineaCosteIncidencia> costes = LineaCosteIncidenciaService.Instance.GetByIdLineaIncidencia(entity.IdLineaIncidencia);
				LineaCosteIncidenciaService.Instance.Delete(costes);

				base.Delete(entity);
				tr.Complete();
			}
			return true;
		}

		internal LineaCosteIncidencia RefreshCost(TList<LineaCosteIncidencia> costes, LineaIncidencia entity)
		{
			// Returns null when there is nothing to do: no entity, a new line missing units, cost
			// price or either unit id, or a saved line where none of those four properties
			// changed.
			if (entity == null || (entity.IsNew && (!entity.Unidades.HasValue ||
				!entity.PrecioCoste.HasValue || entity.IdUnidadBase == null || entity.IdUnidadPrecio == null)) ||
				!entity.IsNew && !entity.IsPropertyChanged(LineaIncidenciaColumn.Unidades) &&
				!entity.IsPropertyChanged(LineaIncidenciaColumn.PrecioCoste)
				&& !entity.IsPropertyChanged(LineaIncidenciaColumn.IdUnidadBase)
				&& !entity.IsPropertyChanged(LineaIncidenciaColumn.IdUnidadPrecio))
				return null;

			LineaCosteIncidencia coste = null;
			if (!entity.IsNew)
			{
				coste = costes.Find(LineaCosteIncidenciaColumn.IdLineaIncidencia, entity.IdLineaIncidencia);
			}

			if (entity.Unidades.HasValue)
			{
				// A cost row is kept only when all four values are present. A new row is added to
				// the list if none was found; otherwise the found row is overwritten.
				if (entity.PrecioCoste.HasValue && !string.IsNullOrEmpty(entity.IdUnidadBase)
				&& !string.IsNullOrEmpty(entity.IdUnidadPrecio))
				{
					if (coste == null)
					{
						coste = AppService.Create<LineaCosteIncidencia>();
						costes.Add(coste);
					}
					EntityUtil.CopyEntityValues(entity, coste);
					// Falls back to EUR when the configuration has no currency.
					coste.IdMoneda = AltrixContext.Current.Config.IdMoneda ?? "EUR";					
					return coste;
				}
			}
			// Any other case removes the existing cost row from the list and returns null.
			if (coste != null)
			{
				costes.Remove(coste);
				coste = null;
			}
			return coste;
		}

		///<summary>
		///  Represents a static instance of the <see cref="LineaIncidenciaService"/> class.
		///</summary>
		public static LineaIncidenciaService Instance
		{
			get
			{
				// Created on first access and reused afterwards.
				if (instance == null)
				{
					instance = new LineaIncidenciaService();				
				}
				return instance;
			}
		}

 }
	#endregion
}
