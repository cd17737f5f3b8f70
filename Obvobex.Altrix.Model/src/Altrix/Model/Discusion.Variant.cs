/*
 * A concrete Discusion entity that adds no members and gets its properties, change tracking and
 * copying from DiscusionBase.
 */
using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model{
	/// <summary>
	/// Represents a Discusion object.
	/// </summary>
	[DefaultValue("Discusion")]
	[AuditableEntity()]
	[Serializable]
	[CLSCompliant(true)]
	public class Discusion : DiscusionBase
	{
		#region Constructors

		/// <summary>
		/// Leaves every column at its DiscusionEntityData default.
		/// </summary>
		public Discusion() : base() {}

		/// <summary>
		/// Passes all eight column values to the base, which sets each through its property setter.
		/// </summary>
		public Discusion(
			long _idDiscusion,
			DateTime _fechaAlta,
			string _discusion,
			string _descripcionDiscusion,
			int _idTabla,
			string _idDocumento,
			string _idUsuarioCreador,
			string _idEmpleadoCreador) : base(
				_idDiscusion,
				_fechaAlta,
				_discusion,
				_descripcionDiscusion,
				_idTabla,
				_idDocumento,
				_idUsuarioCreador,
				_idEmpleadoCreador) {}

		#endregion
	}
}
