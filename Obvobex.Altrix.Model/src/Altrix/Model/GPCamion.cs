#region CA Namespaces

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

using System;
using System.Collections;
using System.Collections.Generic;


#endregion

namespace Obvobex.Altrix.Model{	
	#region GPCamionBase

	/// <summary> 
	/// GPCamion business entity base class.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class GPCamion : GPCamionBase
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="GPCamion"/> class.
		///</summary>
		public GPCamion() : base()
		{
		}
		
		
		/// <summary>
		/// Adds the validation rules for this object
		/// </summary>
		protected override void AddValidationRules()
		{
			// Base rules run first, so NotNull and length rules are registered before the
			// required-string rules added here.
			base.AddValidationRules();
			
			// StringRequired also rejects an empty IdCamion, which the base NotNull rule allows.
			ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("IdCamion"));
			
			// The plate must be non-empty as well as within the 25 character base limit.
			ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("MatriculaVehiculo"));
		}
		

		#endregion Constructors
	}
	#endregion GPCamionBase

	#region GPCamionEventHandler
	
	/// <summary>
	/// Represents the method that handles the <see cref="GPCamion"/> events.
	/// </summary>
	/// <param name="sender">The sender.</param>
	/// <param name="e">The <see cref="GPCamionEventArgs"/> instance containing the event data.</param>
	public delegate void GPCamionEventHandler(object sender, GPCamionEventArgs e);
	
	/// <summary>
	/// Represents the method that handles the Property<c>Changed</c> events.
	/// </summary>
	/// <param name="sender">The sender.</param>
	/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
	public delegate void GPCamionColumnChangedEventHandler(object sender, EventArgs e);
	#endregion GPCamionEventHandler

	#region GPCamionEventArgs
	/// <summary>
	/// Provides data for the <see cref="E:GPCamionEventHandler"/> event.
	/// </summary>
	public class GPCamionEventArgs : EventArgs
	{
		GPCamionColumn column;
		object value;
		
		///<summary>
		/// Initializes a new instance of the <see cref="GPCamionColumn"/> class.
		///</summary>
		///<param name="column">The Table Column.</param>
		public GPCamionEventArgs(GPCamionColumn column)
		{
			this.column = column;
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="GPCamionColumn"/> class.
		///</summary>
		///<param name="column">The Table Column.</param>
		///<param name="value">The current value for the column.</param>
		public GPCamionEventArgs(GPCamionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		///<summary>
		/// Gets the <see cref="GPCamionColumn" />.
		///</summary>
		///<value>The Table Column.</value>
		public GPCamionColumn Column
		{
			get { return column; }
		}
		
		///<summary>
		/// Gets the Column Value.
		///</summary>
		///<value>The Column value.</value>
		public object Value
		{
			get { return value; }
		}
		
	}
	#endregion GPCamionEventArgs

	#region GPCamionComparer
	/// <summary>
	/// GPCamionComparer class for comparing GPCamion
	/// objects of type <see cref="GPCamion"/> by the GPCamionColumn property.
	/// </summary>
	public class GPCamionComparer : IComparer<GPCamion>
	{
		#region Instance members
		
		GPCamionColumn whichComparison;
		
		///<summary>
		/// Initializes a new instance of the GPCamionComparer class.
		///</summary>
		public GPCamionComparer()
		{
			whichComparison = (GPCamionColumn)Enum.GetValues(typeof(GPCamionColumn)).GetValue(0);
		}
				
		///<summary>
		/// Initializes a new instance of the GPCamionComparer class.
		///</summary>
		///<param name="column">The GPCamionColumn value to use when comparing objects</param>
		public GPCamionComparer(GPCamionColumn column)
		{
			whichComparison = column;
		}

		///<summary>
		/// Determines whether the specified objects are equal.
		///</summary>
		///<param name="a">The first object of type <see cref="GPCamion"/> to compare.</param>
		///<param name="b">The second object of type <see cref="GPCamion"/> to compare.</param>
		///<returns>true if the specified objects are equal; otherwise, false.</returns>
		public bool Equals(GPCamion a, GPCamion b)
		{
			return Compare(a, b) == 0;
		}
		
		///<summary>
		/// Returns a hash code for the specified object.
		///</summary>
		///<param name="entity">The <see cref="object"/> for which a hash code is to be returned.</param>
		///<returns>A hash code for the specified object.</returns>
		///<exception cref="NullReferenceException"><paramref name="entity"/> is a null reference.</exception>
		public int GetHashCode(GPCamion entity)
		{
			return entity.GetHashCode();
		}

		///<summary>
		/// Compares two objects and returns a value indicating whether one is less than, equal to, or greater than the other.
		///</summary>
		///<param name="a">The first object of type <see cref="GPCamion"/> to compare.</param>
		///<param name="b">The second object of type <see cref="GPCamion"/> to compare.</param>
		///<returns>Less than zero if a is less than b, zero if a is equal to b, or greater than zero if a is greater than b.</returns>
		public int Compare(GPCamion a, GPCamion b)
		{
			EntityPropertyComparer entPropComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entPropComparer.Compare(a, b);
		}

		///<summary>
		/// Gets or sets the <see cref="GPCamionColumn"/> value to use to compare when implementing the IComparer interface.
		///</summary>
		public GPCamionColumn WhichComparison
		{
			get { return whichComparison;  }
			set { whichComparison = value; }
		}
		
		# endregion Instance members

	}
	#endregion GPCamionComparer
}
