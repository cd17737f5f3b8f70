/*
 * Empties a granulation's source silo once the granulation ends, and stores or reads granulation
 * parameters and formula composition. VaciarSiloGranulacion and VaciarSilosGranulacion load the
 * operation by id and read its origin silo and that silo's parent store. They then fetch the
 * article's stock rows through StockService. From those rows they post consumptions with
 * GeneraConsumoContinuoGranulacion, release single lots with GPSiloService.LiberarLoteSilo, or
 * empty whole silos with GPSiloService.VaciarSilo. Stock lists are narrowed by setting their
 * Filter string, so each pass depends on the filter that the step before it set or cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Linq;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
namespace Obvobex.Altrix.Services
{
	public partial class GPOperacionGranulacionService : GPOperacionGranulacionServiceBase
	{
		/// <summary>
		/// Returns sibling-silo lots, in neither SiloOrigenGan nor idSiloPadre, whose Medicado flag
		/// equals medicado, oldest FechaAlta first. The passed list is sorted and filtered in
		/// place, so the caller's list keeps that filter afterwards. The result is a separate list,
		/// so later filters on it leave lotes alone.
		/// </summary>
		private Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Stock>  OrderLotesBySiloHermanos(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Stock> lotes, long SiloOrigenGan
			, long idSiloPadre , string packmedicado, bool medicado)
		{

			TList<Stock> lotesordenados = new TList<Stock>();
			TList<Stock> lotesordenados1 = new TList<Stock>();
			TList<Stock> lotesordenados2 = new TList<Stock>();
			// Reassigned for every lot checked, so it only ever holds the packs of the current
			// lot.
			List<string> packmedicados = null;
			
				
			// Ordenem les Fecha Alta per saber per quin lot hem d'anar començant
			lotes.Sort("FechaAlta asc");

			// FILTRAR els lots en 1 o 0 segons s'ha donat en el filtra d'articles
			if (medicado == true)
			{
				// Filter text drops the origin silo: {1} takes SiloOrigenGan and {0} the boolean
				// literal, e.g. "idsysalmacen <> 12 AND Medicado = TRUE ".
				lotes.Filter		= string.Format("idsysalmacen <> {1} AND Medicado = {0} ", "TRUE", SiloOrigenGan);
			}
			else
			{
				lotes.Filter		= string.Format("idsysalmacen <> {1} AND Medicado = {0} ", "FALSE", SiloOrigenGan);
			}

			// With no matching row the empty result returns at once, before any pack lookup.
			if (lotes.Count == 0)
			{
				return lotesordenados;
			}

			// Copying the visible rows lets a second filter drop the parent silo without changing
			// the filter already on lotes.
			foreach (Stock silo in lotes)
			{
				lotesordenados2.Add(silo);
			}

			if (medicado == true)
			{
				lotesordenados2.Filter = string.Format("idsysalmacen <> {1} AND Medicado = {0} ", "TRUE", idSiloPadre);
			}
			else
			{
				lotesordenados2.Filter = string.Format("idsysalmacen <> {1} AND Medicado = {0} ", "FALSE",idSiloPadre);
			}


			//Ordenar los lotes por packmedicado y medicado
			if (medicado == true)
			{
				
					// A non-empty packmedicado keeps only lots whose first pack from
					// RecuperarPacksMedicados equals it; a lot with packs ["A","B"] matches "A"
					// but not "B". A null packmedicado also takes this branch, not the no-pack
					// branch.
					if (packmedicado != "")
						{
							foreach (Stock stock2 in lotesordenados2)
							{
								// One pack lookup per lot, so the cost grows with the number of
								// filtered rows.
								packmedicados = StockService.Instance.RecuperarPacksMedicados(stock2.IdLote);
								if (packmedicados.Count > 0 && packmedicado == packmedicados[0])
								{
									lotesordenados1.Add (stock2);
								}
							}
						}
							else 
							{
							// Cargamos primero los silos que no tengan packmedicado
							foreach (Stock stock2 in lotes)
							{
								packmedicados = StockService.Instance.RecuperarPacksMedicados(stock2.IdLote);
								// With an empty packmedicado only lots that have no medicated pack
								// at all are kept.
								if  (packmedicados.Count == 0 && packmedicado == "" && packmedicados.Count == 0)
								{
									lotesordenados1.Add(stock2);
								}
							}
							}
				
			}
			else
			{
				// Non-medicated lots are taken without any pack check.
				foreach (Stock stock2 in lotesordenados2)
				{
					
						lotesordenados1.Add(stock2);
					
				}
			}

			// Ordenamos por día los silos.
			lotesordenados1.Sort("FechaAlta asc");

			// Nos retornaran en la rejilla ordenados.
			foreach (Stock stock in lotesordenados1)
			{
				lotesordenados.Add(stock);
			}


		


			return lotesordenados;
		}
		/// <summary>
		/// Same pack selection as OrderLotesBySiloHermanos, but restricted to rows stored in
		/// idSiloPadre itself. lotes is sorted and filtered in place, and a sorted copy is
		/// returned; an empty filtered list returns an empty result.
		/// </summary>
		private Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Stock> OrderLotesBySiloPadre(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Stock> lotes, long SiloOrigenGan
			, long idSiloPadre ,string packmedicado, bool medicado)
		{
			TList<Stock> lotesordenados = new TList<Stock>();
			TList<Stock> lotesordenados1 = new TList<Stock>();
			List<string> packmedicados = null;
			
				
			// Ordenem les Fecha Alta per saber per quin lot hem d'anar començant
			lotes.Sort("FechaAlta asc");

			// FILTRAR els lots en 1 o 0 segons s'ha donat en el filtra d'articles
			if (medicado == true)
			{
				// Only parent-store rows stay visible; with idSiloPadre 0 the filter matches rows
				// whose idsysalmacen is 0.
				lotes.Filter = "Medicado = TRUE and idsysalmacen=" + idSiloPadre   ;
			}
			else
			{
				lotes.Filter = "Medicado = FALSE and idsysalmacen="  + idSiloPadre  ;
			}
			if (lotes.Count == 0)
			{
				return lotesordenados;
			}


			//Ordenar los lotes por packmedicado y medicado
			if (medicado == true)
				{		 
							if (packmedicado != "")
							{
								foreach (Stock stock2 in lotes)
								{
									packmedicados = StockService.Instance.RecuperarPacksMedicados(stock2.IdLote);
									if (packmedicados.Count > 0 && packmedicado == packmedicados[0])
									{
										lotesordenados1.Add (stock2);
									}
								
							}
						}
							else 
							{
							// Cargamos primero los silos que no tengan packmedicado
								foreach (Stock stock2 in lotes)
								{
									packmedicados = StockService.Instance.RecuperarPacksMedicados(stock2.IdLote);
									if (packmedicados.Count == 0 && packmedicado == "" && packmedicados.Count == 0)
									{
										lotesordenados1.Add(stock2);
									}
								}
							
							}
				
			}
			else
			{
				foreach (Stock stock2 in lotes)
				{
					
						lotesordenados1.Add(stock2);
					
				}
			}
			// Ordenamos por día los silos.
			lotesordenados1.Sort("FechaAlta asc");
			// Nos retornaran en la rejilla ordenados.
			foreach (Stock stock in lotesordenados1)
			{
				lotesordenados.Add(stock);
			}

			return lotesordenados;

		}

		/// <summary>
		/// After a granulation, decides whether the origin silo is emptied, whether single lots are
		/// only released, or whether remaining units are first booked as consumption. A zero id or
		/// an unknown operation returns without any change.
		/// </summary>
		public void VaciarSiloGranulacion(long idGranulacio)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Stock> lownextsilodestino = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Stock> almacenesHermanos = new  TList<Stock>() ;
			bool silo = false;
			bool padre = false;
			bool quedaTodo = false;
			bool quedaPadre = false;
			// d stays 0 throughout, so consumptions posted with d in the multi-row branch carry
			// zero units.
			decimal d;
			d = 0;
			int idSiloOrigen = 0;
			int idsSiloDestino = 0;
			if (idGranulacio == 0)
			{
				return;
			}
			GPOperacionGranulacion operaciongan = instance.GetByIdGranulacion(idGranulacio);
			if (operaciongan == null)
			{
				return;
			}
			idSiloOrigen = operaciongan.IdSysSiloOrigen;
			idsSiloDestino = operaciongan.IdSysSiloDestino;

			// The detail row with the highest iddetallegranulacion for this granulation and
			// article gives the lot it was consuming; with no detail row the result is null.
			string idLoteInicio = QueryService.ExecuteScalar<String>(string.Format("SELECT idlote FROM GPDetalleGranulacion WHERE idgranulacion='{0}' and idsysarticulo = '{1}'  order by iddetallegranulacion desc", idGranulacio, operaciongan.IdSysArticulo));
			// With a known lot, stock is looked up by article and lot; otherwise by article and
			// origin silo with the true flag. In both cases the rows are later split by store, so
			// rows from other stores are expected.
			if (idLoteInicio != null)
			{
				lownextsilodestino = global::Obvobex.Altrix.Services.StockService.Instance.GetByIdSysArticuloIdLote(operaciongan.IdSysArticulo, idLoteInicio);
			}
			else
			{
				lownextsilodestino = global::Obvobex.Altrix.Services.StockService.Instance.GetByIdSysArticuloIdSysAlmacen( operaciongan.IdSysArticulo, idSiloOrigen, true);
			}

			if (lownextsilodestino == null)
			{
				return;
			}

			// No stock for the lot: the origin silo is reloaded with the false flag. It is emptied
			// when it has no rows, or when one of its rows still carries the starting lot; rows of
			// other lots only leave it untouched.
			if (lownextsilodestino.Count == 0)
			{
				lownextsilodestino = global::Obvobex.Altrix.Services.StockService.Instance.GetByIdSysArticuloIdSysAlmacen(operaciongan.IdSysArticulo, idSiloOrigen, false);
				if (lownextsilodestino.Count != 0)
				{
					foreach (Stock stock2 in lownextsilodestino)
					{
						if (stock2.IdLote == idLoteInicio)
						{
							quedaTodo = true;
						}
					}
					if (quedaTodo)
					{
						global::Obvobex.Altrix.Services.GPSiloService.Instance.VaciarSilo(idSiloOrigen);
						return;
					}
								
				}
				else
				{			
					global::Obvobex.Altrix.Services.GPSiloService.Instance.VaciarSilo(idSiloOrigen);
				}
				
				return;
			}

			else
			{
				// Obtenemos el silo padre de este silo.
				long idsilopadre =  AlmacenService.Instance.GetByIdSysAlmacen(idSiloOrigen).IdSysParentAlmacen.GetValueOrDefault(0);
				// Exactly one row: it is consumed in full only when it lies in the origin silo or
				// its parent; a single row in a sibling store goes straight to the final check.
				if (lownextsilodestino.Count == 1)
					{
					if (idSiloOrigen == lownextsilodestino[0].IdSysAlmacen || lownextsilodestino[0].IdSysAlmacen == idsilopadre)
					{
						GeneraConsumoContinuoGranulacion(operaciongan.IdGranulacion, lownextsilodestino[0].Unidades, lownextsilodestino[0].Unidades, idSiloOrigen, operaciongan.IdSysSiloDestino, true);		

						// FiltrarLotesMedicados replaces the list, working from the starting lot
						// and origin silo, before the sibling scan.
						lownextsilodestino = StockService.Instance.FiltrarLotesMedicados(idLoteInicio,(int)idSiloOrigen, lownextsilodestino);
						if (lownextsilodestino.Count >= 1)
						{
							 
								// Cargar almacenes hermanos ordenados
								lownextsilodestino.Filter			= "IdSysAlmacen <> " + idSiloOrigen + " and IdSysAlmacen <> " + idsilopadre ;
								almacenesHermanos.AddRange(lownextsilodestino);
								lownextsilodestino.Filter			= "";          
								// quedaTodo ends true when at least one row lies in a sibling
								// store; silo and padre record origin and parent rows.
								foreach (Stock stock in lownextsilodestino )
								{	
									if (stock.IdSysAlmacen == idSiloOrigen)
									{
										silo = true;
									}
									if (stock.IdSysAlmacen == idsilopadre )
									{
										padre = true;
									}
									if (stock.IdSysAlmacen != idSiloOrigen && stock.IdSysAlmacen != idsilopadre )
									{
										quedaTodo = true;
									}

								}

								// No sibling stock: each row of the filtered list is consumed with
								// its own Unidades.
								if (quedaTodo == false)
								{
									// Como no ha encontrado que haya ningun material en algún silo hermano minimo 1, pondremos a 0 los hermanos.
									foreach (Stock stock2 in lownextsilodestino)
									{
										
										GeneraConsumoContinuoGranulacion(operaciongan.IdGranulacion, stock2.Unidades, stock2.Unidades, idSiloOrigen, operaciongan.IdSysSiloDestino, true);
									}
								}

								if (quedaTodo == true)
								{
									// With sibling stock only origin and parent rows are checked.
									// A lot that also sits in a sibling store is released from the
									// origin silo; a lot found nowhere else is consumed. Example:
									// origin lot L1 also held by a sibling is released, and origin
									// lot L2 absent from siblings is consumed.
									lownextsilodestino.Filter = string.Format("IdSysAlmacen = {0} or IdSysAlmacen = {1}", idSiloOrigen,  idsilopadre );

									
									foreach (Stock stock2 in lownextsilodestino)
									{
										if (stock2.IdSysAlmacen == idSiloOrigen || stock2.IdSysAlmacen == idsilopadre )
										{
											quedaTodo = false;
											string loteactual = stock2.IdLote;
											if (loteactual != "" && loteactual != null)
											{
												// Narrows the sibling list to the current lot; the
												// loop below still compares IdLote itself, so a null
												// or empty lot simply keeps the sibling filter.
												almacenesHermanos.Filter = "IdLote =" + loteactual; 
											}

											foreach (Stock stHermanos in almacenesHermanos)
											{
												if (stHermanos.IdLote == (loteactual))
												{
													quedaTodo = true;
													break;
												}
											}
											// Restores the sibling filter so the next origin or
											// parent row is matched against all sibling lots.
											almacenesHermanos.Filter = "IdSysAlmacen <> " + idSiloOrigen + " and IdSysAlmacen <> " + idsilopadre ;


											
												if (quedaTodo == true)
												{
													GPSiloService.Instance.LiberarLoteSilo(idSiloOrigen,operaciongan.IdSysArticulo,stock2.IdLote,false);
												}
												else
												{
													// Se ha consumido parcialmente por tanto se debera hacer el consumo.
													GeneraConsumoContinuoGranulacion(operaciongan.IdGranulacion, stock2.Unidades, stock2.Unidades, idSiloOrigen, operaciongan.IdSysSiloDestino, true);
												}
											
										}
										
									}
								}
						}
					}

					//Comprobamos que queda algún lote en el silo padre o en el silo. Y hacemos el ultimo consumo.
					lownextsilodestino = global::Obvobex.Altrix.Services.StockService.Instance.GetByIdSysArticuloIdSysAlmacen(operaciongan.IdSysArticulo, idSiloOrigen, false);
					// Reads the article that gpsilo assigns to the origin silo, for the final
					// check below.
					long Materialsilo = QueryService.ExecuteScalar<long>(string.Format("SELECT idsysarticulo FROM gpsilo WHERE idsyssilo = {0}",idSiloOrigen));
					// Final check: the silo is emptied if any remaining row still holds the
					// starting lot, or if it has no rows and gpsilo still names this operation's
					// article. Any other case leaves the silo as it is.
					if (lownextsilodestino.Count != 0)
					{
						quedaTodo = false;
						foreach (Stock stock77 in lownextsilodestino)
						{
							if (stock77.IdLote == idLoteInicio)
							{
								quedaTodo = true;
							}
						}
						if (quedaTodo)
						{
							global::Obvobex.Altrix.Services.GPSiloService.Instance.VaciarSilo(idSiloOrigen);
							return;
						}
						
					}
					else if (lownextsilodestino.Count == 0 && Materialsilo == operaciongan.IdSysArticulo)
					{
						global::Obvobex.Altrix.Services.GPSiloService.Instance.VaciarSilo(idSiloOrigen);
						
						return;
					}
				}
				else
				{
					// More than one row: presence in origin, parent and siblings is scanned only
					// when the silo has a parent. Without one, silo stays false and the origin
					// block below is skipped.
					if(idsilopadre != 0)
					{
						foreach (Stock stock in lownextsilodestino)
						{
							if (stock.IdSysAlmacen == idSiloOrigen)
							{
								silo = true;
							}
							if (stock.IdSysAlmacen == idsilopadre)
							{
								padre = true;
							}
							if (stock.IdSysAlmacen != idSiloOrigen && stock.IdSysAlmacen != idsilopadre)
							{
								quedaTodo = true;
							}

						}
					}
					
					// Origin stock found: with sibling stock every origin lot is released; without
					// it each origin or parent row posts a consumption of d, which is 0.
					if (silo == true)
					{
						// Puede haber encontrado un silo hermano con cantidad y estado de un silo primero
						// hay que comprobar que esto no es asi. Si tiene que en hermanos tiene que obtener el lote y actualizar el stock creo
						if (quedaTodo == true)
						{
							lownextsilodestino.Filter = string.Format("IdSysAlmacen = {0}",idSiloOrigen);
							foreach (Stock stock2 in lownextsilodestino)
							{
								GPSiloService.Instance.LiberarLoteSilo(idSiloOrigen, operaciongan.IdSysArticulo, stock2.IdLote, false);
							}
						}
						else
						{
							// No lo ha encontrado y hay que obtener el recuento de silo.
							// Silo padre si que lo ha encontrado
							lownextsilodestino.Filter = string.Format("IdSysAlmacen = {0} or IdSysAlmacen = {1}", idSiloOrigen, idsilopadre);
							foreach (Stock stock2 in lownextsilodestino)
							{
								GeneraConsumoContinuoGranulacion(operaciongan.IdGranulacion, d, d, idSiloOrigen, operaciongan.IdSysSiloDestino, true);
							}
						}


					}
					// The filter is cleared before the list is replaced. Sibling stock is then
					// fetched again with the true flag and handled as in the single-row case,
					// except that parent-store rows are never released.
					lownextsilodestino.Filter = "";
					// Comprobamos los silos hemanos.
					lownextsilodestino = global::Obvobex.Altrix.Services.StockService.Instance.GetByIdSysArticuloIdSysAlmacen(operaciongan.IdSysArticulo, idSiloOrigen, true);
					if (lownextsilodestino != null && lownextsilodestino.Count >= 1)
					{
						lownextsilodestino.Filter = "IdSysAlmacen <> " + idSiloOrigen + " and IdSysAlmacen <> " + idsilopadre ;
						almacenesHermanos.AddRange(lownextsilodestino);
						lownextsilodestino.Filter = "";          

						foreach (Stock stock in lownextsilodestino)
						{	
							if (stock.IdSysAlmacen == idSiloOrigen)
							{
								silo = true;
							}
							if (stock.IdSysAlmacen == idsilopadre)
							{
								padre = true;
							}
							if (stock.IdSysAlmacen != idSiloOrigen && stock.IdSysAlmacen != idsilopadre)
							{
								// quedaTodo is not reset before this scan, so a sibling found in
								// the scan above still counts here.
								quedaTodo = true;
							}

						}

						if (quedaTodo == false)
						{
							// Como no ha encontrado que haya ningun material en algún silo hermano minimo 1, pondremos a 0 los hermanos.
							foreach (Stock stock2 in lownextsilodestino)
							{
								
								GeneraConsumoContinuoGranulacion(operaciongan.IdGranulacion, stock2.Unidades, stock2.Unidades, idSiloOrigen, operaciongan.IdSysSiloDestino, true);
							}
						}

						if (quedaTodo == true)
						{
							lownextsilodestino.Filter = string.Format("IdSysAlmacen = {0} or IdSysAlmacen = {1}", idSiloOrigen,  idsilopadre );

							
							foreach (Stock stock2 in lownextsilodestino)
							{
								if (stock2.IdSysAlmacen == idSiloOrigen || stock2.IdSysAlmacen == idsilopadre )
								{
									quedaTodo = false;
									string loteactual = stock2.IdLote;
									if (loteactual != "" && loteactual != null)
									{
										almacenesHermanos.Filter = "IdLote =" + loteactual; 
									}

									foreach (Stock stHermanos in almacenesHermanos)
									{
										if (stHermanos.IdLote == (loteactual))
										{
											quedaTodo = true;
											break;
										}
									}
									almacenesHermanos.Filter = "IdSysAlmacen <> " + idSiloOrigen + " and IdSysAlmacen <> " + idsilopadre ;


									
										if (quedaTodo == true)
										{
											// Parent rows shared with a sibling are left in place;
											// only rows in the origin silo are released.
											if (stock2.IdSysAlmacen != idsilopadre)
											{
												GPSiloService.Instance.LiberarLoteSilo(idSiloOrigen,operaciongan.IdSysArticulo,stock2.IdLote,false);
											}
											
										}
										else
										{
											// Se ha consumido parcialmente por tanto se debera hacer el consumo.
											GeneraConsumoContinuoGranulacion(operaciongan.IdGranulacion, stock2.Unidades, stock2.Unidades, idSiloOrigen, operaciongan.IdSysSiloDestino, true);
										}
									
								}
								
							}
						}
						//Comprobamos que queda algún lote en el silo padre o en el silo. Y hacemos el ultimo consumo.
						lownextsilodestino = global::Obvobex.Altrix.Services.StockService.Instance.GetByIdSysArticuloIdSysAlmacen(operaciongan.IdSysArticulo, idSiloOrigen, false);
						// Same final emptying check as in the single-row branch, on the origin
						// silo reloaded with the false flag.
						long Materialsilo = QueryService.ExecuteScalar<long>(string.Format("SELECT idsysarticulo FROM gpsilo WHERE idsyssilo = {0}",idSiloOrigen));
						if (lownextsilodestino.Count != 0)
						{
							quedaTodo = false;
							foreach (Stock stock77 in lownextsilodestino)
							{
								if (stock77.IdLote == idLoteInicio)
								{
									quedaTodo = true;
								}
							}
							if (quedaTodo)
							{
								global::Obvobex.Altrix.Services.GPSiloService.Instance.VaciarSilo(idSiloOrigen);
								return;
							}
							
						}
						else if (lownextsilodestino.Count == 0 && Materialsilo == operaciongan.IdSysArticulo)
						{
							global::Obvobex.Altrix.Services.GPSiloService.Instance.VaciarSilo(idSiloOrigen);
							
							return;
						}

					}
				}
			}
		}

		/// <summary>
		/// Consumes every row of the operation's article, matched by article code, from the stock
		/// list fetched with the true flag. It then empties the origin silo and each sibling silo
		/// that held such a row. With no rows only the origin silo is emptied.
		/// </summary>
		public void VaciarSilosGranulacion(long idGranulacio, bool padre = false , bool hermanos = false)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Stock> lownextsilodestino = null;
			bool padretrue = false;
			bool hermanostrue = false;
			int idSiloOrigen = 0;
			int idsSiloDestino = 0;
			int cont3 = 0;
			Dictionary<int, int> registro = new Dictionary<int, int>();
			if (idGranulacio == 0)
			{
				return;
			}
			GPOperacionGranulacion operaciongan = instance.GetByIdGranulacion(idGranulacio);
			if (operaciongan == null)
			{
				return;
			}
			idSiloOrigen = operaciongan.IdSysSiloOrigen;
			idsSiloDestino = operaciongan.IdSysSiloDestino;

     
			// The article code is compared with Stock.IdArticulo, so rows of other articles in the
			// list are neither consumed nor recorded.
			string Codigo = QueryService.ExecuteScalar<String>("GPArticulo", "codigo", operaciongan.IdSysArticulo);

			long idsilopadre = AlmacenService.Instance.GetByIdSysAlmacen(idSiloOrigen).IdSysParentAlmacen.GetValueOrDefault(0);

			lownextsilodestino = global::Obvobex.Altrix.Services.StockService.Instance.GetByIdSysArticuloIdSysAlmacen(operaciongan.IdSysArticulo, idSiloOrigen, true);
			if (lownextsilodestino.Count != 0)
			{
				foreach (Stock stock2 in lownextsilodestino)
				{
					if (stock2.IdArticulo == Codigo)
					{
						GeneraConsumoContinuoGranulacion(operaciongan.IdGranulacion, stock2.Unidades, stock2.Unidades, idSiloOrigen, operaciongan.IdSysSiloDestino, true);
						// Rows in sibling stores are recorded under keys 0, 1, 2…; rows in origin
						// 5, parent 2 and siblings 7 and 8 give registro {0:7, 1:8}.
						if (stock2.IdSysAlmacen != idSiloOrigen && stock2.IdSysAlmacen != idsilopadre)
						{
							hermanostrue = true;
							int result = stock2.IdSysAlmacen;

							// cont3 is always a fresh key, so TryGetValue fails every time and
							// each sibling row is added; a sibling with two matching rows is
							// recorded, and later emptied, twice.
							if (!registro.TryGetValue(cont3,out result ))
							{
								registro.Add(cont3, stock2.IdSysAlmacen);
								cont3++;
							}
						}
					}
					
				}
				// The origin silo is emptied before its siblings; registro is read by index, which
				// works because its keys run from 0 to Count-1.
				GPSiloService.Instance.VaciarSilo(idSiloOrigen);
				if (hermanostrue)
				{
					for (int i = 0; i < registro.Count; i++) 
					{
						int idsilociego =  registro[i];
						GPSiloService.Instance.VaciarSilo(idsilociego);
					}
					return;
				}
				
				
		
			}
			else
			{
				GPSiloService.Instance.VaciarSilo(idSiloOrigen);
			}
	
		}

		/// <summary>
		/// Saves a parameter against the first ParteOF of the operation's OF. A zero granulation id
		/// or an OF without parts saves nothing.
		/// </summary>
		public void SaveParametroGranulacion(long idGranulacion, string NombreParametro, string ValorParametro, int? idNode = 0)
        {
            if (idGranulacion == 0)
            {
                return;
            }
            // TOP 1 has no ORDER BY, so when an OF has several parts the one chosen is whichever
            // row the server returns first.
            long parteOfId = QueryService.ExecuteScalar<long?>(@"SELECT TOP 1 P.IdParteOF
                FROM GPOperacionGranulacion g INNER JOIN ParteOF p ON p.idof=g.idof WHERE g.IdGranulacion=" + idGranulacion).GetValueOrDefault(0);
            if (parteOfId != 0)
            {
                ParametroParteOFService.Instance.SaveParametro(parteOfId, NombreParametro, ValorParametro, idNode);
            }
        }

		 /// <summary>
		 /// Copies a parameter's value from the operation's formula line for operation 90003 and
		 /// the given node into the operation's first ParteOF.
		 /// </summary>
		 public void SaveParametroGranulacionByNombreParametro(long idGranulacion, string NombreParametro, int? idNode = 0)
        {
			string ValorParametro = "";
            if (idGranulacion == 0)
            {
                return;
            }
			long parteOfId = QueryService.ExecuteScalar<long?>(@"SELECT TOP 1 P.IdParteOF
                FROM GPOperacionGranulacion g INNER JOIN ParteOF p ON p.idof=g.idof WHERE g.IdGranulacion=" + idGranulacion).GetValueOrDefault(0);

			// Only an unblocked formula (bloqueado = 0) matches. Single quotes in the name are
			// doubled to keep it one SQL literal, and a null name becomes empty. A null idNode
			// concatenates as empty text, giving plof.idnode = ''.
			ValorParametro = QueryService.ExecuteScalar<String>(@"SELECT plof.valorparametro
                from gpoperaciongranulacion og 
                inner join formula f on f.idsysformula = og.idsysformula
                inner join LineaOperacionFormula lof on lof.idsysformula = f.idsysformula and idoperacion = 90003
                inner join ParametroLineaOperacionFormula plof on plof.idlineaoperacionformula = lof.idlineaoperacionformula
                where og.idgranulacion = " + idGranulacion + " and f.bloqueado = 0  and nombreparametro = '" + (NombreParametro ?? "").Replace("'", "''") + "' and plof.idnode = '" + idNode + "'");
            // The value is read before this check, so the formula query runs even when the OF has
            // no part.
            if (parteOfId != 0)
            {
                ParametroParteOFService.Instance.SaveParametro(parteOfId, NombreParametro, ValorParametro, idNode);
            }

			
        }
		
		/// <summary>
		/// Same as the overload below with operation 90003.
		/// </summary>
		public bool GetComposition(long? IdSysFormula, out DataTable composicion, out DataTable parametros)
        {
            return GetComposition(IdSysFormula, 90003, out composicion, out parametros);
        }
		
		/// <summary>
		/// Reads the formula's component lines through stored query 9000 and its parameters through
		/// query 9001, both filtered by formula and operation. A null formula id becomes -1. Every
		/// path that completes returns true, and each result is the first table of its query.
		/// </summary>
		public bool GetComposition(long? idSysFormula, int idOperacion, out DataTable composicion, out DataTable parametros)
        {
            string whereComposi = "IdSysFormula = " + idSysFormula.GetValueOrDefault(-1) + "  AND IdOperacion =" + idOperacion;
            composicion = ConsultaService.Instance.Execute(9000, whereComposi).Tables[0];
            string whereParam = "Formula.IdSysFormula = " + idSysFormula.GetValueOrDefault(-1) + "  AND IdOperacion =" + idOperacion;
            parametros = ConsultaService.Instance.Execute(9001, whereParam).Tables[0];
            return true;
        }

        /// <summary>
        /// The overloads chain down: non-medicated by default, then operation 90003, then an empty
        /// ParametroOF list for the final overload.
        /// </summary>
        public void GenerateFromArticulo(long idSysFormula, int? idNode, DataTable composicion, DataTable parametros)
        {
            GenerateFromArticulo(idSysFormula, false, idNode, composicion, parametros);
        }

        public void GenerateFromArticulo(long idSysFormula, bool medicado, int? idNode, DataTable composicion, DataTable parametros)
        {
            GenerateFromArticulo(idSysFormula, medicado, idNode, composicion, parametros, (int?)90003);
        }

        public void GenerateFromArticulo(long idSysFormula, bool medicado, int? idNode, DataTable composicion, DataTable parametros, int? operacion)
        {
            GenerateFromArticulo(idSysFormula, medicado, idNode, composicion, parametros, new TList<ParametroOF>(), operacion);
        }
	}
}
