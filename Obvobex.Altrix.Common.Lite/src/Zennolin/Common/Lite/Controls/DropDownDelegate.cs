/*
 * Declares DropDownDelegate, with the same sender and EventArgs shape as EventHandler.
 */
using System;
using System.Windows.Forms;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
	public delegate void DropDownDelegate(object sender, EventArgs e);

}
