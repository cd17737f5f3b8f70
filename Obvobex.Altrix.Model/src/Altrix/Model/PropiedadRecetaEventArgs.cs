#region Using Directives
using System;
using System.Security.Permissions;
using System.Security;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	#region PropiedadRecetaEventArgs

	/// <summary>
	/// Use in combination with <see cref="Obvobex.Altrix.Model.PropiedadRecetaColumn"/> to have strongly-typed columns.
	/// </summary>
	public class PropiedadRecetaEventArgs : EventArgs
	{
		/// <summary>
		/// Which column changed; the value is null unless the two-argument constructor is used.
		/// </summary>
		private PropiedadRecetaColumn column;
		private object value = null;

		/// <summary>
		/// Constructor for PropiedadRecetaEventArgs
		/// </summary>
		public PropiedadRecetaEventArgs(PropiedadRecetaColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Constructor for PropiedadRecetaEventArgs
		/// </summary>
		public PropiedadRecetaEventArgs(PropiedadRecetaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>Property of PropiedadRecetaColumn .</summary>
		public PropiedadRecetaColumn Column
		{
			get { return this.column; }
		}

		/// <summary>Value of the Column.</summary>
		public object Value
		{
			get { return this.value; }
		}
	}//End EventArgs Class
	#endregion
} // End Namespace
