using System;
using System.Collections;

#region using directives
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{ 
	///<summary>
	/// This file represents the primary key for the <see cref="TagActivo"/> business object.
	///</summary>
	
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class TagActivoKey : EntityKeyBase
	{
		#region Private members

		TagActivoBase _entity;

		System.String _tag;

		System.Int32 _idActivo;

		#endregion
		//*****************************

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TagActivoKey"/> class.
		/// </summary>
		public TagActivoKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TagActivoKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <remarks>
		/// Sets the primary key properties equal to the primary key(s) in the entity.
		/// </remarks>
		public TagActivoKey(TagActivoBase entity)
		{
			// The entity is attached before copying, so the copies below write the same values
			// back into it with no effect.
			Entity = entity;
			
			if ( entity != null )
			{
				this.Tag = entity.Tag;
				this.IdActivo = entity.IdActivo;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TagActivoKey"/> class.
		/// </summary>
		/// <param name="_tag"></param>
		/// <param name="_idActivo"></param>
		public TagActivoKey(System.String _tag, System.Int32 _idActivo)
		{			
		this.Tag = _tag;
		this.IdActivo = _idActivo;
		}
		
		#endregion
		//*****************************

		#region Public Properties

		/// <summary>
		/// Gets or sets the Entity.
		/// </summary>
		/// <value>The entity.</value>
		public TagActivoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public System.String Tag
		{
			get
			{
				return _tag; 
			}
			
			set
			{
				// Each write also updates the bound entity; the entity's setter then writes back
				// here, and the equal-value check in the entity ends the loop.
				if ( Entity != null )	Entity.Tag = value;
				_tag = value;
			}
		}
		
		public System.Int32 IdActivo
		{
			get
			{
				return _idActivo; 
			}
			
			set
			{
				if ( Entity != null )	Entity.IdActivo = value;
				_idActivo = value;
			}
		}
		#endregion
		//*****************************
	
		#region Methods		
		/// <summary>
		/// Method to load the values from a Dictionary
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing Tag becomes the empty string and a missing IdActivo becomes 0, and
				// each write reaches the bound entity if there is one.
				this.Tag = (values["Tag"] != null) ? (System.String)EntityUtil.ChangeType(values["Tag"], typeof(System.String)) : string.Empty;
				this.IdActivo = (values["IdActivo"] != null) ? (System.Int32)EntityUtil.ChangeType(values["IdActivo"], typeof(System.Int32)) : 0;
			}
		}

		/// <summary>
		/// Returns a Hashtable representation of this instance
		/// </summary>
		/// <returns>A new Hashtable instance.</returns>
		public override IDictionary ToDictionary()
		{
			// A new table is returned on every call; changing it does not affect the key.
			System.Collections.IDictionary mapValues = new System.Collections.Hashtable();
			mapValues.Add("Tag", this.Tag);
			mapValues.Add("IdActivo", this.IdActivo);
			return mapValues;
		}

		/// <summary>
		/// Returns a <see cref="System.String"></see> that represents the current <see cref="System.Object"></see>.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"></see> that represents the current <see cref="System.Object"></see>.
		/// </returns>
		public override string ToString()
		{
			return string.Format("Tag: {0}{2}IdActivo: {1}{2}",this.Tag,this.IdActivo,Environment.NewLine);
		}
		#endregion		
			
	} // End of class
} // End namespace
