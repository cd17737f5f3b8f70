using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	///	<summary>
	/// EntityKey class for OrganizacionArticulo objects.
	/// Similar to a Primary Key.
	///	</summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class OrganizacionArticuloKey : EntityKeyBase
	{
		#region Variable Declarations
		OrganizacionArticuloBase _entity;
		int		_idNode;
        #endregion
        
        #region Constructors
		public OrganizacionArticuloKey()
		{
		}
		/// <summary>
		/// Binds the key to the entity before copying the id, so later key edits flow back into
		/// that entity.
		/// </summary>
		public OrganizacionArticuloKey(OrganizacionArticuloBase entity)
		{
			this.Entity = entity;
			
			if ( entity != null )
			{
				this.IdNode = entity.IdNode;
			}
		}

		public OrganizacionArticuloKey(int _idNode)
		{
			this.IdNode = _idNode;
		}

		#endregion Constructors
		
		#region Public Properties
		
		public OrganizacionArticuloBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			}
		}		
		
		public int IdNode
		{
			get { return _idNode; }
			set
			{
				// Writes through to the bound entity first so the entity and its key keep the same
				// id.
				if (Entity!=null) Entity.IdNode = value;
				_idNode = value;
			}
		}
		#endregion
		
		#region Methods
		
		///<summary>
		/// Loads a <see cref="System.Collections.Dictionary"/> into the key object context.
		///</summary>
		/// <param name="values">The <see cref="System.Collections.Dictionary"/> values to load.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as zero instead of throwing; other values go
				// through a type change to int.
				this.IdNode = values["IdNode"] != null ? (int)EntityUtil.ChangeType(values["IdNode"], typeof(int)) : (int)0;
			}
		}

		/// <summary>
		/// Converts the key values to an <see cref="System.Collections.IDictionary"/> representation.
		/// </summary>
		/// <returns>An <see cref="System.Collections.IDictionary"/> that represents the key object context.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdNode", this.IdNode);
			return values;
		}
		
		/// <summary>
		/// Overrides the ToString method.
		/// </summary>
		/// <remarks>The output of this method can be used for debugging purposes.</remarks>
		public override string ToString()
		{
			// The trailing newline lets several keys be joined line by line in debug output.
			return string.Format("IdNode: {0}{1}", this.IdNode, System.Environment.NewLine);
		}

		#endregion
	}
}
