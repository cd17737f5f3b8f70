/*
 * Supports events, sorting and keys for HistoricoFormula entities. HistoricoFormulaEventArgs
 * carries a column and an optional value. HistoricoFormulaComparer orders two formulas by the
 * property named after its selected HistoricoFormulaColumn, handing the work to
 * EntityPropertyComparer, and treats a zero comparison as equality. HistoricoFormulaKey holds the
 * single long identifier, optionally tied to an entity whose identifier it keeps in step when set.
 * It also converts to and from a dictionary keyed by "IdHistoricoFormula".
 */
namespace Obvobex.Altrix.Model
{
#region HistoricoFormulaEventArgs
public class HistoricoFormulaEventArgs : System.EventArgs
{
    private HistoricoFormulaColumn column;
    private object value;

    /// <summary>
    /// Column-only form; Value stays null.
    /// </summary>
    public HistoricoFormulaEventArgs(HistoricoFormulaColumn column)
    {
        this.column = column;
    }

    public HistoricoFormulaEventArgs(HistoricoFormulaColumn column, object value)
    {
        this.column = column;
        this.value = value;
    }

    #region Properties

    public HistoricoFormulaColumn Column
    {
        get { return this.column; }
    }

    public object Value
    {
        get { return this.value; }
    }

    #endregion
}
#endregion HistoricoFormulaEventArgs

#region HistoricoFormulaComparer
public class HistoricoFormulaComparer : System.Collections.Generic.IComparer<Obvobex.Altrix.Model.HistoricoFormula>
{
    #region Variables

    private HistoricoFormulaColumn whichComparison;

    #endregion

    #region Constructors

    public HistoricoFormulaComparer()
    {
        this.whichComparison = (HistoricoFormulaColumn)System.Enum.GetValues(typeof(HistoricoFormulaColumn)).GetValue(0);
    }

    public HistoricoFormulaComparer(HistoricoFormulaColumn column)
    {
        this.whichComparison = column;
    }

    #endregion

    #region IComparer<HistoricoFormula> Members

    /// <summary>
    /// Equality follows Compare, so two different formulas with the same value in the compared
    /// column count as equal.
    /// </summary>
    public bool Equals(Obvobex.Altrix.Model.HistoricoFormula a, Obvobex.Altrix.Model.HistoricoFormula b)
    {
        return (this.Compare(a, b) == 0);
    }
    
    public int GetHashCode(Obvobex.Altrix.Model.HistoricoFormula entity)
    {
        return entity.GetHashCode();
    }

    public int Compare(Obvobex.Altrix.Model.HistoricoFormula a, Obvobex.Altrix.Model.HistoricoFormula b)
    {
        // Compares by the property whose name is this column's ToString(); the default comparer
        // uses the enum's first (lowest) defined member, so it sorts by the first column.
        Obvobex.Altrix.Model.EntityPropertyComparer c = new Obvobex.Altrix.Model.EntityPropertyComparer(this.whichComparison.ToString());
        // A fresh EntityPropertyComparer is built on each call, so changing WhichComparison takes
        // effect on the next comparison.
        return c.Compare(a, b);
    }

    #endregion
    
    #region Properties    
    
    public HistoricoFormulaColumn WhichComparison
    {
        set { this.whichComparison = value; }
        get { return whichComparison; }
    }
    
    #endregion
}
#endregion HistoricoFormulaComparer

#region HistoricoFormulaKey
[System.Serializable]
[System.CLSCompliant(true)]
public class HistoricoFormulaKey : EntityKeyBase
{
    #region Variables

    private Obvobex.Altrix.Model.HistoricoFormulaBase _entity;
    
    private long _idHistoricoFormula;

    #endregion

    #region Constructors

    public HistoricoFormulaKey()  
    {        
    }

    /// <summary>
    /// With a null entity the identifier stays at its default of 0.
    /// </summary>
    public HistoricoFormulaKey(Obvobex.Altrix.Model.HistoricoFormulaBase entity)
    {
        this.Entity = entity;
        if (entity != null)
        {
            // Going through the property writes the same identifier back to the entity, which
            // leaves it unchanged.
            this.IdHistoricoFormula = entity.IdHistoricoFormula;
        }
    }

    public HistoricoFormulaKey(long _idHistoricoFormula)
    {
        this.IdHistoricoFormula = _idHistoricoFormula;
    }

    #endregion Constructors

    #region Properties    

	/// <summary>
	/// The active underlying entity
	/// </summary>
	public Obvobex.Altrix.Model.HistoricoFormulaBase Entity
	{
		get { return _entity; }
		set { _entity = value; } 
	}        
    


    public long IdHistoricoFormula
    {
        get { return _idHistoricoFormula; } 
        set
        {
            // Keeps the linked entity's identifier equal to the key's, so either one can be read
            // afterwards.
            if (this.Entity != null) this.Entity.IdHistoricoFormula = value;
            _idHistoricoFormula = value;
        }
        
    }
    

    #endregion Properties
        
    #region Methods

    public override void Load(System.Collections.IDictionary values)
    {
        if (values != null)
        {
    		// A missing or null entry sets the identifier to 0; otherwise the stored value is
    		// converted to long.
    		IdHistoricoFormula = values["IdHistoricoFormula"] != null ? (long)EntityUtil.ChangeType(values["IdHistoricoFormula"], typeof(long)) : (long)0;
        }
    }

	public override System.Collections.IDictionary ToDictionary()
	{
		System.Collections.IDictionary values = new System.Collections.Hashtable();
		// Uses the same key name that Load reads, so a key can be rebuilt from this dictionary.
		values.Add("IdHistoricoFormula", IdHistoricoFormula);
		return values;
	}

	public override string ToString()
	{
		// For identifier 42 this gives "IdHistoricoFormula: 42" followed by a newline.
		return  "IdHistoricoFormula: " +  IdHistoricoFormula + System.Environment.NewLine;
	}
    
    #endregion Methods
}
#endregion HistoricoFormulaKey
}
