#pragma warning disable 1591

using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{

	/// <summary>
	/// This class is the Service class for the LineaParteOTM domain object. 
	/// It is based on the DAOService pattern documented in the blueprints framework. 
	/// The DAOService extensions are based on the Service Layer pattern.
	///	<para>
	///	The purpose of the CLSCompliant attribute is to indicate whether or not this 
	///	code should be CLS-Compliant. If it does not break any .NET CLS rules then 
	///	you can configure the CodeGen to set CLSCompliant to true, in other words 
	///	the default should be the same as what is used in the CodeGen project template.
	///	However in a few cases the CLSCompliant will not compile. If you uncheck this value,
	///	the code generator WILL NOT MODIFY the attribute already set in the file.
	///</para>
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineaParteOTMService : LineaParteOTMServiceBase
	{


		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaParteOTMService"/> class.
		/// </summary>
		public LineaParteOTMService() : base()
		{
		}
		#endregion Constructors
		
		#region Methods
		public override bool Delete(Model.LineaParteOTM entity)
		{

			// Stock movements, the order line reset, the line delete and the possible report
			// delete all commit together only when Complete is reached.
			using(AxTransaction t = new AxTransaction(entity))
			{
				MovimientoStockService msSvc = new MovimientoStockService();
				msSvc.DeleteByDocumentItem((int)OrigenMovimiento.ParteOTM, entity.IdDocument, entity.IdLineaParteOT);
				
				// This must run while the line still exists, because it resets the order line only
				// when exactly one report line remains for it.
				UpdateLinesOTM(entity);
				bool result = base.Delete(entity);

				// Se comprueba si queda algún fragmento, y si no, se borra el parte.
				TList<LineaParteOTM> listLineas = this.GetByIdParteOT(entity.IdParteOT);
				
				// Lo hacemos asi para que actualize el campo IdTipoRecurso		
				if (listLineas.Count == 0)
				{
					// When the last line is gone the report itself is deleted, handed the now
					// empty line list.
					ParteOTM parteOTM = ParteOTMService.Instance.GetByIdParteOT(entity.IdParteOT);
					parteOTM.LineaParteOTMCollection = listLineas;
					result = ParteOTMService.Instance.Delete(parteOTM);
				}
						

				t.Complete();
				return result;
			}
		}

		
		public override Model.LineaParteOTM Save(Model.LineaParteOTM entity)
		{	
			// Save
			base.Save(entity);

			// Lo hacemos asi para que actualize el campo IdTipoRecurso		
			ParteOTM parteOTM = ParteOTMService.Instance.GetByIdParteOT(entity.IdParteOT);
			((ParteOTMBase)parteOTM).LineaParteOTMCollection = this.GetByIdParteOT(entity.IdParteOT);
			ParteOTMService.Instance.Save(parteOTM);
	
			return entity;
		}

		public void UpdateLinesOTM(LineaParteOTM lineaParteOTM)
		{
			if ( lineaParteOTM == null )
				return;

			// Only lines with IdTipoRecurso 0 can reset the order line.
			if ( lineaParteOTM.IdTipoRecurso == 0 )
			{
				// Ponemos la primera línea de parte  en la línea de OT
				LineaParteOTMService svcLineaParteOTM = new LineaParteOTMService();
				TList<LineaParteOTM> listLines= svcLineaParteOTM.GetByIdLineaOTM(lineaParteOTM.IdLineaOTM);

				// Se actualiza si sólo hay una línea (la cabecera a 0)
				if ( listLines.Count == 1 )	
				{	
					LineaOTMService svcLineaOTM = new LineaOTMService();
					LineaOTM  lineaOTM = svcLineaOTM.GetByIdLineaOTM(lineaParteOTM.IdLineaOTM.Value);

					if (lineaOTM == null)
						return;

					lineaOTM.PorcentajeCompletado = 0;
					lineaOTM.EstadoLineaOTM = 0;
					svcLineaOTM.Save(lineaOTM);
	
				} 	
			}
		}

		/// <summary>
		/// Only material lines create a stock movement; every other resource type is ignored.
		/// </summary>
		public void GeneraMovimientoStock(ParteOTM parte, LineaParteOTM linea)
		{			
			//Generamos el movimiento de stock
			if ( linea.IdTipoRecurso == (int)IdTipoRecurso.Material )
			{
				// Añadimos el movimiento stock
				MovimientoStock m = AppService.Create<MovimientoStock>();
				m.IdDocumento = parte.IdDocument;
				m.FechaMovimiento = parte.FechaInicio;
				m.IdArticulo = linea.IdArticulo;
				m.IdSysAlmacen = linea.IdSysAlmacen;
				m.IdUnidadBase = linea.IdUnidadBase;
				m.IdLote = linea.IdLote;
				m.Unidades = linea.Unidades;
				// Material used on a report always leaves stock, and the movement is dated by the
				// report start.
				m.TipoMovimiento = (short)TipoMovimiento.Salida;
				m.Precio = (decimal)linea.PrecioCoste; // No alimenta el precio de venta, pone el de coste según carpeta.
				m.IdUnidadPrecio = linea.IdUnidadPrecio;
				m.OrigenMovimiento = (int)OrigenMovimiento.ParteOTM;
				// Origin, report id and line id tie the movement to this line so Delete can remove
				// it by document and line.
				m.IdUnico = parte.IdParteOT.ToString();
				m.IdTransaccion = linea.IdLineaParteOT;

				MovimientoStockService movService = new MovimientoStockService();
				movService.Save(m);
			}
		
		}



		/// <summary>
		/// Fills name, hour units, currency, category and cost from the employee; a missing
		/// employee leaves the line unchanged.
		/// </summary>
		public void PrecioTarifaEmpleado(LineaParteOTM partes)
		{
			if (partes.IdEmpleado == null)
			    return;

			Empleados  recurso;

			EmpleadosService recService = new EmpleadosService();
			recurso = recService.GetByIdEmpleado(partes.IdEmpleado);
    
   			if (recurso != null)
			{
				//Ponemos el personal
				partes.Recurso = recurso.NombreCompleto;
				
				// Ponemos la unidad (horas por defecto de momento)
				partes.IdUnidadPrecio = "h";
				partes.IdUnidadBase = "h";
				partes.IdMoneda = recurso.IdMoneda;

				//Si la categoria profesional del parte difiere de la del empleado, ponemos la del empleado
				if (partes.IdCategoriaProfesional != null && recurso.IdCategoriaProfesional != null && partes.IdCategoriaProfesional != recurso.IdCategoriaProfesional)
				{
					partes.IdCategoriaProfesional = recurso.IdCategoriaProfesional;
				}

				// Tarifa
				if (recurso.IdTarifa.HasValue)
				{
					partes.IdTarifa = recurso.IdTarifa.Value;
					TarifaService tarService = new TarifaService();
					Tarifa tarifa;
					
					tarifa = tarService.GetByIdTarifa(partes.IdTarifa.Value);
					if (tarifa == null)
						return;
					
					if ( tarifa.Precio.HasValue ) 
					{
						partes.PrecioCoste = tarifa.Precio.Value;
						this.CalculaImporteBruto(partes);			
					}  
				}
				else if (recurso.PrecioHoraNormal != (Decimal)0.0 )
				{
					partes.PrecioCoste = recurso.PrecioHoraNormal;
					this.CalculaImporteBruto(partes);		
				}

				
			}
		}


		// Calcula el precio segun la tarifa seleccionada y las unidades
		public void CalculaPrecioTarifa(LineaParteOTM linea)
		{
			if ( !linea.IdTarifa.HasValue )
				return;

			Tarifa tarifa;
			
			tarifa = TarifaService.Instance.GetByIdTarifa(linea.IdTarifa.Value);
			if (tarifa == null)
				return;
			
			// Si no es escalado ponemos el precio
			if ( tarifa.Escalado.Value == false ) 
			{
				if ( tarifa.Precio.HasValue )
					linea.PrecioCoste = tarifa.Precio.Value;
				return;
			}

			// Buscamos el escalado
			TList<LineaTarifa> lista = LineaTarifaService.Instance.GetByIdTarifa(linea.IdTarifa.Value);
			foreach ( LineaTarifa row in lista )
			{
				// A band covers Unidades to Unidades2 inclusive, and a null Unidades2 means no
				// upper limit. With bands 0-10 and 11-null, 15 units take the second band's price.
				if ( linea.Unidades >= row.Unidades && ( linea.Unidades <= row.Unidades2 || row.Unidades2 == null ) )
				{
					// The first matching band without a price ends the search and keeps the
					// current cost.
					if ( !row.Precio.HasValue)
						break;

					linea.PrecioCoste = row.Precio.Value;
					return;
				}
			}
		}

		public void CalculaImporteBruto(LineaParteOTM lineaparteotm)
		{
			// The cost price is converted from its price unit to the base unit before multiplying
			// by the units.
			lineaparteotm.ImporteBruto = lineaparteotm.Unidades
										 * ConversionUnidadesService.GetPrice(lineaparteotm.PrecioCoste, 
																					lineaparteotm.IdUnidadPrecio,
																					lineaparteotm.IdUnidadBase);

		}

		public override TList<LineaParteOTM> GetByIdIncidencia(long? idIncidencia)
		{
			TList<LineaParteOTM> list = base.GetByIdIncidencia(idIncidencia);

			var types = new System.Collections.Generic.Dictionary<long, int>();
			int type = 0;

			foreach (LineaParteOTM row in list)
			{
				// Report ids are grouped by absolute value, so a negative id and its positive
				// counterpart share one treatment type lookup.
				long id = Math.Abs(row.IdParteOT);
				// Each report's IdTipoTratamiento is queried once and reused for every further
				// line of the same report.
				if ( !types.TryGetValue(id, out type) )
				{
					type = Utilities.QueryService.ExecuteScalar<int>("ParteOTM", "IdTipoTratamiento", id);
					types.Add(id, type);
				}

				row.IdTipoTratamiento = type;
			}

			return list;
		}

		public LineaParteOTM GetByIdTareaIdEmpleadoIdOperacion(long idTarea, string idEmpleado, int? idOperacion, DateTime date)
		{
			var query = new LineaParteOTMQuery();
			// The parent report is matched by its own start day, compared as a yyyyMMdd string, on
			// top of the day range the line itself must meet.
			query.AppendInQuery(LineaParteOTMColumn.IdParteOT, string.Format(
				"SELECT IdParteOT FROM ParteOTM WHERE IdTarea = {0} AND convert(char(8), FechaInicio, 112) = '{1:yyyyMMdd}'",
				idTarea, date));

			TList<LineaParteOTM> lines = this.InternalGetByIdEmpleadoIdOperacion(query, idEmpleado, idOperacion, date);

			if (lines.Count > 0)
				return lines[0];

			return null;
		}

		public LineaParteOTM GetByIdTareaIdEmpleadoIdOperacionIdNodo(long? tarea, string idEmpleado, int? idOperacion, int? idNodo, DateTime date)
		{
			var query = new LineaParteOTMQuery();
			query.AppendInQuery(LineaParteOTMColumn.IdParteOT, string.Format(
				"SELECT IdParteOT FROM ParteOTM INNER JOIN OTM ON OTM.IdOTM = ParteOTM.IdOTM"
				+ " WHERE {0} AND convert(char(8), ParteOTM.FechaInicio, 112) = '{1:yyyyMMdd}'",
				tarea.HasValue ? "IdOTMSerie = " + tarea.ToString() : "IdOTMSerie IS NULL", date));

			TList<LineaParteOTM> lines = this.InternalGetByIdEmpleadoIdOperacion(query, idEmpleado, idOperacion, date);

			// Comprobamos el idNodo
			foreach (LineaParteOTM line in lines)
			{
				// The node match is done in memory, and a null idNodo matches only lines with no
				// node.
				if (line.IdNode == idNodo)
					return line;
			}

			return null;
		}

		public LineaParteOTM GetByIdOTMIdEmpleadoIdOperacion(long idOTM, string idEmpleado, int? idOperacion, DateTime date)
		{
			var query = new LineaParteOTMQuery();
			query.AppendInQuery(LineaParteOTMColumn.IdParteOT, string.Format(
				"SELECT IdParteOT FROM ParteOTM WHERE IdOTM = {0} AND convert(char(8), FechaInicio, 112) = '{1:yyyyMMdd}'",
				idOTM, date));

			TList<LineaParteOTM> lines = this.InternalGetByIdEmpleadoIdOperacion(query, idEmpleado, idOperacion, date);

			if (lines.Count > 0)
				return lines[0];

			return null;
		}

		public LineaParteOTM GetByIdOTMIdEmpleadoIdOperacionIdNodo(long idOTM, string idEmpleado, int? idOperacion, int? idNodo, DateTime date)
		{
			var query = new LineaParteOTMQuery();
			query.AppendInQuery(LineaParteOTMColumn.IdParteOT, string.Format(
				"SELECT IdParteOT FROM ParteOTM WHERE IdOTM = {0} AND convert(char(8), FechaInicio, 112) = '{1:yyyyMMdd}'",
				idOTM, date));

			// A null idNodo selects lines with no node rather than any node.
			if ( idNodo.HasValue )
				query.AppendEquals(LineaParteOTMColumn.IdNode, idNodo.ToString());
			else
				query.AppendIsNull(LineaParteOTMColumn.IdNode);

			TList<LineaParteOTM> lines = this.InternalGetByIdEmpleadoIdOperacion(query, idEmpleado, idOperacion, date);

			if (lines.Count > 0)
				return lines[0];

			return null;
		}

		public LineaParteOTM GetByIdEmpleadoIdOperacion(string idEmpleado, int? idOperacion, DateTime date)
		{
			TList<LineaParteOTM> lines = 
				this.InternalGetByIdEmpleadoIdOperacion(new LineaParteOTMQuery(), idEmpleado, idOperacion, date);

			if (lines.Count > 0)
				return lines[0];

			return null;
		}

		public TList<LineaParteOTM> GetAllByIdEmpleadoIdOperacion(string idEmpleado, int? idOperacion, DateTime date)
		{
			return this.InternalGetByIdEmpleadoIdOperacion(new LineaParteOTMQuery(), idEmpleado, idOperacion, date);
		}

		public TList<LineaParteOTM> GetAllByIdProyectoIdOTMIdEmpleadoIdOperacion(string idProyecto, long? idOTM, string idEmpleado, int? idOperacion, DateTime date)
		{
			var query = new LineaParteOTMQuery();
			// Apostrophes in idProyecto are doubled so the value stays one SQL string literal; the
			// date argument has no placeholder in this format and is unused here.
			query.AppendInQuery(LineaParteOTMColumn.IdParteOT, string.Format(
				"SELECT IdParteOT FROM ParteOTM WHERE {0} AND {1}",
				String.IsNullOrEmpty(idProyecto) ? "IdProyecto IS NULL" : "IdProyecto = '" + idProyecto.Replace("'", "''") + "'",
				idOTM.HasValue ? "IdOTM = " + idOTM.ToString() : "IdOTM IS NULL", 
				date));

			return this.InternalGetByIdEmpleadoIdOperacion(query, idEmpleado, idOperacion, date);
		}

		private TList<LineaParteOTM> InternalGetByIdEmpleadoIdOperacion(LineaParteOTMQuery query, string idEmpleado, int? idOperacion, DateTime date)
		{
			// A null or empty employee matches only lines with no employee, not lines for any
			// employee; the same holds for a null operation below.
			if (!String.IsNullOrEmpty(idEmpleado))
				query.AppendEquals(LineaParteOTMColumn.IdEmpleado, idEmpleado);
			else
				query.AppendIsNull(LineaParteOTMColumn.IdEmpleado);

			if (idOperacion.HasValue)
				query.AppendEquals(LineaParteOTMColumn.IdOperacion, idOperacion.ToString());
			else
				query.AppendIsNull(LineaParteOTMColumn.IdOperacion);

			// FechaInicio must fall on the given calendar day: from 00:00:00 up to 23:59:59, one
			// second before the next midnight. For 2024-03-05 10:30 the range is 2024-03-05
			// 00:00:00 to 2024-03-05 23:59:59, and FechaFin must be on or after 00:00 of that day.
			query.AppendRange(LineaParteOTMColumn.FechaInicio, date.Date.ToString(), date.Date.AddDays(1).AddSeconds(-1).ToString());
			query.AppendGreaterThanOrEqual(LineaParteOTMColumn.FechaFin, date.Date.ToString());

			return this.Find(query);
		}
		#endregion 

		/// <summary>
		/// Gets or sets the instance.
		/// </summary>
		/// <value>The instance.</value>
		public static LineaParteOTMService Instance
		{
			get
			{
				// The single instance is created on first use without a lock.
				if (instance == null)
				{
					instance = new LineaParteOTMService();
				}
				return instance;
			}
		}
		
		/// <summary>
		/// This is an instance of the service class that can be used
		/// by all other classes.
		/// This implementation of a singleton is useful if you need to 
		/// interact with your service proxy through a web-service..
		/// </summary>
		private static LineaParteOTMService instance = null;
	}//End Class


} // end namespace
