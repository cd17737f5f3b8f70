using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	#region ExpedicionBarcoEventArgs class

	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class ExpedicionBarcoEventArgs : EventArgs
	{
		private ExpedicionBarcoColumn column;
		private object value;		
		
		/// <summary>
		/// Initializes a new instance of the ExpedicionBarcoEventArgs class.
		/// </summary>
		/// <param name="column">The ExpedicionBarcoColumn for this event.</param>
		public ExpedicionBarcoEventArgs(ExpedicionBarcoColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the ExpedicionBarcoEventArgs class.
		/// </summary>
		/// <param name="column">The ExpedicionBarcoColumn for this event.</param>
		/// <param name="value">The value of the column.</param>
		public ExpedicionBarcoEventArgs(ExpedicionBarcoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}	

		/// <summary>
		/// Gets the associated ExpedicionBarcoColumn that is being modified.
		/// </summary>
		public ExpedicionBarcoColumn Column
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
	#endregion

	/// <summary>
	/// Allows sorting of a typed entity collection by its properties.
	/// </summary>
	public class ExpedicionBarcoComparer : IComparer<ExpedicionBarco>
	{
		private ExpedicionBarcoColumn whichComparison;

		/// <summary>
		/// Creates an instance of the ExpedicionBarcoComparer class.
		/// </summary>
		public ExpedicionBarcoComparer()
		{
			this.whichComparison = (ExpedicionBarcoColumn)Enum.GetValues(typeof(ExpedicionBarcoColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Creates an instance of the ExpedicionBarcoComparer class.
		/// </summary>
		public ExpedicionBarcoComparer(ExpedicionBarcoColumn column)
		{
			this.whichComparison = column;
		}	
	
		#region IComparer<ExpedicionBarco> Members

		/// <summary>
		/// Equality here means the selected column compares equal, not that the two entities are
		/// the same record.
		/// </summary>
		public bool Equals(ExpedicionBarco a, ExpedicionBarco b)
		{
			return (Compare(a, b) == 0);
		}

		/// <summary>
		/// Hashes by the entity's own hash code, which is unrelated to the compared column, so it
		/// is not consistent with Equals above.
		/// </summary>
		public int GetHashCode(ExpedicionBarco entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// A new property comparer is built on every call from the column's enum name, so the enum
		/// member names must match property names on ExpedicionBarco.
		/// </summary>
		public int Compare(ExpedicionBarco a, ExpedicionBarco b)
		{
			EntityPropertyComparer c = 
					new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the column used for the comparison.
		/// </summary>
		public ExpedicionBarcoColumn WhichComparison
		{
			get		{ return this.whichComparison; }
			set		{ this.whichComparison = value; }
		}
		
		#endregion
	} // End of Comparer Class
	
	#region ExpedicionBarcoKey Class

	/// <summary>
	/// Represents the Primary Key of the ExpedicionBarco object.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class ExpedicionBarcoKey : EntityKeyBase
	{
		#region Private Members
		ExpedicionBarcoBase _entity;
		long _idExpedicionBarco;
		#endregion
	
		#region Constructors
		/// <summary>
		/// Initializes an instance of the ExpedicionBarcoKey class.
		/// </summary>
		public ExpedicionBarcoKey()
		{}

		/// <summary>
		/// Constructs the Key and references the specified ExpedicionBarco entity.
		/// </summary>
		public ExpedicionBarcoKey(ExpedicionBarcoBase entity)
		{
			// The entity is attached before the id is set, so the setter below writes the entity's
			// own id back to it; the value is unchanged.
			this.Entity = entity;
            if (entity != null)
            {
                this.IdExpedicionBarco = entity.IdExpedicionBarco;
            }
            }
		
		/// <summary>
		/// A key built this way has no entity, so setting the id only updates the key.
		/// </summary>
		public ExpedicionBarcoKey(long _idExpedicionBarco)
		{
			this.IdExpedicionBarco = _idExpedicionBarco;
		}
		#endregion

		#region Properties
        public ExpedicionBarcoBase Entity
		{
			get
			{
				return _entity; 
			}
			set
			{ 
				_entity = value; 
			}
		}

        public long IdExpedicionBarco
        {
            get
            {
                return _idExpedicionBarco;
            }
            set
            {
                // Setting the key's id also sets the id on the attached entity, keeping the two in
                // step.
                if (this.Entity != null)
                    this.Entity.IdExpedicionBarco = value;
                _idExpedicionBarco = value;
            }
        }
        #endregion
		
		#region Methods
            public override void Load(IDictionary values)
            {
                if (values != null)
                {
                    // A missing entry loads as 0 rather than leaving the previous id in place.
                    IdExpedicionBarco = (values["IdExpedicionBarco"] != null ? (long)EntityUtil.ChangeType(values["IdExpedicionBarco"], typeof(long)) : (long)0);
                  }
            }

            public override System.Collections.IDictionary ToDictionary()
            {
                IDictionary values = new Hashtable();
                // The dictionary key name must match the name Load reads.
                values.Add("IdExpedicionBarco", IdExpedicionBarco);return values;
            }
            
            public override string ToString()
            {
                return string.Format("IdExpedicionBarco: {0}{1}", IdExpedicionBarco, Environment.NewLine);
            }
		#endregion

	}
	#endregion




} // end namespace
