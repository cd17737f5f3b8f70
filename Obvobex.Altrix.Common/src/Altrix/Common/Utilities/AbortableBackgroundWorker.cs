using System.ComponentModel;
using System.Threading;

namespace Obvobex.Altrix.Common.Utilities
{
	public class AbortableBackgroundWorker : BackgroundWorker
	{
		private Thread workerThread;

		protected override void OnDoWork( DoWorkEventArgs e )
		{
			// The worker thread is captured so that Abort can reach it; it is null until DoWork
			// starts and again once it ends, so an earlier Abort does nothing and a later one (IsBusy
			// lasts until the completion runs) does not abort the pool thread's next work.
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
			finally
			{
				workerThread = null;
			}
		}
		public void Abort()
		{
			Thread thread = Interlocked.Exchange( ref workerThread, null );
			if ( thread != null )
				thread.Abort();
		}
	}
}
