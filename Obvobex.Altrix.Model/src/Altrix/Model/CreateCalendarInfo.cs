/*
 * Holds the parameters for creating a calendar: a date range, an optional base calendar id, a
 * name, and a nullable int for each weekday. ObtieneJornada turns a date into the value stored for
 * that date's weekday, so callers can walk the range day by day and read each day's value.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.ComponentModel.Design.Serialization;

	[Serializable]
	public class CreateCalendarInfo : EntityBaseMapper
	{
		/// <summary>
		/// The range defaults to the first and last day of the year read from DateTime.Now on the
		/// local clock. Callers replace it through FechaInicio and FechaFin.
		/// </summary>
		public CreateCalendarInfo()
		{
			inicio = new DateTime(DateTime.Now.Year, 1, 1);
			fin = new DateTime(DateTime.Now.Year, 12, 31);
		}


		private int? idCalendarioBase;
		private DateTime inicio;
		private DateTime fin;
		/// <summary>
		/// Each weekday value is nullable and starts null. ObtieneJornada returns it unchanged, so
		/// null means that weekday has no value set.
		/// </summary>
		private int? lunes;
		private int? martes;
		private int? miercoles;
		private int? jueves;
		private int? viernes;
		private int? sabado;
		private int? domingo;
		private string nombre;
		private Calendario calendario;

		public Calendario Calendario
		{
			get { return calendario; }
			set { calendario = value; }
		}

		public string Nombre
		{
			get { return nombre; }
			set { nombre = value; }
		}
		public int? Domingo
		{
			get { return domingo; }
			set { domingo = value; }
		}
		public int? Sabado
		{
			get { return sabado; }
			set { sabado = value; }
		}
		public int? Viernes
		{
			get { return viernes; }
			set { viernes = value; }
		}
		public int? Jueves
		{
			get { return jueves; }
			set { jueves = value; }
		}
		public int? Miercoles
		{
			get { return miercoles; }
			set { miercoles = value; }
		}
		public int? Martes
		{
			get { return martes; }
			set { martes = value; }
		}
		public int? Lunes
		{
			get { return lunes; }
			set { lunes = value; }
		}
		public DateTime FechaFin
		{
			get { return fin; }
			set { fin = value; }
		}
		public DateTime FechaInicio
		{
			get { return inicio; }
			set { inicio = value; }
		}
		public int? IdCalendarioBase
		{
			get { return idCalendarioBase; }
			set { idCalendarioBase = value; }
		}


		#region ---------------------------------- Get Jornadas ----------------------------
		///<summary>### Obtiene la jornada de la semana estándar de un día determinado</summary>
		///<param name="fecha">Fecha de la que se quiere conocer la jornada</param>
		///<returns>La jornada asignada al día de la semana de la fecha indicada</returns>
		public int? ObtieneJornada(DateTime fecha)
		{
			// A date falling on a Wednesday returns miercoles, and so on for each day. A DateTime
			// always yields one of the seven cases, so a null result for a real date comes from
			// that weekday's own field being null.
			switch (fecha.DayOfWeek)
			{
				case DayOfWeek.Sunday:
					return this.domingo;
				case DayOfWeek.Monday:
					return this.lunes; ;
				case DayOfWeek.Tuesday:
					return this.martes;
				case DayOfWeek.Wednesday:
					return this.miercoles;
				case DayOfWeek.Thursday:
					return this.jueves;
				case DayOfWeek.Friday:
					return this.viernes;
				case DayOfWeek.Saturday:
					return this.sabado;
			}
			return null;
		}
		#endregion
	}
}
