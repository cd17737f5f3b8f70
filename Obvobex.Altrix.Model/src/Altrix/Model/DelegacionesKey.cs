using System;
using System.Xml.Serialization;
using System.Collections;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	#region DelegacionesKey Class
	///	<summary>
	///		Represents the key structure of a particular <see cref="Delegaciones"/> object.
	///	</summary>
	///	<remarks>
	///		A <see cref="DelegacionesKey"/> keeps track of the key field(s) associated 
	///		with a <see cref="Delegaciones"/> as an object instead of just a value.  This is useful
	///		when you need to pass around a "pointer" to a particular <c>Delegaciones</c> without
	///		a reference to the actual object itself.
	///	</remarks>
	/// <seealso cref="Delegaciones"/>
	/// <seealso cref="DelegacionesKey"/>
	[Serializable]
	[System.CLSCompliant(true)]
	public class DelegacionesKey : EntityKeyBase
	{	
		#region Private Members
		
		private DelegacionesBase _entity = null;
		
		private System.Int32 _idSysDelegacion;
		#endregion

		#region Constructors

		///	<summary>
		///		Initializes a new instance of the <c>DelegacionesKey</c> class.
		///	</summary>
		public DelegacionesKey()
		{ }

		///	<summary>
		///		Initializes a new instance of the <c>DelegacionesKey</c> class.
		///	</summary>
		///	<param name="entity">
		///		Instance of <c>Delegaciones</c> used to initialize key properties.
		///	</param>
		public DelegacionesKey(DelegacionesBase entity) 
		{
			// The entity is attached before the id is copied, so the id setter below writes the
			// same value back to it; with the same value the entity's setter returns early and
			// raises no events.
			Entity = entity;
			
			if ( entity != null )
			{
				// A null entity leaves the key at 0, the default for the id.
				this.IdSysDelegacion = entity.IdSysDelegacion;
			}			
		}
		
		///	<summary>
		///		Initializes a new instance of the <c>DelegacionesKey</c> class.
		///	</summary>
		public DelegacionesKey(System.Int32 _idSysDelegacion)
		{
			this.IdSysDelegacion = _idSysDelegacion;
		}

		#endregion
		
		#region Public Properties
		
		///	<summary>
		///		Gets or sets the Entity
		///	</summary>
		public DelegacionesBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
		
				/// <summary>
		/// 	IdSysDelegacion: 
		/// </summary>
		public System.Int32 IdSysDelegacion
		{
			get
			{
				return _idSysDelegacion;
			}
			set
			{
				#region EntityRef Check
				//	If the parent object is available by reference, we also update
				//	that corresponding parent reference to keep everything in sync.
				if (Entity != null)
				{
					// Keeps the key and its entity in step in both directions; the entity's setter
					// returns early when the value is unchanged, so the two setters do not call
					// each other without end.
					Entity.IdSysDelegacion = value;
				}
				#endregion EntityRef Check
				
				_idSysDelegacion = value;
			}
		}
		#endregion


		#region Misc Methods

		/// <summary>
		/// 	Fills this key with values based on the provided IDictionary.
		/// </summary>
		public override void Load(System.Collections.IDictionary values) 
		{
			if (values != null)
			{
				// A missing or null entry resets the id to 0 rather than leaving the previous
				// value in place.
				this.IdSysDelegacion = values["IdSysDelegacion"] != null ? ( System.Int32 ) EntityUtil.ChangeType(values["IdSysDelegacion"], typeof(System.Int32)) : (int) 0;
			}
		}

		/// <summary>
		/// Converts this Key to a specialized dictionary type.
		/// </summary>
		public override System.Collections.IDictionary ToDictionary() 
		{
			IDictionary values = new Hashtable();
			values.Add("IdSysDelegacion", this.IdSysDelegacion);
			return values;
		}
		
		public override string ToString() 
		{
			return string.Format("IdSysDelegacion: {0}{1}", this.IdSysDelegacion, System.Environment.NewLine);
		}	
			
		#endregion
	}
	#endregion
}
