/*
 * Concrete, serializable GUI entity whose column properties, change tracking and copying come from
 * GUIBase.
 */
#region Using Directives
using System;
using System.Xml.Serialization;
using System.Data.Common;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	#region GUI
	[Serializable]
	[System.CLSCompliant(true)]
	public class GUI : GUIBase
	{	
		public GUI() : base() {}
	}
	#endregion
}
