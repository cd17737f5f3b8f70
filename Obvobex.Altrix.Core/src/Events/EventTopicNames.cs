namespace Obvobex.Altrix.Core.Events
{
	/// <summary>
	/// Nombres de los tópicos de eventos de la aplicación.
	/// </summary>
	public class EventTopicNames
	{
		public const string StatusUpdate = "event://Shell/statusupdate";
		public const string StatusProgressBar = "event://Shell/status/progressbar";
		public const string UpdateUI = "event://Shell/updateui";
		public const string SelectedObject = "event://Shell/selectedobject";
		public const string EventLog = "event://Shell/eventlog";
		/// <summary>
		/// From here on, topics have no Shell segment.
		/// </summary>
		public const string OnCompanyChanged = "event://OnCompanyChangedEvent";
		public const string OnWorkingDateChanged = "event://OnWorkingDateChangedEvent";
		public const string OnCultureChanged = "event://OnCultureChangedEvent";
		public const string GetCurrentEntityForm = "event://GetCurrentEntityForm";
		public const string OnUserChanged = "event://OnUserChanged";
		public const string OnFieldStructuredClicked = "event://OnFieldStructuredClicked";
		public const string OnGUIChanged = "event://OnGUIChanged";
	}
}
