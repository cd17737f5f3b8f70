/*
 * Shows trace output in a text box. Chunks from the static listener event build up in a shared
 * StringBuilder under a lock, and Log copies the whole buffer into the text box and scrolls to its
 * end. When the event comes from another thread, the refresh is sent to the UI thread with
 * BeginInvoke. The Clear tool empties the buffer and redraws, and Word wrap toggles wrapping.
 */
using System.Windows.Forms;
using System.Text;
using Obvobex.Zennolin.Core.Utility;
using Obvobex.Zennolin.Core;
using Obvobex.Zennolin.Common.Lite.UI.ExplorerBar;
using Obvobex.Zennolin.Common.Lite.Services;

namespace Obvobex.Zennolin.Common.Lite.UI.Views
{
    public partial class TraceView : UserControl
    {
        MethodInvoker logDelegate;
        StringBuilder logText;

        public TraceView()
        {
            InitializeComponent();

            IImageService images = ZennolinApp.Services.Get<IImageService>();

            this.toolbarManager.ImageListSmall = images.ImageList;

            this.toolbarManager.Tools["Clear"].SharedProps.AppearancesSmall.Appearance.Image = images.GetIndex("DeleteItem");
            this.toolbarManager.Tools["Word wrap"].SharedProps.AppearancesSmall.Appearance.Image = images.GetIndex("WordWrap");

            logText = new StringBuilder();
            logDelegate = Log;
            ZennolinTraceViewListener.LogEvent += OnLogEvent;
        }

        private void OnLogEvent(object sender, DataEventArgs<string> e)
        {
            // Text that arrives while the control is hidden is dropped, not kept for later.
            if (this.Visible)
            {
                lock (logText) logText.Append(e.Data);
                // BeginInvoke queues the refresh without blocking the sender, and each queued call
                // shows the full buffer.
                if (this.InvokeRequired) this.BeginInvoke(logDelegate);
                else Log();
            }
        }

        private void toolbarManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Clear":
                    lock (logText) logText.Remove(0,logText.Length);
                    Log();
                    break;
                case "Word wrap":
                    this.textLog.WordWrap = !this.textLog.WordWrap;
                    break;
            }
        }

        public void Log()
        {
            string text;
            // Copying under the lock gives a consistent snapshot while other threads append.
            lock (logText) text = logText.ToString();
            this.textLog.Text = text;
            // Putting the caret at the end before ScrollToCaret keeps the newest text in view.
            this.textLog.SelectionStart = text.Length;
            textLog.ScrollToCaret();
        }
    }
}
