using System;
using System.Collections;
using System.Collections.ObjectModel;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Encapsulates the 'primary key' for the 'Operacion' table.
	///	</summary>
	/// <remarks>
	///		An instance of this class is passed into many methods
	///		like Get By Primary Key methods (...FindByPrimaryKey(...)).
	///		This object is also available through the property 'PrimaryKey'.
	///	</remarks>
	/// <seealso cref="Operacion"/>
	/// <seealso cref="OperacionKey"/>
	/// <seealso cref="OperacionBase"/>
	/// <seealso cref="OperacionFactoryBase"/>
	/// <seealso cref="IOperacionFactory"/>
	/// <seealso cref="EntityKeyBase"/>
	/// <seealso cref="EntityBase"/>
	/// <seealso cref="TList"/>
	[Serializable]
	[System.CLSCompliant(true)]
	public class OperacionKey : EntityKeyBase
	{
		#region Private _entity member

		private OperacionBase _entity;
		
		#endregion

		#region Primary Key Properties

		private int _idOperacion;

		///<summary>
		/// Primary Key property for the wrapped <see cref="Operacion"/>.
		///</summary>
		public int IdOperacion
		{
			get { return _idOperacion; }
			set 
			{
				// Pushes the new id into the wrapped entity first, so the key and entity keep the
				// same id while an entity is attached.
				if( this.Entity != null ) this.Entity.IdOperacion = value;
				_idOperacion = value;
			}
		}
		#endregion

		#region Constructors
		///<summary>
		/// Constructs a new instance of the <see cref="OperacionKey"/> class.
		///</summary>
		public OperacionKey()
		{
		}
		
		///<summary>
		/// Constructs a new instance of the <see cref="OperacionKey"/> class.
		///</summary>
		///<param name="entity">The associated Entity.</param>
		public OperacionKey(OperacionBase entity)
		{
			// Entity is set before IdOperacion so the setter writes the entity's own id back to
			// it, leaving both unchanged.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdOperacion = entity.IdOperacion;
			}
		}

		///<summary>
		/// Constructs a new instance of the <see cref="OperacionKey"/> class.
		///</summary>
		public OperacionKey(int _idOperacion)
		{
			this.IdOperacion = _idOperacion;
		}
		
		#endregion

		#region Properties
			
		/// <summary>
		/// Entity property('Operacion: Obvobex.Altrix.Model.Operacion'). IOperacion
		/// </summary>
		public OperacionBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		#endregion

		#region Methods

		///<summary>
		/// Loads the Entity Key's values from a Dictionary.
		///</summary>
		///<param name="values">IDictionary instance</param>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the current id as it is.
			if (values != null)
			{
				// A missing or null "IdOperacion" entry gives 0, because a Hashtable indexer
				// returns null for an absent key.
				this.IdOperacion = values["IdOperacion"] == null ? (int)0 : (System.Int32) EntityUtil.ChangeType(values["IdOperacion"], typeof(System.Int32));
			}
		}

		///<summary>
		/// Returns the properties associated with the primary key(s) for the associated Entity, 
		///	each key as the Name/Value pair of an IDictionary.
		///</summary>
		///<returns>Collection that implements IDictionary.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The key name must match the one Load reads, so a dictionary from here loads back
			// into an equal key.
			values.Add("IdOperacion", IdOperacion);
			return values;
		}

		#endregion

		#region ToString Method

		///<summary>
		///  Override ToString method to better display values.
		///</summary>
		public override string ToString()
		{
			// The value ends with a newline, so keys joined together show one per line.
			return String.Format("IdOperacion: {0}{1}", IdOperacion, Environment.NewLine);
		}

		#endregion
	}
}
