/*
 * A user control holding a WebBrowser that fills it; Navigate turns a string into a Uri and
 * assigns it to the browser.
 */
using System;
using System.Windows.Forms;

namespace Obvobex.Zennolin.Common.Lite.UI.Views
{
    public partial class WebBrowserView : UserControl
    {
        public WebBrowserView()
        {
            InitializeComponent();
        }

        public WebBrowserView(string url)
        {
            InitializeComponent();
            Navigate(url);
        }

        /// <summary>
        /// Navega a la url indicada
        /// </summary>
        /// <param name="url">por ejemplo 'www.example.com/'</param>
        public void Navigate(string url)
        {
            if (!string.IsNullOrEmpty(url) && url.IndexOf(":") < 0)
                url = "http://" + url;

            webBrowser.Url = new Uri(url);
            
        }
    }
}
