/*
 * Shows a report group by string id, with parameters evaluated by ProcessCommandParameters. When
 * run with parameters, a missing id parameter makes it return without showing anything.
 */
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common.Lite.Services;

namespace Obvobex.Altrix.Common.Lite.Commands
{
	/// <summary>
	/// Description of ReportGroupCommand.
	/// </summary>
	public class ReportGroupCommand : Command
	{
		protected string groupId;
		protected CommandParameters parameters;

		public ReportGroupCommand() {}

		public ReportGroupCommand(string groupId)
		{
			this.groupId = groupId;
		}

		public ReportGroupCommand(string groupId, CommandParameters parameters): this(groupId)
		{
			this.parameters = parameters;
		}

		public override void Execute(CommandParameters parameters)
		{
			// The out argument writes straight into the field, so on this path the id comes only
			// from the parameters.
			if (!parameters.TryGetValue("id", out groupId))
				return;

			this.parameters = parameters;
			this.Execute();
		}

		public override void Execute()
		{
			AltrixApp.Services.Get<IAppService>().ShowReportGroup(groupId, ProcessCommandParameters.Process(parameters));
		}
	}
}
