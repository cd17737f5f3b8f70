using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="PrioridadNodo"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PrioridadNodoKey : EntityKeyBase
	{
		#region Variable Declarations

		private PrioridadNodoBase _entity;
		private string _idArticulo;
		private int _idNode;

		#endregion

		#region Constructors

		///<summary>
		///	Initializes a new PrioridadNodoKey object.
		///</summary>
		public PrioridadNodoKey()
		{
		}

		///<summary>
		///	Initializes a new PrioridadNodoKey object with the specified arguments.
		///</summary>
		///<param name="entity">The entity</param>
		public PrioridadNodoKey(PrioridadNodoBase entity)
		{
			// Entity is assigned first so that the setters below write back the values they just
			// read, which is harmless.
			Entity = entity;
			if (entity != null)
			{
				IdArticulo = entity.IdArticulo;
				IdNode = entity.IdNode;
			}
		}

		///<summary>
		///	Initializes a new PrioridadNodoKey object with the specified arguments.
		///</summary>
		///<param name="_idArticulo">The value for the IdArticulo property.</param>
		///<param name="_idNode">The value for the IdNode property.</param>
		public PrioridadNodoKey(string _idArticulo, int _idNode)
		{
			this.IdArticulo = _idArticulo;
			this.IdNode = _idNode;
		}

		#endregion 

		#region Parent Property
		/// <summary>
		/// Represents Entity
		/// </summary>
		public PrioridadNodoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		#endregion

		#region IdArticulo
		/// <summary>
		/// Represents IdArticulo
		/// </summary>
		public string IdArticulo
		{
			get { return _idArticulo; }
			set 
			{ 
				// Writing the key also updates the entity, which in turn refreshes its own
				// EntityId.
				if (Entity != null) Entity.IdArticulo = value;
				_idArticulo = value; 
			}
		}
		#endregion
		#region IdNode
		/// <summary>
		/// Represents IdNode
		/// </summary>
		public int IdNode
		{
			get { return _idNode; }
			set 
			{ 
				if (Entity != null) Entity.IdNode = value;
				_idNode = value; 
			}
		}
		#endregion

		#region SetProperties
		/// <summary>
		/// Sets key properties on the object from a name/value pair collection.
		/// </summary>
		public override void Load(IDictionary values) 
		{
			if (values != null) 
			{
				// A missing article becomes an empty string and a missing node becomes 0.
				IdArticulo = (values["IdArticulo"] != null)?(string)EntityUtil.ChangeType(values["IdArticulo"], typeof(string)):string.Empty;
				IdNode = (values["IdNode"] != null)?(int)EntityUtil.ChangeType(values["IdNode"], typeof(int)):(int)0;
			}
		}
		#endregion

		#region ToDictionary Method
		/// <summary>
		/// Converts the contents of the key to a name/value pair collection.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdArticulo", IdArticulo);
			values.Add("IdNode", IdNode);
			return values;
		}
		#endregion

		#region ToString Method
		/// <summary>
		///  Returns a human-readable representation of the key properties and values. 
		///  This method overrides <see cref="Object.ToString" />.
		/// </summary>
		/// <returns>A human-readable representation of the entity key.</returns>
		public override string ToString()
		{
			return string.Format(
			    "IdArticulo: {0}" + Environment.NewLine
				+ "IdNode: {1}" + Environment.NewLine
				, IdArticulo, IdNode);
		}
		#endregion
	}	
}
