/*
 * Drives the work-order calendar view and its appointment mappers on a logged-in session. Each
 * test logs in and, in finally, closes documents, logs out and clears the connection scope, so the
 * next test starts without open forms or a session. The view tests open the form by command and
 * pick a date in the month picker. They then pump the message loop, with a twenty-second limit,
 * until appointments appear. Edits are simulated by invoking the protected mouse and key handlers
 * through reflection, and saved values are read back through the services or a fresh mapper load.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using Obvobex.Altrix.Common;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common.Core.Security;
using Obvobex.Altrix.Common.UI.ScheduleMappers;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services;
using Xunit;

namespace Obvobex.Altrix.Tests
{
	/// <summary>
	/// Job 44 on the started program: the work-order calendar (form 901, an EntityScheduleView with
	/// OTMMapper, database/data/06_calendario.sql) opened by its menu command.
	/// </summary>
	public class ViewTests_Schedules
	{
		/// <summary>
		/// Depth-first search that checks each child, then that child's whole subtree, before
		/// moving to the next sibling. It returns the first control of type T, or null when there
		/// is none.
		/// </summary>
		private static T Find<T>(Control parent) where T : Control
		{
			foreach (Control child in parent.Controls)
			{
				T found = child as T ?? Find<T>(child);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>
		/// Scans the control row by row from the top-left on a 4-pixel grid and returns the first
		/// point the predicate accepts. A target thinner than 4 pixels can be skipped, and no match
		/// throws with the control's name.
		/// </summary>
		private static Point PointWhere(Control control, Func<Point, bool> match)
		{
			for (int y = 0; y < control.Height; y += 4)
				for (int x = 0; x < control.Width; x += 4)
					if (match(new Point(x, y)))
						return new Point(x, y);
			throw new InvalidOperationException("not on " + control.Name);
		}

		/// <summary>
		/// Invokes the protected Control handler named by handler as a single left-button event at
		/// point. The control reacts as if the user pressed or released there, with no real input
		/// needed.
		/// </summary>
		private static void Mouse(Control control, string handler, Point point)
		{
			typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0) });
		}

		// The order of March 2026 shows once the month is picked, and dragging it in the month view to
		// another day saves its new start.
		[Fact]
		public void WorkOrderCalendarShowsTheOrderAndSavesItsMove()
		{
			ShellTests.Shell.Show();
			AltrixSession.LogIn();
			// Gives this thread the UI culture held by the resources service, so the view built on
			// it uses the session's culture.
			Thread.CurrentThread.CurrentUICulture = AltrixApp.Services.Get<IResourcesService>().Culture;
			try
			{
				// The items parameter limits the calendar to the work-order mapper; the second
				// test leaves it out to get every mapper.
				AltrixApp.ExecuteCommand("sys://FormCommand?id=901&text=Calendario&items=Órdenes de Trabajo");
				EntityScheduleView view = (EntityScheduleView)AltrixUI.Shell.Documents.GetDocument("901");
				Find<UltraMonthViewMulti>(view.Scheduler).SetDate(new DateTime(2026, 3, 10));
				DateTime until = DateTime.Now.AddSeconds(20);
				// Appointments appear only after the picked date is processed, so messages are
				// pumped until one arrives or time runs out. Single then fails if none or more
				// than one showed.
				while (view.Calendar.Appointments.Count == 0 && DateTime.Now < until)
					Application.DoEvents();
				Appointment order = view.Calendar.Appointments.Single();
				Assert.Equal("OT:1(Revisión caldera)", order.Subject);
				Assert.True(order.Visible);

				view.Scheduler.ViewType = ViewType.Month;
				UltraMonthViewSingle month = Find<UltraMonthViewSingle>(view.Scheduler);
				// Refreshes after switching view type so that hit-testing by point works on the
				// month layout now on screen.
				month.Refresh();
				Mouse(month, "OnMouseDown", PointWhere(month, p => month.GetAppointmentFromPoint(p) == order));
				// Pressing on the order and releasing over a day two days later is a drag. The
				// saved start keeps the order's nine o'clock time and only its day changes.
				Mouse(month, "OnMouseUp", PointWhere(month, p => month.GetDayFromPoint(p)?.Date == new DateTime(2026, 3, 12)));
				Assert.Equal(new DateTime(2026, 3, 12, 9, 0, 0), OTMService.Instance.GetByIdOTM(1).FechaInicio);

				// Delete in the day view reports the order to the calendar, as the week and month views do.
				view.Scheduler.ViewType = ViewType.Day;
				int deleted = 0;
				// Counts only this order's deletions, so other appointments in the day view cannot
				// change the result.
				view.Scheduler.AppointmentDeleted += (sender, e) => deleted += e.Appointment == order ? 1 : 0;
				order.Selected = true;
				// Answer supplies No to the dialog the delete opens, so the test does not block.
				// AppointmentDeleted must still be raised exactly once for the order.
				using (ViewTests_Forms.Answer(DialogResult.No))
					typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<UltraDayView>(view.Scheduler), new object[] { new KeyEventArgs(Keys.Delete) });
				Assert.Equal(1, deleted);
			}
			finally
			{
				// Runs even when an assert fails, so the shared shell carries no open calendar or
				// session into the next test.
				AltrixUI.Shell.Documents.CloseAll();
				AltrixPrincipal.Logout();
				ConnectionScope.Clear();
			}
		}

		// With no items the calendar runs every mapper; March 2026 shows the work report of the
		// department's employee (query 64) and the campaign follow-up on its next action (query 65)
		// beside the order.
		[Fact]
		public void CalendarWithEveryItemShowsReportsAndCampaigns()
		{
			ShellTests.Shell.Show();
			AltrixSession.LogIn();
			Thread.CurrentThread.CurrentUICulture = AltrixApp.Services.Get<IResourcesService>().Culture;
			try
			{
				// These inserts give the month one work report plus a campaign, its follow-up
				// state and its company. That way the report and campaign mappers each have one
				// item to show beside the order.
				AltrixSession.Sql("INSERT INTO ParteOTM (IdParteOT, IdOTM, FechaInicio, FechaFin, Tarea, IdDepartamento, IdEmpleado, ImporteBruto, Unidades, IdUnidadBase, UnidadesPendientes, PrecioCoste, IdMoneda, ImporteBrutoTrabajo, IdUnidadPrecio, ResultadoParte, LOTFinalizada, RequiereRevision, EnGarantia, ImputacionCoste, Pernocta) VALUES (71, 1, '2026-03-11 12:00:00', '2026-03-11 13:00:00', 'Purgar radiadores', 'MANT', 'E1', 0, 1, 'H', 0, 0, 'EUR', 0, 'H', 0, 0, 0, 0, 0, 0)");
				AltrixSession.Sql("INSERT INTO CampanyaComercial (IdCampanyaComercial, CampanyaComercial, FechaInicio) VALUES ('PRIM', 'Primavera', '2026-03-01')");
				AltrixSession.Sql("INSERT INTO EstadoCampanyaEmpresa (IdEstadoCampanyaEmpresa, EstadoCampanyaEmpresa) VALUES (1, 'Contactado')");
				AltrixSession.Sql("INSERT INTO Empresas (IdSysEmpresa, ClaseEmpresa, IdEmpresa, RazonSocial, NumTrabajadores, EsCliente, EsProveedor, EsRepresentante, EsTransportista, EsCompetencia) VALUES (901, 'CL', 'GN', 'Granja Norte SL', 0, 1, 0, 0, 0, 0)");
				AltrixSession.Sql("INSERT INTO SeguimientoCampanyaEmpresa (IdSeguimientoCampanyaEmpresa, IdCampanyaComercial, IdSysEmpresa, ProximaAccion, ProximaAccionFecha, Descartado, IdEstadoCampanyaEmpresa) VALUES (81, 'PRIM', 901, 'Llamar', '2026-03-12', 0, 1)");

				AltrixApp.ExecuteCommand("sys://FormCommand?id=901&text=Calendario");
				EntityScheduleView view = (EntityScheduleView)AltrixUI.Shell.Documents.GetDocument("901");
				Find<UltraMonthViewMulti>(view.Scheduler).SetDate(new DateTime(2026, 3, 10));
				DateTime until = DateTime.Now.AddSeconds(20);
				// Waits for three appointments, one from each mapper that has data in the month.
				while (view.Calendar.Appointments.Count < 3 && DateTime.Now < until)
					Application.DoEvents();
				// The ordinal sort gives a fixed order regardless of culture. The campaign subject
				// has three lines: campaign with company, next action, and state.
				Assert.Equal(new[] { "Campaña: Primavera(Granja Norte SL)\nAccion: Llamar\nEstado: Contactado", "OT:1(Revisión caldera)", "POT:71 (Purgar radiadores)" },
					view.Calendar.Appointments.Cast<Appointment>().Select(a => a.Subject).OrderBy(s => s, StringComparer.Ordinal));
				Assert.True(view.Calendar.Appointments.Cast<Appointment>().All(a => a.Visible));

				// The follow-up moved to 5 March is saved on that day, not on 3 May.
				Appointment campanya = view.Calendar.Appointments.Cast<Appointment>().Single(a => a.Subject.StartsWith("Campaña"));
				campanya.StartDateTime = new DateTime(2026, 3, 5);
				((ISchedulerAppointmentMapping)campanya.Owner.Tag).UpdateItem(AppointmenChangeAction.Move, campanya, campanya.Tag);
				ISchedulerAppointmentMapping campanyas = SchedulerMappersList.GetMappers(SchedulerMappersList.CampaignsName).Single();
				Assert.Equal(new DateTime(2026, 3, 5), campanyas.Load(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31)).Single().StartDateTime);
			}
			finally
			{
				AltrixUI.Shell.Documents.CloseAll();
				AltrixPrincipal.Logout();
				ConnectionScope.Clear();
			}
		}

		// A calendar of one task (items "Órdenes de Trabajo,idtarea=1") without departments.
		[Fact]
		public void WorkOrderMapperLoadsTheOrdersOfOneTask()
		{
			AltrixSession.LogIn();
			try
			{
				ISchedulerAppointmentMapping mapper = SchedulerMappersList.GetMappers(SchedulerMappersList.WorkOrdersName).Single();
				// Create parses the query-style string into parameters, and idtarea limits the
				// load to that task's orders.
				mapper.Parameters = CommandParameters.Create("idtarea=1");
				Assert.Equal("OT:1(Revisión caldera)", mapper.Load(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31)).Single().Subject);

				// A work report without an end date shows for a minute; no names give every mapper.
				AltrixSession.Sql("INSERT INTO ParteOTM (IdParteOT, IdOTM, FechaInicio, FechaFin, Tarea, IdDepartamento, IdEmpleado, ImporteBruto, Unidades, IdUnidadBase, UnidadesPendientes, PrecioCoste, IdMoneda, ImporteBrutoTrabajo, IdUnidadPrecio, ResultadoParte, LOTFinalizada, RequiereRevision, EnGarantia, ImputacionCoste, Pernocta) VALUES (72, 1, '2026-03-12 09:00:00', NULL, 'Purgar radiadores', 'MANT', 'E1', 0, 1, 'H', 0, 0, 'EUR', 0, 'H', 0, 0, 0, 0, 0, 0)");
				// Loads a one-day range. The report stored with no end is given an end one minute
				// after its start.
				Appointment report = SchedulerMappersList.GetMappers(SchedulerMappersList.WorkOrderReportsName).Single().Load(new DateTime(2026, 3, 12), new DateTime(2026, 3, 12)).Single();
				Assert.Equal(new DateTime(2026, 3, 12, 9, 1, 0), report.EndDateTime);
				// Null names and no argument must both return the full mapper list.
				Assert.Equal(SchedulerMappersList.GetMappers(null).Count, SchedulerMappersList.GetMappers().Count);

				// A yearly schedule from 29 February falls on the 28th in other years; a weekly one for line
				// work on working days keeps its stored weekday once its orders are listed.
				Model.OTM otm = OTMService.Instance.GetByIdOTM(1);
				otm.EsLineal = true;
				Model.Programacion anual = new Model.Programacion { TipoProgramacion = TipoProgramacionEnum.Anual, Intervalo = 1, FechaInicio = new DateTime(2024, 2, 29) };
				// A yearly schedule starting on a leap day gives one task in a non-leap year, on
				// the last day of February.
				Assert.Equal(new DateTime(2025, 2, 28), new ProgramacionService().ObtieneTareas(otm, anual, new DateTime(2025, 1, 1), new DateTime(2025, 12, 31)).Single().FechaInicio);
				Model.Programacion semanal = new Model.Programacion { TipoProgramacion = TipoProgramacionEnum.Semanal, Intervalo = 1, Laborable = true, DiasSemana = (int)DiasSemanaEnum.Domingo, FechaInicio = new DateTime(2026, 3, 1) };
				// A weekly schedule for one weekday over a two-week window gives two tasks.
				// Listing them with Laborable set must leave the schedule's DiasSemana unchanged.
				Assert.Equal(2, new ProgramacionService().ObtieneTareas(otm, semanal, new DateTime(2026, 3, 1), new DateTime(2026, 3, 14)).Count);
				Assert.Equal((int)DiasSemanaEnum.Domingo, semanal.DiasSemana);
			}
			finally
			{
				AltrixPrincipal.Logout();
				ConnectionScope.Clear();
			}
		}
	}
}
