/*
 * Supporting types for the Preferencias entity. An event-args class carries a column and an
 * optional value. A comparer orders two entities by the property whose name matches the chosen
 * column. A key class holds IdUsuario and writes every change of it through to an attached entity.
 * Load and ToDictionary move that id in and out of a dictionary under the "IdUsuario" entry.
 */
using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
  #region EventArgs

  public class PreferenciasEventArgs : EventArgs
  {
    private PreferenciasColumn column;
    private object value;

    /// <summary>
    /// Value stays null when this overload is used.
    /// </summary>
    public PreferenciasEventArgs(PreferenciasColumn column)
    {
      this.column = column;
    }

    public PreferenciasEventArgs(PreferenciasColumn column,
      object value)
    {
      this.column = column;
      this.value = value;
    }

    public PreferenciasColumn Column
    {
      get { return column; }
    }
    
    public object Value
    {
      get { return this.value; }
    }
  }
  #endregion

  #region Comparer

  public class PreferenciasComparer : IComparer<Preferencias>
  {
    /// <summary>
    /// Left at the enum's first (lowest) defined member when the parameterless constructor is used.
    /// </summary>
    private PreferenciasColumn whichComparison;

    public PreferenciasComparer()
    {
      this.whichComparison = (PreferenciasColumn)Enum.GetValues(typeof(PreferenciasColumn)).GetValue(0);
    }

    public PreferenciasComparer(
      PreferenciasColumn column)
    {
      this.whichComparison = column;
    }

    #region IEqualityComparer<Preferencias> Members

    public bool Equals(Preferencias a, Preferencias b)
    {
      // Two entities count as equal when they tie on the selected column alone, not when they are
      // the same object.
      return this.Compare(a, b) == 0;
    }

    public int GetHashCode(Preferencias entity)
    {
      return entity.GetHashCode();
    }

    #endregion

    #region IComparer<Preferencias> Members

    public int Compare(Preferencias a, Preferencias b)
    {
      // A new property comparer is built on each call from the enum member's name, so a change to
      // WhichComparison applies to the next comparison.
      EntityPropertyComparer epc = new EntityPropertyComparer(
        this.whichComparison.ToString());
      
      return epc.Compare(a,b);
    }

    #endregion

    public PreferenciasColumn WhichComparison
    {
	  get { return whichComparison; }
	  set { whichComparison = value; }
    }
  }

  #endregion

  #region Key Class

  [Serializable]
  [CLSCompliant(true)]
  public class PreferenciasKey : EntityKeyBase
  {
    private PreferenciasBase _entity;
    private string _idUsuario;

    public PreferenciasKey()
    { }

    public PreferenciasKey(PreferenciasBase entity)
    {
      // Entity is assigned first, so the IdUsuario setter below writes back into the entity the
      // same id it was just read from.
      this.Entity = entity;
      if (entity != null)
      {
        this.IdUsuario = entity.IdUsuario;
      }
    }

    public PreferenciasKey(string _idUsuario)
    {
      // No entity is attached here, so only the key's own field is set.
      this.IdUsuario = _idUsuario;
    }

    public PreferenciasBase Entity
    {
      get { return this._entity; }
      set { this._entity = value; }
    }
    
    public string IdUsuario
    {
      get { return _idUsuario; }
      set
      {
        // Writing through keeps an attached entity's IdUsuario equal to the key's value.
        if (this.Entity != null) this.Entity.IdUsuario = value;
        
        this._idUsuario = value;
      }
    }
    
    public override void Load(IDictionary values)
    {
      if (values != null)
      {
        // A missing or null entry becomes an empty string, not null. A null dictionary leaves the
        // current id unchanged.
        IdUsuario = values["IdUsuario"] != null ? 
          (System.String)EntityUtil.ChangeType(values["IdUsuario"], 
          typeof(System.String)) : string.Empty;
      }
    }

    public override IDictionary ToDictionary()
    {
      IDictionary values = new Hashtable();
      
      values.Add("IdUsuario", IdUsuario);
      
      return values;
    }
    public override string ToString()
    {
      // An id "abc" gives "IdUsuario: abc" followed by the platform newline.
      return string.Format("IdUsuario: {0}{1}",
        this.IdUsuario, System.Environment.NewLine);
    }
  }

  #endregion
}
