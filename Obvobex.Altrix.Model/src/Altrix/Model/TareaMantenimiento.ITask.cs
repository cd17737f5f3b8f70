using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The ITask members of <see cref="TareaMantenimiento"/> that its other slice does not hold,
	/// mapped onto the columns of the TareaMantenimiento table (written from the interface and
	/// its other implementers, OTM and Tarea).
	/// </summary>
	public partial class TareaMantenimiento
	{
		private decimal margenValido = 0;
		private string idUnidadBase = "h";

		long ITask.IdTarea
		{
			get { return IdTarea; }
			set { IdTarea = (int) value; }
		}

		public DateTime? FechaInicio
		{
			get { return FechaInicioTarea; }
			set { FechaInicioTarea = value.Value; }
		}

		public DateTime? FechaFin
		{
			get { return FechaFinTarea; }
			set { FechaFinTarea = value.Value; }
		}

		/// <summary>
		/// The table has no recurrence start column.
		/// </summary>
		public DateTime? FechaInicioRecurrencia
		{
			get { return null; }
		}

		public decimal MargenValido
		{
			get { return margenValido; }
			set { margenValido = value; }
		}

		public string IdUnidadBase
		{
			get { return idUnidadBase; }
			set { idUnidadBase = value; }
		}

		public bool EsLineal
		{
			get { return false; }
		}
	}
}
