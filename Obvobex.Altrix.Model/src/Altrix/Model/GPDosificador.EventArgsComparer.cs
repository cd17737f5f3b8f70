#region CA Namespaces

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

using System;
using System.Collections;
using System.Collections.Generic;


#endregion

namespace Obvobex.Altrix.Model{	
	#region GPDosificadorBase

	/// <summary> 
	/// GPDosificador business entity base class.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public partial class GPDosificador : GPDosificadorBase
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="GPDosificador"/> class.
		///</summary>
		public GPDosificador() : base()
		{
		}
		

		#endregion Constructors
	}
	#endregion GPDosificadorBase

	#region GPDosificadorEventHandler
	
	/// <summary>
	/// Represents the method that handles the <see cref="GPDosificador"/> events.
	/// </summary>
	/// <param name="sender">The sender.</param>
	/// <param name="e">The <see cref="GPDosificadorEventArgs"/> instance containing the event data.</param>
	public delegate void GPDosificadorEventHandler(object sender, GPDosificadorEventArgs e);
	
	/// <summary>
	/// Represents the method that handles the Property<c>Changed</c> events.
	/// </summary>
	/// <param name="sender">The sender.</param>
	/// <param name="e">The <see cref="GPDosificadorEventArgs"/> instance containing the event data.</param>
	public delegate void GPDosificadorColumnChangedEventHandler(object sender, EventArgs e);
	#endregion GPDosificadorEventHandler

	#region GPDosificadorEventArgs
	/// <summary>
	/// Provides data for the <see cref="E:GPDosificadorEventHandler"/> event.
	/// </summary>
	public class GPDosificadorEventArgs : EventArgs
	{
		/// <summary>
		/// Column is fixed at construction; value stays null when the one-argument constructor is
		/// used.
		/// </summary>
		GPDosificadorColumn column;
		object value;
		
		///<summary>
		/// Initializes a new instance of the <see cref="GPDosificadorColumn"/> class.
		///</summary>
		///<param name="column">The Table Column.</param>
		public GPDosificadorEventArgs(GPDosificadorColumn column)
		{
			this.column = column;
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="GPDosificadorColumn"/> class.
		///</summary>
		///<param name="column">The Table Column.</param>
		///<param name="value">The current value for the column.</param>
		public GPDosificadorEventArgs(GPDosificadorColumn column, object value)
		{
			// Value is the column's value at the moment the event fires, so ColumnChanging callers
			// pass the old value.
			this.column = column;
			this.value = value;
		}
		
		///<summary>
		/// Gets the <see cref="GPDosificadorColumn" />.
		///</summary>
		///<value>The Table Column.</value>
		public GPDosificadorColumn Column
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
	#endregion GPDosificadorEventArgs

	#region GPDosificadorComparer
	/// <summary>
	/// GPDosificadorComparer class for comparing GPDosificador
	/// objects of type <see cref="GPDosificador"/> by the GPDosificadorColumn property.
	/// </summary>
	public class GPDosificadorComparer : IComparer<GPDosificador>
	{
		#region Instance members
		
		/// <summary>
		/// Defaults to the first GPDosificadorColumn member when the parameterless constructor is
		/// used.
		/// </summary>
		GPDosificadorColumn whichComparison;
		
		///<summary>
		/// Initializes a new instance of the GPDosificadorComparer class.
		///</summary>
		public GPDosificadorComparer()
		{
		}
				
		///<summary>
		/// Initializes a new instance of the GPDosificadorComparer class.
		///</summary>
		///<param name="column">The GPDosificadorColumn value to use when comparing objects</param>
		public GPDosificadorComparer(GPDosificadorColumn column)
		{
			whichComparison = column;
		}

		///<summary>
		/// Determines whether the specified objects are equal.
		///</summary>
		///<param name="a">The first object of type <see cref="GPDosificador"/> to compare.</param>
		///<param name="b">The second object of type <see cref="GPDosificador"/> to compare.</param>
		///<returns>true if the specified objects are equal; otherwise, false.</returns>
		public bool Equals(GPDosificador a, GPDosificador b)
		{
			// Equality here means equal on the chosen column only, not on the whole record.
			return Compare(a, b) == 0;
		}
		
		///<summary>
		/// Returns a hash code for the specified object.
		///</summary>
		///<param name="entity">The <see cref="object"/> for which a hash code is to be returned.</param>
		///<returns>A hash code for the specified object.</returns>
		///<exception cref="NullReferenceException"><paramref name="entity"/> is a null reference.</exception>
		public int GetHashCode(GPDosificador entity)
		{
			// Hashes the whole entity, so two records equal on the chosen column may still hash
			// differently; do not use this comparer as a dictionary key comparer.
			return entity.GetHashCode();
		}

		///<summary>
		/// Compares two objects and returns a value indicating whether one is less than, equal to, or greater than the other.
		///</summary>
		///<param name="a">The first object of type <see cref="GPDosificador"/> to compare.</param>
		///<param name="b">The second object of type <see cref="GPDosificador"/> to compare.</param>
		///<returns>Less than zero if a is less than b, zero if a is equal to b, or greater than zero if a is greater than b.</returns>
		public int Compare(GPDosificador a, GPDosificador b)
		{
			// The column enum name is used as the property name, so enum members must match
			// property names exactly.
			EntityPropertyComparer entPropComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entPropComparer.Compare(a, b);
		}

		///<summary>
		/// Gets or sets the <see cref="GPDosificadorColumn"/> value to use to compare when implementing the IComparer interface.
		///</summary>
		public GPDosificadorColumn WhichComparison
		{
			get { return whichComparison;  }
			set { whichComparison = value; }
		}
		
		# endregion Instance members

	}
	#endregion GPDosificadorComparer
}
