using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace Obvobex.Altrix.Model
{
  /// <summary>
  /// Provides data for LineaMailing events.
  /// </summary>
  public class LineaMailingEventArgs : System.EventArgs 
  {
    LineaMailingColumn column;
    object value;

    public LineaMailingEventArgs(LineaMailingColumn column)
    {
      this.column = column;
    }

    public LineaMailingEventArgs(LineaMailingColumn column, object value)
    {
      this.column = column;
      this.value = value;
    }
    
    public LineaMailingColumn Column
    {
      get { return this.column; }
    }

    public object Value
    {
      get { return this.value; }
    }
  }

  /// <summary>
  /// An <see cref="IComparer"/> implementation for the LineaMailing class
  /// </summary>
  public class LineaMailingComparer : IComparer<LineaMailing>
  {
    /// <summary>
    /// Set by the default constructor, this holds the enum's first (lowest) defined member until
    /// WhichComparison is assigned.
    /// </summary>
    LineaMailingColumn whichComparison;

    /// <summary>
    /// Default constructor
    /// </summary>
    public LineaMailingComparer()
    {
      this.whichComparison = (LineaMailingColumn)Enum.GetValues(typeof(LineaMailingColumn)).GetValue(0);
    }

    /// <summary>
    /// Overloaded constructor to specify which column comparison to perform
    /// </summary>
    /// <param name="column">one of the comparison columns (as a LineaMailingColumn</param>
    public LineaMailingComparer(LineaMailingColumn column)
    {
      this.whichComparison = column;
    }

    
    /// <summary>
    /// Compares whether the two LineaMailing instances are equal
    /// </summary>
    public bool Equals(LineaMailing a, LineaMailing b)
    {
      // Equality follows the chosen column only, so two different lines with the same value in
      // that column count as equal.
      return (this.Compare(a, b) == 0);
    }

    /// <summary>
    /// Gets the hashcode
    /// </summary>
    public int GetHashCode(LineaMailing entity)
    {
      // The hash ignores the chosen column, so it need not agree with Equals for instances that
      // match on that column alone.
      return entity.GetHashCode();
    }
    
    /// <summary>
    /// Compares two LineaMailing instances based on the chosen LineaMailingColumn.
    /// </summary>
    public int Compare(LineaMailing a, LineaMailing b)
    {
      EntityPropertyComparer comparer;

      // A new EntityPropertyComparer is built on every call, keyed by the enum member's name, so
      // each LineaMailingColumn name must match a property name on LineaMailing.
      comparer = new EntityPropertyComparer(this.whichComparison.ToString());
      
      return comparer.Compare(a, b);
    }
    
    /// <summary>
   ///  Which LineaMailing (s) to compare (corresponds to the enumeration LineaMailingColumn)
    /// </summary>
    public LineaMailingColumn WhichComparison
    {
      get { return this.whichComparison; }
      set { this.whichComparison = value; }
    }
  }
}
#region LineaMailingKey class
namespace Obvobex.Altrix.Model
{
  /// <summary>
  /// Represents the unique identifier for a LineaMailing entity.
  /// </summary>
  [Serializable]
	[CLSCompliant(true)]
  public class LineaMailingKey : EntityKeyBase
  {
    LineaMailingBase _entity;
    long _idLineaMailing;
    
    public LineaMailingKey()
    {
    }

    public LineaMailingKey(LineaMailingBase entity)
    {
        // Entity is set before IdLineaMailing so that the id setter writes back to this same
        // entity.
        Entity = entity;
        if (entity != null)
        {
            IdLineaMailing = entity.IdLineaMailing;
        }
    }

    public LineaMailingKey(long _idLineaMailing)
    {
        IdLineaMailing = _idLineaMailing;
    }

    public LineaMailingBase Entity
    {
      get { return this._entity; }
      set { this._entity = value; }
    }

		public long IdLineaMailing
		{
			get
			{
				return this._idLineaMailing;
			}
			set
			{
				// Writing the id also writes it through to the attached entity, keeping key and
				// entity in step.
				if (this.Entity != null) this.Entity.IdLineaMailing = value;
				this._idLineaMailing = value;
			}
		}

    public override void Load(IDictionary values)
    {
      // With null values the key keeps whatever id it already had.
      if (values != null)
      {
				// A missing or null entry loads as id 0 rather than leaving the previous id in
				// place.
				this.IdLineaMailing = (values["IdLineaMailing"] != null) ? (long)EntityUtil.ChangeType(values["IdLineaMailing"], typeof(long)) : (long)0;
      }
    }

    public override IDictionary ToDictionary()
    {
      IDictionary dict = new Hashtable();
      dict.Add("IdLineaMailing", this.IdLineaMailing);
      return dict;
    }

    public override string ToString()
    {
      StringBuilder builder = new StringBuilder();
      builder.AppendFormat("IdLineaMailing: {0}", this.IdLineaMailing);
      builder.Append(Environment.NewLine);
      return builder.ToString();
    }
  }
}
#endregion
