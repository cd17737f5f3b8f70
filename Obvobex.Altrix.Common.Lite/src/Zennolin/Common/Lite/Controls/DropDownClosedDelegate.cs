/*
 * Declares DropDownClosedDelegate, shaped like EventHandler with a sender and EventArgs.
 */
using System;
using System.Windows.Forms;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
	public delegate void DropDownClosedDelegate(object sender, EventArgs e);

}
