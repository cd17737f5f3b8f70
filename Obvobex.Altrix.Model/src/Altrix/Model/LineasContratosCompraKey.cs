/*
 * Holds the single long key field, IdLineaContrato, of a LineasContratosCompra entity and can stay
 * attached to that entity. When attached, setting the key writes the value through to the entity
 * as well. Load and ToDictionary move the key to and from a dictionary entry named
 * "IdLineaContrato", and the two use the same entry name.
 */
using System;
using System.Data.Common;
using System.Collections;

namespace Obvobex.Altrix.Model
{
[Serializable]
[CLSCompliant(true)]
public class LineasContratosCompraKey : EntityKeyBase
{
    #region Constructors
    public LineasContratosCompraKey()
    {
    }

    /// <summary>
    /// The entity is attached first, so the IdLineaContrato assignment below also writes back to
    /// it. A null entity leaves the key at 0.
    /// </summary>
    public LineasContratosCompraKey(LineasContratosCompraBase entity)
    {
        this.Entity = entity;
        if (entity != null)
        {
            this.IdLineaContrato = entity.IdLineaContrato;
        }
    }

    public LineasContratosCompraKey(long _idLineaContrato)
    {
        this.IdLineaContrato = _idLineaContrato;
    }
    #endregion

    #region Properties
    public LineasContratosCompraBase Entity
    {
        get { return _entity; }
        set { _entity = value; }
    }
    
    public long IdLineaContrato
    {
        get { return _idLineaContrato; }
        set 
        { 
            // Keeps the attached entity's id in step with the key whenever the key changes.
            if (this.Entity != null) this.Entity.IdLineaContrato = value;
            _idLineaContrato = value; 
        }
    }
    #endregion

    #region Load
    public override void Load(IDictionary values)
    {
        if (values != null)
        {
            // A null dictionary leaves the key unchanged. A missing or null entry sets it to 0.
            IdLineaContrato = (values["IdLineaContrato"] != null ? (long)EntityUtil.ChangeType(values["IdLineaContrato"], typeof(long)) : (long)0);
        }
    }
    #endregion

    #region ToDictionary
    public override IDictionary ToDictionary()
    {
        IDictionary values = new Hashtable();
        values.Add("IdLineaContrato", IdLineaContrato);

    	return values;
    }
    #endregion
    
    #region ToString
    public override string ToString()
    {
        // The text ends with a line break, for example "IdLineaContrato: 42" followed by
        // Environment.NewLine.
        return  string.Format("IdLineaContrato: {0}{1}", IdLineaContrato, Environment.NewLine);
        }
    #endregion
    
    #region Private Members
    private LineasContratosCompraBase _entity;
    private long _idLineaContrato;
    #endregion
}
}
