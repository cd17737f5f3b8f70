using System;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Utilities;


namespace Obvobex.Altrix.Services.Utilities
{
	/// <summary>
	/// Reparto teórico por periodo de recurrencia.
	/// Cadena de decisiones vigente:
	///   Artículo.UnidadesPorPalet -> si >0 us/palet y -> si >0 us/bulto -> si >0 redondeo
	///                          en unidades en estimación.
	/// Cadena de redondeo: si no hay formato logístico, se redondea a 3 decimales por defecto.
	/// </summary>
	internal static class RepartoEstimacion
	{
		private const int						 decimalRedondeo = 3;

		/// <summary>
		/// Rebuilds this estimate's per-period quota between inicio and fin, then distributes the
		/// total across child estimates. A null estimate, or a range that ends before it starts, is
		/// a no-op.
		/// </summary>
		internal static void Recalcula(Estimacion estimacion, decimal unidades, DateTime inicio, DateTime fin, decimal formatoLogistico, bool	 inicializa)
		{
			if (estimacion == null)
				return;

			// El rango no contiene ningún periodo en esta recurrencia: no hay nada que recalcular.
			if (Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, inicio, fin) > 0)
				return;

			RecalculaCuotaTeorica(estimacion, unidades, inicio, fin);

			AjustaEstimacionesAContrato(estimacion, unidades, inicio, fin, formatoLogistico, inicializa);
		}

		/// <summary>
		/// Returns the pallet size, or the package size if there is no pallet size, converted to
		/// the estimate unit. It returns 0 when neither is positive or the article is null, and 0
		/// means plain 3-decimal rounding downstream.
		/// </summary>
		internal static decimal GetFormatoLogistico(Articulos articulo, string idUnidadEstimacion)
		{
			if (articulo == null)
				return decimal.Zero;

			decimal unidadesPorFormato = articulo.UnidadesPorPalet ?? decimal.Zero;

			if (unidadesPorFormato <= decimal.Zero)
				unidadesPorFormato = articulo.UnidadesPorBulto ?? decimal.Zero;

			if (unidadesPorFormato <= decimal.Zero)
				return decimal.Zero;

			return ConversionUnidadesService.GetQuantity(unidadesPorFormato, articulo.IdUnidadBase, idUnidadEstimacion);
		}

		#region Internas

		/// <summary>
		/// Rellena la cuota teórica de la estimación propia ocupando todos los periodos del rango.
		/// </summary>
		private static void RecalculaCuotaTeorica(Estimacion estimacion, decimal unidades, DateTime inicio, DateTime fin)
		{
			// The window is filled with no logistic rounding. For 10 units over 3 periods, base is
			// 3.333, so the periods get 3.333, 3.333 and 3.334.
			int periodoRecurrencia							= estimacion.PeriodoRecurrencia;
			int numeroPeriodos				  = Periodicity.GetPeriodoDiff(inicio, fin, periodoRecurrencia);
			decimal repartoBase = GetRepartoBase(unidades, numeroPeriodos, decimal.Zero);

			// Los periodos fuera de la ventana se vacían (el rango libre cambió)
			foreach (LineaEstimacion linea in estimacion.LineaEstimacionCollection)
			{
				// Lines outside the range are zeroed, not deleted, so they stay in the collection.
				if (!EstaEnVentana(linea, periodoRecurrencia, inicio, fin))
					linea.UnidadesEstimadas	= decimal.Zero;
			}

			// Rellena la ventana
			for (DateTime puntero = inicio; Periodicity.CompareDataPeriod(periodoRecurrencia, puntero, fin) <= 0; puntero = Periodicity.GetNextPeriodo(periodoRecurrencia, puntero))
			{
				LineaEstimacion linea	= estimacion[puntero] ?? EstimacionService.Instance.CreaLineaEstimacion(estimacion, puntero, decimal.Zero);

						 linea.UnidadesEstimadas	 = EsUltimoPeriodo(periodoRecurrencia, puntero, fin) ? unidades - (repartoBase * (numeroPeriodos - 1)) : repartoBase;
			}

			// The total is set to the requested units exactly, and the last period absorbs the
			// rounding, so the lines sum to it.
			estimacion.UnidadesEstimadas = unidades;
		}

