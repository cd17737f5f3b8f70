using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
		/// <summary>
		/// Object that maps the 'PropiedadLote' table.
		/// <para>Data Source: Altrix</para>
		/// </summary>
		[Serializable]
		[System.CLSCompliant(true)]
		public class PropiedadLoteKey : EntityKeyBase
		{
			private PropiedadLoteBase _entity;
			private int _idPropiedadLote;

			#region Constructors
			/// <summary>
			/// Initializes a new instance of the PropiedadLoteKey class.
			/// </summary>
			/// <remarks>
			/// The class's <see cref="Entity"/> property must be initialized before this instance can be used.
			/// </remarks>
			public PropiedadLoteKey()
			{
			}

			/// <summary>
			/// Initializes a new instance of the PropiedadLoteKey class.
			/// </summary>
			/// <param name="entity">An entity that contains the values of the composite key.</param>
			/// <remarks>
			/// This constructor stores a reference to the specified entity and updates its properties when the key properties are updated.
			/// </remarks>
			public PropiedadLoteKey(PropiedadLoteBase entity)
			{
				// Entity is set before IdPropiedadLote so the setter below pushes the copied value
				// back into the same entity; swapping these lines would leave the entity unlinked
				// when the key value is written.
				Entity = entity;
				
				// A null entity is allowed here, leaving the key at 0 and unattached, as with the
				// parameterless constructor.
				if (entity != null)
				{
					IdPropiedadLote = entity.IdPropiedadLote;
				}
			}

			/// <summary>
			/// Initializes a new instance of the PropiedadLoteKey class.
			/// </summary>
			public PropiedadLoteKey(int _idPropiedadLote)
			{
				IdPropiedadLote = _idPropiedadLote;
			}
			#endregion Constructors

			#region Public Properties
			/// <summary>
			/// Gets or sets the entity that maintains this composite key.
			/// </summary>
			/// <value>The entity that maintains this composite key.</value>
			public PropiedadLoteBase Entity
			{
				get { return _entity; }
				set { _entity = value; }
			}

			/// <summary>
			/// <para>Maps to SQL Server column: 'IdPropiedadLote' (int). </para>
			/// <para>SQL Server properties: 'Int NOT NULL'.</para>
			/// </summary>
			public int IdPropiedadLote
			{
				get { return _idPropiedadLote; }
				set 
				{ 
					// Writes through to the attached entity first, so key and entity stay equal
					// whenever the key is changed after construction.
					if (Entity != null) Entity.IdPropiedadLote = value;
					_idPropiedadLote = value; 
				}
			}

			#endregion Public Properties

			#region Public Methods

			/// <summary>
			/// Initializes properties of this key type using the specified values.
			/// </summary>
			/// <param name="values">A dictionary that contains the <see cref="IDictionary.Values"/> used to initialize this key.</param>
			public override void Load(IDictionary values)
			{
				if ( values != null )
				{ 
					// A missing or null "IdPropiedadLote" entry resets the key to 0 rather than
					// keeping the previous value; a null dictionary leaves the key unchanged.
					IdPropiedadLote = (values["IdPropiedadLote"] != null) ? (int)EntityUtil.ChangeType(values["IdPropiedadLote"], typeof(int)) : 0;
				}
			}

			/// <summary>
			/// Converts this key to its dictionary representation.
			/// </summary>
			/// <returns>An IDictionary that represents this object.</returns>
			public override IDictionary ToDictionary()
			{
				IDictionary data = new Hashtable();
				// The dictionary key must match the name read in Load so that a ToDictionary
				// result can be fed back into Load.
				data.Add("IdPropiedadLote", IdPropiedadLote);
				return data;
			}
			
			/// <summary>
			/// Returns a <see cref="System.String"/> that represents the key of the current <see cref="PropiedadLoteBase"/>.
			/// </summary>
			/// <returns>
			/// A <see cref="System.String"/> that represents the key of the current <see cref="PropiedadLoteBase"/>.
			/// </returns>
			public override string ToString()
			{
				// The trailing newline lets several keys be concatenated one per line.
				return String.Format("IdPropiedadLote: {0}{1}", IdPropiedadLote, Environment.NewLine);
			}
			#endregion Public Methods
	}
}
