#region Using directives

using System.Collections;
using System.Collections.Generic;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Class to Sort a EstadoNotificacionCollection.
	/// </summary>	
	public class EstadoNotificacionComparer : IComparer<EstadoNotificacion>
	{
		#region Private Members

		/// <summary>
		/// With the parameterless constructor this keeps the enum's first (lowest) defined member.
		/// </summary>
		private EstadoNotificacionColumn whichComparison;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoNotificacionComparer"/> class.
		/// </summary>
		public EstadoNotificacionComparer()
		{
			this.whichComparison = (EstadoNotificacionColumn)System.Enum.GetValues(typeof(EstadoNotificacionColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoNotificacionComparer"/> class.
		/// </summary>
		public EstadoNotificacionComparer(EstadoNotificacionColumn column)
		{
			this.whichComparison = column;
		}
		#endregion
		
		#region IComparer<EstadoNotificacion> Members
		
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns></returns>
		public bool Equals(EstadoNotificacion a, EstadoNotificacion b)
		{
			// Equality here means equal in the chosen column only, not across the whole entity.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="entity">The object for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		public int GetHashCode(EstadoNotificacion entity)
		{
			// This hash covers all columns, not just the compared one. Items equal under Equals
			// here can still hash differently.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares the specified objects.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns></returns>
		public int Compare(EstadoNotificacion a, EstadoNotificacion b)
		{
            // The column is looked up by its enum name, and a new property comparer is made on
            // every call.
            EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
            return comparer.Compare(a, b);
		}		
		
		/// <summary>
		/// Gets or sets the which comparison.
		/// </summary>
		public EstadoNotificacionColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; } 
		} 
		#endregion
	}
}
