using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The Formacion object.
	/// Represents a 'Formacion' table record.
	/// Inherits from the <see cref="FormacionBase"></see> class.
	/// </summary>
	#region Custom Annotations
	#endregion Custom Annotations
	public partial class Formacion : FormacionBase
	{
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="Formacion"/> class.
		/// </summary>
		public Formacion() : base() { }

		#endregion Constructors

		#region Public Shadow Methods
		#endregion Public Shadow Methods

	} // End Class
	
} // End NameSpace
