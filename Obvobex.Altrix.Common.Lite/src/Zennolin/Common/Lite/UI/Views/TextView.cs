/*
 * A user control that shows a string in a RichTextBox filling the whole control; SetText replaces
 * everything it displays.
 */
using System.Windows.Forms;
using Obvobex.Zennolin.Common.Lite.UI.ExplorerBar;

namespace Obvobex.Zennolin.Common.Lite.UI.Views
{
    public partial class TextView : UserControl
    {
        public TextView()
        {
            InitializeComponent();
        }

        public TextView(string text)
            : this()
        {
            SetText(text);
        }


        public void SetText(string text)
        {
            textData.Text = text;
        }
    }
}
