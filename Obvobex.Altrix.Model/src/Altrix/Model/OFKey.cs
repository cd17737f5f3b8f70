using System;
using System.Collections;
namespace Obvobex.Altrix.Model
{
  #region OFKey

  /// <summary>
  /// Classe que implementa la clau de l'entitat <see cref="OF"/>.
  /// </summary>
  [Serializable()]
  [CLSCompliant(true)]
  public class OFKey : EntityKeyBase
  {
    #region Private Fields

    // identificador de l'entitat relacionada amb aquesta clau
    private OFBase _entity = null;

    /// <summary>
    /// Zero means no identifier has been set or loaded.
    /// </summary>
    private long _idOF;

    #endregion //Private Fields

    #region Constructors

    /// <summary>
    /// Creates a new <see cref="OFKey"/> instance.
    /// </summary>
    public OFKey()
        : base()
        {}

    /// <summary>
    /// Creates a new <see cref="OFKey"/> instance.
    /// </summary>
        /// <param name="entity">Relational entity to set.</param>
    public OFKey(OFBase entity)
    {
      // The entity is attached before IdOF is assigned, so the setter also writes the id back into
      // it.
      this.Entity = entity;

      if (entity != null)
      {
        // Copies the entity's id into the key; a null entity leaves the key at zero.
        IdOF = (long)entity.IdOF;
      }

    }

    /// <summary>
    /// Creates a new <see cref="OFKey"/> instance.
    /// </summary>
        /// <param name="_idOF">Value of the property <see cref="Entity.IdOF"/>.</param>
    public OFKey(long _idOF)
    {
      this.IdOF = _idOF;
    }

    #endregion //Constructors


    #region Public Properties

    /// <summary>
    /// Gets or sets <see cref="OFBase"/> instance which this EntityKey belongs.
    /// </summary>
    /// <value>Entity value.</value>
    public OFBase Entity
    {
        get {return _entity;}
            set {_entity = value;}
    }

    /// <summary>
    /// IdOF
    /// </summary>
    public long IdOF
    {
      get
      {
        return _idOF;
      }
      set
      {
        // Keeps the attached entity and the key in step: setting the key's id also changes the
        // entity's IdOF.
        if (Entity != null)
          Entity.IdOF = value;

        _idOF = value;
      }
    }

    #endregion //Public Properties

    #region Public Methods

    /// <summary>
    /// Carrega la clau amb els valors posats al diccionari <paramref name="values"/>.
    /// </summary>
    /// <param name="values">Diccionari que conte els valors per carregar la clau.</param>
    ///
    public override void Load(IDictionary values)
    {
      // A null dictionary leaves the key unchanged, while a missing or null "IdOF" entry resets it
      // to zero.
      if (values != null)
      {
        IdOF = values["IdOF"] != null ? (long)EntityUtil.ChangeType(values["IdOF"], typeof(long)) : (long)0;

      }
    }

    /// <summary>
    /// Retorna un diccionari amb els valors d'aquesta clau.
    /// </summary>
    /// <returns>Diccionari amb els valors d'aquesta clau.</returns>
    ///
    public override IDictionary ToDictionary()
    {
      // The "IdOF" name must match the one Load reads back, or a round trip through the dictionary
      // loses the id.
      IDictionary dic = new Hashtable();
      dic.Add("IdOF", IdOF);
      return dic;
    }

    /// <summary>
    /// Genera una cadena de caracters amb informacio d'aquesta clau.
    /// </summary>
    /// <returns>Cadena de caracters amb informacio d'aquesta clau.</returns>
    public override string ToString()
    {
      // Ends with a line break so several keys can be joined into one block of text.
      return String.Format("IdOF: {0}{1}", IdOF, Environment.NewLine);
    }

    #endregion //Public Methods


  }
  #endregion
}
