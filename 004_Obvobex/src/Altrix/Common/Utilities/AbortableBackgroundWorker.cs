using System.ComponentModel;
using System.Threading;

namespace Obvobex.Altrix.Common.Utilities
{
	public class AbortableBackgroundWorker : BackgroundWorker
	{
		private Thread workerThread;

		protected override void OnDoWork( DoWorkEventArgs e )
		{
			// The worker thread is captured so that Abort can reach it; it stays null until DoWork
			// starts, so an earlier Abort does nothing.
			workerThread = Thread.CurrentThread;
			try
			{
				base.OnDoWork( e );
			}
			catch ( ThreadAbortException )
			{
				// Cancel tells RunWorkerCompleted the job was cancelled rather than failed.
				e.Cancel = true;
				//We must set Cancel property to true!
				Thread.ResetAbort(); //Prevents ThreadAbortException propagation
			}
		}
		public void Abort()
		{
			if ( workerThread != null )
			{
				workerThread.Abort();
				workerThread = null;
			}
		}
	}
}
