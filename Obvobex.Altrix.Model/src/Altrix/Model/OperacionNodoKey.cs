/*
 * Holds the two-integer key of an OperacionNodo entity and, when an entity is bound, keeps the two
 * in step. Setting a key property writes through to the entity, whose setter updates its EntityId
 * and returns early once the value already matches, which ends the round trip. Load and
 * ToDictionary move the key to and from a dictionary keyed by column name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	///	<summary>
	/// Represents the primary key structure of the OperacionNodo object.
	///	</summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class OperacionNodoKey : EntityKeyBase
	{
		private OperacionNodoBase _entity;
		private int _idOperacion;
		private int _idNode;

		#region Constructors
		public OperacionNodoKey(){}
	
		public OperacionNodoKey(OperacionNodoBase entity)
		{
			this.Entity = entity;
			if(entity != null)
			{
				// Copies the fields directly rather than through the setters, so building the key
				// never changes the entity.
				_idOperacion = entity.IdOperacion;
				_idNode = entity.IdNode;
			}
		}
	
		public OperacionNodoKey(int _idOperacion, int _idNode)
		{
			this._idOperacion = _idOperacion;
			this._idNode = _idNode;
		}
		
		#endregion Constructors
		
		#region Accessor Properties
		///	<summary>
		///	Gets or sets the Entity for this Key.
		///	</summary>
		public OperacionNodoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
	
		///	<summary>
		///	Gets or sets the IdOperacion property.
		///	</summary>
		public int IdOperacion
		{
			get { return _idOperacion; }
			set
			{
				if (this.Entity != null)
					this.Entity.IdOperacion = value;
				_idOperacion = value;
			}
		}
	
		///	<summary>
		///	Gets or sets the IdNode property.
		///	</summary>
		public int IdNode
		{
			get { return _idNode; }
			set
			{
				if (this.Entity != null)
					this.Entity.IdNode = value;
				_idNode = value;
			}
		}
		
		#endregion
	
		#region Load Method
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry becomes 0, and assigning through the properties also
				// updates a bound entity.
				IdOperacion = (values["IdOperacion"] != null) ? (System.Int32) EntityUtil.ChangeType(
					values["IdOperacion"], typeof(System.Int32)) : 0;
				IdNode = (values["IdNode"] != null) ? (System.Int32) EntityUtil.ChangeType(
					values["IdNode"], typeof(System.Int32)) : 0;
			}
		}
		#endregion
		
		#region ToDictionary
		public override IDictionary ToDictionary()
		{
			// The keys match the names Load reads, so Load can read this dictionary back.
			IDictionary values = new System.Collections.Hashtable();
			values.Add("IdOperacion", IdOperacion);
			values.Add("IdNode", IdNode);
			return values;
		}
		#endregion
		
		#region ToString
		public override string ToString()
		{
			return string.Format("IdOperacion: {0}{2}IdNode: {1}{2}",
						this.IdOperacion,
						this.IdNode,
						Environment.NewLine);
		}
		#endregion
	}
}
