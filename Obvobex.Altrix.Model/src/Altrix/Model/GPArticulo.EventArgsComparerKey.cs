/*
 * Carries events, ordering and identity for GPArticulo records. GPArticuloEventArgs pairs a
 * GPArticuloColumn with an optional value. GPArticuloComparer orders records by the column held in
 * WhichComparison, passing that column's enum name to EntityPropertyComparer. GPArticuloKey holds
 * the long IdSysArticulo, copies it onto an attached entity whenever it is set, and reads and
 * writes it through a dictionary under the "IdSysArticulo" entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Obvobex.Altrix.Model
{
  #region GPArticuloEventArgs
  
  public class GPArticuloEventArgs : EventArgs
  {
        private GPArticuloColumn column;
        private object value;

        public GPArticuloEventArgs(GPArticuloColumn column)
        {
            this.column = column;
        }

        public GPArticuloEventArgs(GPArticuloColumn column, object value)
        {
            this.column = column;
            this.value = value;
        }
        
        public GPArticuloColumn Column 
        {
            get { return column; }
        }
        
        public object Value 
        {
            get { return this.value; }
        }        
    }
 
  #endregion
 
  #region GPArticuloComparer
  
  public class GPArticuloComparer : System.Collections.Generic.IComparer<GPArticulo>
  {
		private GPArticuloColumn whichComparison;

		public GPArticuloComparer()
		{
			// The default column is the first value Enum.GetValues returns, which lists enum
			// members ordered by their underlying values.
			whichComparison = (GPArticuloColumn)Enum.GetValues(typeof(GPArticuloColumn)).GetValue(0);
		}

		public GPArticuloComparer(GPArticuloColumn column)
		{
			whichComparison = column;
		}

    public bool Equals(GPArticulo a, GPArticulo b)
    {
        // Equality follows the selected column: two records with equal values in that column count
        // as equal.
        return this.Compare(a, b) == 0;
    }

    public int GetHashCode(GPArticulo entity)
    {
        return entity.GetHashCode();
    }

    public int Compare(GPArticulo a, GPArticulo b)
    {
        // A new comparer is built on each call from the column's name, so a change to
        // WhichComparison applies from the next comparison on.
        EntityPropertyComparer comparer = new EntityPropertyComparer(
            this.whichComparison.ToString());
        return comparer.Compare(a, b);
    }

		public GPArticuloColumn WhichComparison
    {
			get { return whichComparison; }
			set { whichComparison = value; }
		}

  }
  
  #endregion
 
  #region GPArticuloKey
  
  [Serializable]      
  [System.CLSCompliant(true)]
  public class GPArticuloKey : EntityKeyBase
  {
    private GPArticuloBase _entity;
  	private long _idSysArticulo;

  	public GPArticuloKey()
  	{
  	}

    public GPArticuloKey(GPArticuloBase entity)
    {
      // Entity is assigned first so that the IdSysArticulo setter also writes the id back to it.
      // With a null entity the id stays at 0.
      this.Entity = entity;
      if(entity != null)
      {
        this.IdSysArticulo = entity.IdSysArticulo;
      }
    }

  	public GPArticuloKey(long _idSysArticulo)
  	{
  		this.IdSysArticulo = _idSysArticulo;
  	}

    public GPArticuloBase Entity 
    {
      get { return this._entity; }
      set { this._entity = value; }
    }

  	public long IdSysArticulo 
    {
  		get { return this._idSysArticulo; }
  		set 
  		{
        // Writing the attached entity first keeps its id and the key's id in step.
        if(this.Entity != null)
          this.Entity.IdSysArticulo = value;
  			this._idSysArticulo = value;
  		}
  	}

    public override void Load(IDictionary values)
    {
      if(values != null)
      {
    		// A missing or null entry sets the id to 0, and a null dictionary leaves it unchanged.
    		this.IdSysArticulo = values["IdSysArticulo"] != null ? (long)EntityUtil.ChangeType(values["IdSysArticulo"], typeof(long)) : 0L;
      }
    }
    
    public override IDictionary ToDictionary()
    {
  		IDictionary values = new Hashtable();
  		values.Add("IdSysArticulo", this.IdSysArticulo);
  		return values;
  	}
    
    public override string ToString()
    {
      // For example, id 42 gives "IdSysArticulo: 42" followed by a newline.
      return string.Format("IdSysArticulo: {0}{1}", 
        this.IdSysArticulo, Environment.NewLine);
    }
  }
  #endregion
 
}
