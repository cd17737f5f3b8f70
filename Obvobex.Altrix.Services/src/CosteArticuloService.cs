/*
 * Domain logic for CosteArticulo that loads, edits and reads per-year article costs.
 * ObtieneCostesArticulos returns one row per article in families 21 to 29, with an Existe flag
 * showing whether a cost row already exists for that year. UpdateCosts takes a table shaped like
 * that result and saves its edited rows as inserts or updates according to Existe. ObtenerCostes
 * reads one cost figure for an article and year.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// CosteArticulo domain logic.
	/// </summary>
	[CLSCompliant(true)]
	public class CosteArticuloService : CosteArticuloServiceBase
	{
		
		#region ObtieneCostesArticulos
		/// -----------------------------------------------------------------------
		/// <param name="Ejercicio">Ejercicio</param>        
		/// -----------------------------------------------------------------------
		public DataSet ObtieneCostesArticulos(int Ejercicio)
		{
			// The year check sits in the LEFT JOIN's ON clause, so articles without a cost row for
			// that year still appear, with null costs and Existe 0. The COALESCE filter then keeps
			// rows whose cost year matches or is missing.
			string _sql = string.Format(@"select {0} Ejercicio, Articulos.IdArticulo,
                Articulos.DescripcionArticulo Descripcion, Articulos.IdFamilia IdFamilia, Familias.Familia,  
                CosteArticulo.CosteMateriaPrima, CosteArticulo.CosteProduccion, CosteArticulo.CostesIndirectos,
                CASE WHEN CosteArticulo.IdArticulo IS NULL THEN 0 ELSE 1 END as Existe
                FROM Articulos
                LEFT JOIN CosteArticulo ON Articulos.IdArticulo = CosteArticulo.IdArticulo AND CosteArticulo.Ejercicio = {0}
                INNER JOIN Familias ON Articulos.IdFamilia= Familias.IdFamilia
                WHERE Articulos.IdFamilia IN ('21','22','23','24','25','26','27','28','29') 
                AND COALESCE(CosteArticulo.Ejercicio, {0}) = {0}
                ORDER BY Articulos.IdArticulo", Ejercicio);

			return QueryService.ExecuteQuery(_sql);
		}
		#endregion

		#region UpdateCosts
		/// -----------------------------------------------------------------------
		/// <param name="table">table</param>        
		/// -----------------------------------------------------------------------
		public void UpdateCosts(DataTable table)
		{
			foreach (DataRowView view in table.DefaultView)
			{
				DataRow row = view.Row;

				// Only edited rows are written; rows in the Added, Deleted or Unchanged state are
				// skipped.
				if (row.RowState == DataRowState.Modified)
				{
					CosteArticulo _coste = new CosteArticulo();
					EntityUtil.CopyEntityValues(view, _coste);

					// Existe 1 marks the entity Changed so Save updates the existing row; with
					// Existe 0 the state is left as it was after construction and copying.
					if ((int)view["Existe"] == 1)
					{
						_coste.EntityState = EntityState.Changed; 
					}
					Save(_coste);
					// Setting Existe after the save means a later edit of the same row is treated
					// as an update.
					view["Existe"] = 1;
				}
			}
			
			// Resets every row to Unchanged so a second call does not save the same rows again.
			table.AcceptChanges();
		}
		#endregion
		
		#region Obtenercostes
		public decimal ObtenerCostes(string articulo, int ej1, int coste)
		{
			CosteArticulo _coste = GetByEjercicioIdArticulo(ej1, articulo);

			if (_coste == null)
				return decimal.Zero;

			// The selector maps 0 to raw material and 1 to production; any other value, such as 5,
			// returns indirect costs.
			if (coste == 0) {
				return _coste.CosteMateriaPrima;
			}
			else {
				if (coste == 1) {
					return _coste.CosteProduccion;
				}
				else {
					return _coste.CostesIndirectos;
				}
			}
		}
		#endregion

		#region Contructors
			
		static CosteArticuloService instance;
		
		public CosteArticuloService()
		{
		}

		/// <summary>
		/// Singleton pattern implementation
		/// </summary>
		public static CosteArticuloService Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new CosteArticuloService();
				}

				return instance;
			}
		}		
		#endregion
	} // class
} // namespace
