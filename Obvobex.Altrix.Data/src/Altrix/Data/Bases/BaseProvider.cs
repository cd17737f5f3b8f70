namespace Obvobex.Altrix.Data.Bases
{
	///<summary>	
	///	A base abstract class to extends if you want to support Event for most method invocations and DataSet support.	
	///</summary>
	public abstract class BaseProvider
	{
		// Public/Protected Implementation
		/// <summary>
		/// Called when [data requesting].
		/// </summary>
		/// <param name="e">The <see cref="CommandEventArgs"/> instance containing the event data.</param>
		protected virtual void OnDataRequesting(CommandEventArgs e)
		{
			// With no subscribers this is a no-op. Handlers run on the calling thread before the
			// command executes, and any exception they throw aborts the data call.
			if (DataRequesting != null) 
				DataRequesting(this, e);
		}

		/// <summary>
		/// Called when [data requested].
		/// </summary>
		/// <param name="e">The <see cref="CommandEventArgs"/> instance containing the event data.</param>
		protected virtual void OnDataRequested(CommandEventArgs e)
		{
			// Runs after execution. An exception thrown by a handler reaches the caller even
			// though the database work is already done.
			if (DataRequested != null) 
				DataRequested(this, e);
		}
		
		/// <summary>
		/// Occurs when [data requesting].
		/// </summary>
		public event DataRequestingEventHandler DataRequesting;
		
		/// <summary>
		/// Occurs when [data requested].
		/// </summary>
		public event DataRequestedEventHandler DataRequested;
	}
}