		/// <summary>
		/// Proporciona las estimaciones de contrato para cumplir la cuota teórica total.
		/// </summary>
		private static void AjustaEstimacionesAContrato(Estimacion estimacion, decimal unidades, DateTime inicio, DateTime fin, decimal formatoLogistico, bool inicializa)
		{
			if (estimacion.EstimacionCollection.Count == 0)
				return;

			decimal brutoTotal = 0;

			// CÁLCULO DEL PESO DE CADA ESTIMACIÓN
			System.Collections.Generic.Dictionary<Estimacion,decimal>		pesos			= new System.Collections.Generic.Dictionary<Estimacion, decimal>();

			foreach (Estimacion child in estimacion.EstimacionCollection)
			{
				decimal brutoEstimacion = decimal.Zero;

				if (!inicializa)
				{
					foreach (LineaEstimacion linea in child.LineaEstimacionCollection)
						brutoEstimacion += GetUnidadesBrutas(linea);
				}

				pesos.Add(child, brutoEstimacion);

				brutoTotal += brutoEstimacion;
			}

			decimal diferencia	= unidades - brutoTotal;

			decimal acumulado	= decimal.Zero;

			for (int i = 0; i < estimacion.EstimacionCollection.Count; i++)
			{
				Estimacion child	= estimacion.EstimacionCollection[i];
				decimal unidadesNuevas;

				if (i == estimacion.EstimacionCollection.Count - 1) 
				{
					// La última compensa en un reparto truncado o en un bruto cero
					unidadesNuevas	= diferencia - acumulado;
				}
				else if (brutoTotal == decimal.Zero)
				{
					// No existían estimaciones: se divide entre todas a partes iguales
					unidadesNuevas	= decimal.Round(diferencia / estimacion.EstimacionCollection.Count, decimalRedondeo);
				}
				else
				{
					// Las nuevas unidades se dividen en base a las existentes
					unidadesNuevas	= decimal.Round(diferencia * (pesos[child] / brutoTotal), decimalRedondeo);
				}

				acumulado	+= unidadesNuevas;

				if (brutoTotal == decimal.Zero)
					ReparteEquitativamente(child, unidadesNuevas, Periodicity.CompareDataPeriod(child.PeriodoRecurrencia, DateTime.Today, inicio) > 0 ? DateTime.Today : inicio, fin, formatoLogistico);
				else if (unidadesNuevas != decimal.Zero)
					AplicaDiferenciaUltimaCelda(child, unidadesNuevas, inicio, fin, formatoLogistico);

				// Se sincroniza el agregado con la suma real de las líneas
				decimal suma = decimal.Zero;

				// The loop sums all lines, including lines outside the window.
				foreach (LineaEstimacion uptated in child.LineaEstimacionCollection)
					suma			+= uptated.UnidadesEstimadas;

				child.UnidadesEstimadas	= suma;
			}
		}

		/// <summary>
		/// Absorbe la diferencia en la última celda con cuota. Si la diferencia es negativa, recorta.
		/// </summary>
		private static void AplicaDiferenciaUltimaCelda(Estimacion estimacion, decimal diferencia, DateTime inicio, DateTime fin, decimal formatoLogistico)
		{
			int periodoRecurrencia							= estimacion.PeriodoRecurrencia;

			// Nunca se asigna cuota a un periodo pasado
			DateTime desde										= Periodicity.CompareDataPeriod(periodoRecurrencia, DateTime.Today, inicio) > 0 ? DateTime.Today : inicio;

			// Sorting by Fecha is required because both "last covered" and the backwards trim rely
			// on chronological order.
			estimacion.LineaEstimacionCollection.Sort("Fecha");

			LineaEstimacion ultimaCubierta	= null;

			foreach (LineaEstimacion linea in estimacion.LineaEstimacionCollection)
				if (EstaEnVentana(linea, periodoRecurrencia, desde, fin) && linea.UnidadesEstimadas != decimal.Zero)
					ultimaCubierta		= linea;

			if (ultimaCubierta == null)
			{
				if (diferencia > decimal.Zero)
					ReparteEquitativamente(estimacion, diferencia, desde, fin, formatoLogistico);

				return;
			}

			if (diferencia > decimal.Zero)
			{
				SumaLinea(ultimaCubierta, diferencia);

				return;
			}

			// El contrato quedó por debajo de la cuota: se recorta por la cola, ultimas celdas con cuota hasta x - y >= 0
			decimal porRetirar						= -diferencia;
			for (int i = estimacion.LineaEstimacionCollection.Count - 1; i >= 0 && porRetirar > decimal.Zero; i--)
			{
				LineaEstimacion linea	= estimacion.LineaEstimacionCollection[i];

				if (!EstaEnVentana(linea, periodoRecurrencia, desde, fin))
					continue;

				decimal disponible = linea.UnidadesEstimadas;
				if (disponible <= decimal.Zero)
					continue;

				decimal retira			= disponible >= porRetirar ? porRetirar : disponible;

				SumaLinea(linea, -retira);

				porRetirar				-= retira;
			}

			// Si aun no se puede atender, tolera una diferencia negativa sobre la última celda con cuota
			if (porRetirar > decimal.Zero)
				SumaLinea(ultimaCubierta, -porRetirar);
		}

