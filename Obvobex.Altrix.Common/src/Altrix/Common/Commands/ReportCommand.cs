/*
 * Two commands open reports through the app service, one by numeric report id and one by report
 * group id. Each resolves its parameters with ProcessCommandParameters. Execute(parameters) takes
 * the id from the "id" parameter, stores the parameters and then runs Execute(), so later runs
 * without parameters reuse the last values.
 */
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Common.Commands
{
	/// <summary>
	/// Show a report
	/// </summary>
	public class ReportCommand : Altrix.Core.Commands.Command
	{
		private int reportId;
		private Altrix.Core.Commands.CommandParameters parameters;

		public ReportCommand()
		{
		}

		public ReportCommand(int reportId)
		{
			this.reportId = reportId;
		}

		public ReportCommand(int reportId, Altrix.Core.Commands.CommandParameters parameters)
			: this(reportId)
		{
			this.parameters = parameters;
		}

		public override void Execute(Altrix.Core.Commands.CommandParameters parameters)
		{
			string rid;
			// An "id" that is not an integer makes Convert.ToInt32 throw. A missing id keeps the
			// constructor's value, which is 0 after the default constructor.
			if (parameters.TryGetValue("id", out rid))
				reportId = System.Convert.ToInt32(rid);

			this.parameters = parameters;
			Execute();
		}
		public override void Execute()
		{
			AltrixApp.Services.Get<IAppService>().ShowReport(reportId, ProcessCommandParameters.Process(parameters));
		}
	}

	public class ReportGroupCommand : Altrix.Core.Commands.Command
	{
		protected string groupId;
		protected Altrix.Core.Commands.CommandParameters parameters;

		public ReportGroupCommand()
		{
		}

		public ReportGroupCommand(string groupId)
		{
			this.groupId = groupId;
		}

		public ReportGroupCommand(string groupId, Altrix.Core.Commands.CommandParameters parameters)
			: this(groupId)
		{
			this.parameters = parameters;
		}

		public override void Execute(Altrix.Core.Commands.CommandParameters parameters)
		{
			// Unlike ReportCommand, a missing "id" stops the call here. Because groupId is the out
			// argument, it is overwritten even when TryGetValue returns false.
			if (!parameters.TryGetValue("id", out groupId))
				return;
			this.parameters = parameters;
			Execute();
		}
		public override void Execute()
		{
			AltrixApp.Services.Get<IAppService>().ShowReportGroup(groupId, ProcessCommandParameters.Process(parameters));
		}
	}
}
