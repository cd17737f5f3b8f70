using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model.Mantaining
{
	/// <summary>
	/// What a maintenance or project calendar cell holds for one day: the work orders, planned tasks
	/// and activity reports (partes) of that day.
	/// </summary>
	[Serializable]
	public class TaskDayInfo
	{
		public enum TaskDayInfoTypeEnum
		{
			OT,
			Task,
			EstimatedTask,
			Activity,
		}

		/// <summary>One work order, task or report of the day.</summary>
		[Serializable]
		public class TaskDayInfoItem
		{
			public TaskDayInfoTypeEnum ItemType { get; set; }
			public DateTime Date { get; set; }
			public long? IdOTM { get; set; }
			public long? IdLineaOTM { get; set; }
			/// <summary>The task (OTM) planned, or the task of a work order.</summary>
			public long? IdTask { get; set; }
			public long? IdParteOT { get; set; }
			public EstadoOT? Estado { get; set; }
			public int? Resultado { get; set; }
		}

		private readonly DateTime date;
		private readonly List<TaskDayInfoItem> items = new List<TaskDayInfoItem>();

		public TaskDayInfo(DateTime date)
		{
			this.date = date;
		}

		public DateTime Date
		{
			get { return date; }
		}

		public List<TaskDayInfoItem> Items
		{
			get { return items; }
		}

		public TaskDayInfoItem AddOT(DateTime date, long idOTM, long idLineaOTM, long? idTarea, EstadoOT estado)
		{
			return Add(new TaskDayInfoItem { ItemType = TaskDayInfoTypeEnum.OT, Date = date, IdOTM = idOTM, IdLineaOTM = idLineaOTM, IdTask = idTarea, Estado = estado });
		}

		public TaskDayInfoItem AddTask(DateTime date, long idTask, long idLineaOTM)
		{
			return Add(new TaskDayInfoItem { ItemType = TaskDayInfoTypeEnum.Task, Date = date, IdTask = idTask, IdLineaOTM = idLineaOTM });
		}

		public TaskDayInfoItem AddActivity(DateTime date, long idParteOT, long? idOTM, long? idLineaOTM)
		{
			return AddActivity(date, idParteOT, idOTM, idLineaOTM, null);
		}

		public TaskDayInfoItem AddActivity(DateTime date, long idParteOT, long? idOTM, long? idLineaOTM, int? resultado)
		{
			return Add(new TaskDayInfoItem { ItemType = TaskDayInfoTypeEnum.Activity, Date = date, IdParteOT = idParteOT, IdOTM = idOTM, IdLineaOTM = idLineaOTM, Resultado = resultado });
		}

		private TaskDayInfoItem Add(TaskDayInfoItem item)
		{
			items.Add(item);
			return item;
		}
	}
}