		/// <summary>
		/// Reparte las unidades a partes iguales a partir del periodo en curso.
		/// El resto de la división (y el redondeo al formato logístico) acaba en el último periodo.
		/// </summary>
		private static void ReparteEquitativamente(Estimacion estimacion, decimal unidades, DateTime desde, DateTime fin, decimal formatoLogistico)
		{
			int periodoRecurrencia		= estimacion.PeriodoRecurrencia;

			if (Periodicity.CompareDataPeriod(periodoRecurrencia, desde, fin) > 0)
				return;

			// The period count must match the loop below. Otherwise the last-period remainder is
			// wrong.
			int numeroPeriodos			= Periodicity.GetPeriodoDiff(desde, fin, periodoRecurrencia);
			decimal repartoBase		= GetRepartoBase(unidades, numeroPeriodos, formatoLogistico);

			for (DateTime puntero		= desde; Periodicity.CompareDataPeriod(periodoRecurrencia, puntero, fin) <= 0; puntero = Periodicity.GetNextPeriodo(periodoRecurrencia, puntero))
			{
						 LineaEstimacion linea		= estimacion[puntero] ?? EstimacionService.Instance.CreaLineaEstimacion(estimacion, puntero, decimal.Zero);

				SetLinea(linea, EsUltimoPeriodo(periodoRecurrencia, puntero, fin) ? unidades - (repartoBase * (numeroPeriodos - 1)) : repartoBase);
			}
		}

		private static bool EsUltimoPeriodo(int periodoRecurrencia, DateTime puntero, DateTime fin)
		{
			return Periodicity.CompareDataPeriod(periodoRecurrencia, Periodicity.GetNextPeriodo(periodoRecurrencia, puntero), fin) > 0;
		}

		private static bool EstaEnVentana(LineaEstimacion linea, int periodoRecurrencia, DateTime desde, DateTime fin)
		{
			return Periodicity.CompareDataPeriod(periodoRecurrencia, linea.Fecha, desde) >= 0 &&
					   Periodicity.CompareDataPeriod(periodoRecurrencia, linea.Fecha, fin) <= 0;
		}

		private static decimal GetUnidadesBrutas(LineaEstimacion linea)
		{
			return linea.UnidadesConsolidadas ?? linea.UnidadesEstimadas;
		}

		private static void SetLinea(LineaEstimacion linea, decimal unidades)
		{
			// Keeps the gap between consolidated and estimated units when the estimate changes.
			// With estimated 5 and consolidated 7, setting 8 gives consolidated 10.
			decimal offset							= GetUnidadesBrutas(linea) - linea.UnidadesEstimadas;

					 linea.UnidadesEstimadas	 = unidades;
					 linea.UnidadesConsolidadas	 = unidades + offset;
		}

		private static void SumaLinea(LineaEstimacion linea, decimal unidades)
		{
			SetLinea(linea, linea.UnidadesEstimadas + unidades);
		}

		/// <summary>
		/// Base de reparto con redondeo al formato logístico más cercano y truncado si excede.
		/// </summary>
		private static decimal GetRepartoBase(decimal unidades, int periodos, decimal formatoLogistico)
		{
			// Zero or negative units, or no periods, give a base of 0, so the last period then
			// receives all of the units, even if they are negative.
			if (periodos <= 0 || unidades <= decimal.Zero)
				return decimal.Zero;

			decimal parcial							= Redondea(unidades / periodos, formatoLogistico);

			// Si el redondeo se pasa del total del rango, se usa reparto truncado para evitar negativos en el último periodo
			if (parcial * (periodos - 1) > unidades)
				parcial				 = Trunca(unidades / periodos, formatoLogistico);

			return parcial;
		}

		/// <summary>
		/// Cadena de redondeo: formato logístico más cercano y si no hay formato logístico, se redondea a 3 decimales por defecto.
		/// </summary>
		private static decimal Redondea(decimal valor, decimal formatoLogistico)
		{
			if (formatoLogistico <= decimal.Zero)
				return decimal.Round(valor, decimalRedondeo);

			// Midpoints go away from zero: 1.5 formats round up to 2 formats.
			return decimal.Round(valor / formatoLogistico, 0, MidpointRounding.AwayFromZero) * formatoLogistico;
		}

		/// <summary>
		/// Truncado al formato logístico inferior (reparto conservador) y si no hay formato logístico, se redondea a 3 decimales por defecto.
		/// </summary>
		private static decimal Trunca(decimal valor, decimal formatoLogistico)
		{
			// With no format, this rounds rather than truncates, the same as Redondea.
			if (formatoLogistico <= decimal.Zero)
				return decimal.Round(valor, decimalRedondeo);

			return Math.Floor(valor / formatoLogistico) * formatoLogistico;
		}

		#endregion
	}
}
