namespace Obvobex.Altrix.Services.ProcessDataObjects
{
	///	<summary>
	///	Used to identify where the incidence was created.
	///	</summary>
	public enum SourceView
	{
	
		/// <summary>
		/// Created from a calendar view.
		/// </summary>
		Calendar,
		
		/// <summary>
		/// Created from an incidence view.
		/// </summary>
		Incidence,

        ///	<summary>
		///	The incidence was created from a tasks view.
		///	</summary>   
		TasksView
	}
}
