/*
 * Key for a LineaPlantillaAnalitica entity that holds its integer id and, optionally, the entity
 * itself. While an entity is attached, setting the id also writes it to that entity. Load and
 * ToDictionary move the id in and out of a dictionary under the name IdLineaPlantillaAnalitica.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
  [Serializable()]
  [CLSCompliant(true)]
  public class LineaPlantillaAnaliticaKey : EntityKeyBase
  {
    private LineaPlantillaAnaliticaBase _entity;
    private int _idLineaPlantillaAnalitica;

    public LineaPlantillaAnaliticaKey() 
    {
    }

    public LineaPlantillaAnaliticaKey(LineaPlantillaAnaliticaBase entity)
    {
      // The entity is set before the id so that the id setter writes back to this same entity.
      // With a null entity, the id stays 0.
      Entity = entity;

      if(entity != null)
      {
        IdLineaPlantillaAnalitica = entity.IdLineaPlantillaAnalitica;
      }
    }

    public LineaPlantillaAnaliticaKey(int _idLineaPlantillaAnalitica)
    {
      IdLineaPlantillaAnalitica = _idLineaPlantillaAnalitica;
    }

    public LineaPlantillaAnaliticaBase Entity
    {
      get { return this._entity; }
      set { this._entity= value; }
    }

    public int IdLineaPlantillaAnalitica
    {
      get { return this._idLineaPlantillaAnalitica; }
      set
      {
        // The value is written through to the attached entity. Without an entity, only the local
        // field changes.
        if (Entity != null) Entity.IdLineaPlantillaAnalitica = value; 
        this._idLineaPlantillaAnalitica = value;
      }
    }
    
    public override void Load(IDictionary values)
    {
      // A null dictionary leaves the current id unchanged.
      if (values != null)
      {
        // A missing or null entry sets the id to 0. Any other value is converted to int by
        // EntityUtil.ChangeType.
        IdLineaPlantillaAnalitica = (values["IdLineaPlantillaAnalitica"] != null ? (int) EntityUtil.ChangeType(values["IdLineaPlantillaAnalitica"], typeof (int)) : 0);
      }
    }

    public override IDictionary ToDictionary()
    {
      IDictionary values = new Hashtable();
			values.Add("IdLineaPlantillaAnalitica", IdLineaPlantillaAnalitica);
      return values;
    }

    public override String ToString()
    {
      // The text ends with a line break: id 7 gives "IdLineaPlantillaAnalitica: 7" followed by a
      // newline.
      return string.Format("IdLineaPlantillaAnalitica: {0}{1}", IdLineaPlantillaAnalitica, Environment.NewLine);
    }
  }
}
