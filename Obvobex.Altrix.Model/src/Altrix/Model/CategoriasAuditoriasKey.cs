#region Using directives

using System;
using System.Collections;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// Wraps the unique identifier values for the <see cref="CategoriasAuditorias"/> object.
	///</summary>	
	[Serializable, CLSCompliant(true)]
	public class CategoriasAuditoriasKey : EntityKeyBase
	{
		#region Private Members
		///<summary>
		/// Reference to the Entity object.
		///</summary>
		private CategoriasAuditoriasBase _entity;
		
		private System.Int32 _idCategoriaAuditoria;
	
		#endregion
		
		#region Constructors

		///<summary>
		/// Creates a new <see cref="CategoriasAuditoriasKey"/> object.
		///</summary>		
		public CategoriasAuditoriasKey()
		{}

		///<summary>
		/// Creates a new <see cref="CategoriasAuditoriasKey"/> object.
		///</summary>
		///<param name="entity">The CategoriasAuditorias associated with this CategoriasAuditoriasKey.</param>
		public CategoriasAuditoriasKey(CategoriasAuditoriasBase entity)
		{
			// The entity is bound before the Id is set, so the setter below writes the same value
			// back to the entity, where the equality check stops it.
			this.Entity = entity;
			if ( entity != null ) 
			{
				IdCategoriaAuditoria = entity.IdCategoriaAuditoria; 
			}
		}	
		///<summary>
		/// Creates a new <see cref="CategoriasAuditoriasKey"/> object.
		///</summary>		
		public CategoriasAuditoriasKey( System.Int32 _idCategoriaAuditoria			 )
		{
			this.IdCategoriaAuditoria = _idCategoriaAuditoria;
		}
		#endregion

		#region Public Properties
		///<summary>
		/// Gets or sets reference to the Entity object.
		///</summary>
		public CategoriasAuditoriasBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		
		public System.Int32 IdCategoriaAuditoria
		{
			get { return _idCategoriaAuditoria; }
			set 
			{ 
				// While the key is bound, setting the Id here also changes the entity's
				// IdCategoriaAuditoria and fires its change events.
				if(Entity != null)
					Entity.IdCategoriaAuditoria = value; 
				this._idCategoriaAuditoria = value;
			}
		}
		#endregion
		
		#region Methods
		public override void Load(IDictionary values)
		{
			if ( values != null ) 
			{
				// A missing or null entry loads as 0.
				IdCategoriaAuditoria = values["IdCategoriaAuditoria"] == null ? (int)0 : (int)EntityUtil.ChangeType(values["IdCategoriaAuditoria"], typeof(int));
			}		
		}
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key must match the name that Load reads back.
			values.Add("IdCategoriaAuditoria", IdCategoriaAuditoria);
			return values;
		}
		
		public override string ToString()
		{
			return "IdCategoriaAuditoria: " + IdCategoriaAuditoria + Environment.NewLine;
		}
		#endregion
	} // End class	
} // End namespace
