/*
 * Shows a report by numeric id, with parameters evaluated by ProcessCommandParameters. An id
 * parameter overrides the id given at construction.
 */
using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Lite.Services;

namespace Obvobex.Altrix.Common.Lite.Commands
{
	public class ReportCommand: Command
	{
		private int reportId;
		private CommandParameters parameters;

		public ReportCommand() {}

		public ReportCommand(int reportId)
		{
			this.reportId = reportId;
		}

		public ReportCommand(int reportId, CommandParameters parameters): this(reportId)
		{
			this.parameters = parameters;
		}

		public override void Execute(CommandParameters parameters)
		{
			string format;
			if ( parameters.TryGetValue("id", out format) )
				reportId = Convert.ToInt32(format);

			this.parameters = parameters;
			this.Execute();
		}

		public override void Execute()
		{
			AltrixApp.Services.Get<IAppService>().ShowReport(reportId, ProcessCommandParameters.Process(parameters));
		}
	}
}
