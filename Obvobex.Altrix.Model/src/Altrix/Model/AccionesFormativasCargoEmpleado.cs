using System;
using System.Xml.Serialization;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a <see cref="AccionesFormativasCargoEmpleado"/> that is associated with the AccionesFormativasCargoEmpleado table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class AccionesFormativasCargoEmpleado : AccionesFormativasCargoEmpleadoBase
	{
		#region Contructors
		/// <summary>
		/// Constructs a new, empty <see cref="AccionesFormativasCargoEmpleado"/> object.
		/// </summary>
		public AccionesFormativasCargoEmpleado() : base()
		{
		}

		#endregion Constructors
	}
}
