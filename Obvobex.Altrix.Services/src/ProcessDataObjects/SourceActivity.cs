using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Services.ProcessDataObjects
{
	///	<summary>
	///	Used to identify where the incidence was created.
	///	</summary>
	public enum SourceActivity
	{
	
		///	<summary>
		///	The incidence was created from a task.
		///	</summary>
		Task,
		
		///	<summary>
		///	The incidence was created from a work order.
		///	</summary>   
		WorkOrder
	}
}
