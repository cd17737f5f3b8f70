#region Using Directives

using System.Collections.Generic;

#endregion

namespace Obvobex.Altrix.Model
{
	#region DetallePackComparer

	/// <summary>
	/// Implements a DetallePack comparer.
	/// </summary>
	public class DetallePackComparer : IComparer<DetallePack>
	{
		/// <summary>
		/// Defaults to the first member of DetallePackColumn when the parameterless constructor is
		/// used.
		/// </summary>
		private DetallePackColumn whichComparison;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the DetallePackComparer class.
		/// </summary>
		public DetallePackComparer()
		{
			whichComparison = (DetallePackColumn)System.Enum.GetValues(typeof(DetallePackColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the DetallePackComparer class.
		/// </summary>
		public DetallePackComparer(DetallePackColumn column)
		{
			whichComparison = column;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Equal here means equal on the selected column only, not value equality of the whole row.
		/// </summary>
		public bool Equals(DetallePack a, DetallePack b)
		{
			return (Compare(a, b) == 0);
		}

		public int GetHashCode(DetallePack entity)
		{
			// Uses the entity's all-column hash, so objects equal under Equals here can still hash
			// differently.
			return entity.GetHashCode();
		}

		public int Compare(DetallePack a, DetallePack b)
		{
			// A comparer is created on each call from the column name, so a change to
			// WhichComparison applies at once.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the WhichComparison properties.
		/// </summary>
		public DetallePackColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
	}

	#endregion
}
