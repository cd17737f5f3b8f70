using System;
using System.Data.SqlTypes;
using System.Data;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace Obvobex.Altrix.Model
{
	#region GPLineaOrdenCargaColumn


	#endregion

	#region GPLineaOrdenCargaEventArgs


	/// <summary>
	/// Delegado para gestionar eventos sobre la entidad.
	/// </summary>
	public delegate void GPLineaOrdenCargaEventHandler(object sender, GPLineaOrdenCargaEventArgs e);

	#endregion
}
