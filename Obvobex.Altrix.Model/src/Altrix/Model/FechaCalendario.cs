using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;

namespace Obvobex.Altrix.Model
{
	#region EventArgs class
	/// <summary>
	/// Provides data for the ValueChanged event.
	/// </summary>
	public class FechaCalendarioEventArgs : EventArgs
	{
		private FechaCalendarioColumn column;
		private object value;

		/// <summary>
		/// Constructor with the FechaCalendarioColumn parameter.
		/// </summary>
		/// <param name="column"></param>	
		public FechaCalendarioEventArgs(FechaCalendarioColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Constructor with the column and value parameters.
		/// </summary>
		/// <param name="column"></param>	
		/// <param name="value"></param>	
		public FechaCalendarioEventArgs(FechaCalendarioColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		public FechaCalendarioColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
	/// <summary>
	/// Provides comparison capabilities between two <see cref="FechaCalendario"/> entities.
	/// </summary>
	public class FechaCalendarioComparer : IComparer<FechaCalendario>
	{
		/// <summary>
		/// Gets or sets the column of comparison.
		/// </summary>
		public FechaCalendarioColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		/// <summary>
		/// Without the column constructor this holds the enum's first (lowest) defined member.
		/// </summary>
		FechaCalendarioColumn whichComparison;

		
		/// <summary>
		/// Constructor with the FechaCalendarioColumn parameter.
		/// </summary>
		/// <param name="column"></param>
		public FechaCalendarioComparer(FechaCalendarioColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Constructor without parameters.
		/// </summary>
		public FechaCalendarioComparer()
		{
			this.whichComparison = (FechaCalendarioColumn)Enum.GetValues(typeof(FechaCalendarioColumn)).GetValue(0);
		}

		/// <summary>
		/// Equalses the specified a.
		/// </summary>
		/// <param name="a">The first FechaCalendario</param>
		/// <param name="b">The second FechaCalendario</param>
		public bool Equals(FechaCalendario a, FechaCalendario b)
		{
			// Two calendar dates are equal here when the chosen column matches, not when they are
			// the same record.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash code.
		/// </summary>
		/// <param name="entity">The FechaCalendario entity.</param>
		public int GetHashCode(FechaCalendario entity)
		{
			// Uses the entity's own hash, which can differ for records that Equals treats as
			// equal; passing null throws.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the specified a.
		/// </summary>
		/// <param name="a">a FechaCalendario.</param>
		/// <param name="b">a FechaCalendario.</param>
		public int Compare(FechaCalendario a, FechaCalendario b)
		{
			// Sorting uses the property named by the enum member's text, so renaming a column
			// member without renaming the property breaks the comparison.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return propertyComparer.Compare(a, b);
		}
	}
	#endregion EventArgs class

	#region EntityClass for Business Logic
	/// <summary>
	/// Represents the 'FechaCalendario' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class FechaCalendario : FechaCalendarioBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FechaCalendario"/> class.
		/// </summary>		
		public FechaCalendario() 
			: base()
		{}
		#endregion Constructors
	
	
		#region Public Properties
	
	
		/// <summary>
		/// Gets the value for EsFestivo
		/// </summary>
	    public Boolean EsFestivo
		{
			get 
			{
				// A day counts as a holiday whenever any holiday type is assigned; the specific
				// type is ignored, and a null type means a working day.
				return this.IdTipoFestivo.HasValue;
			}
		}
	
		#endregion Public Properties
	} // End of Entity Class
	#endregion EntityClass for Business Logic
} // End of namespace
