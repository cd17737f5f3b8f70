using System;
using System.Xml.Serialization;
using System.Collections;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	#region FamSubFamReglasParametrosKey Class
	///	<summary>
	///		Represents the key structure of a particular <see cref="FamSubFamReglasParametros"/> object.
	///	</summary>
	///	<remarks>
	///		A <see cref="FamSubFamReglasParametrosKey"/> keeps track of the key field(s) associated 
	///		with a <see cref="FamSubFamReglasParametros"/> as an object instead of just a value.  This is useful
	///		when you need to pass around a "pointer" to a particular <c>FamSubFamReglasParametros</c> without
	///		a reference to the actual object itself.
	///	</remarks>
	/// <seealso cref="FamSubFamReglasParametros"/>
	/// <seealso cref="FamSubFamReglasParametrosKey"/>
	[Serializable]
	[System.CLSCompliant(true)]
	public class FamSubFamReglasParametrosKey : EntityKeyBase
	{	
		#region Private Members
		
		private FamSubFamReglasParametrosBase _entity = null;
		
		private System.Int32 _idFamiliaSubFamiliaReglaParametro;
		#endregion

		#region Constructors

		///	<summary>
		///		Initializes a new instance of the <c>FamSubFamReglasParametrosKey</c> class.
		///	</summary>
		public FamSubFamReglasParametrosKey()
		{ }

		///	<summary>
		///		Initializes a new instance of the <c>FamSubFamReglasParametrosKey</c> class.
		///	</summary>
		///	<param name="entity">
		///		Instance of <c>FamSubFamReglasParametros</c> used to initialize key properties.
		///	</param>
		public FamSubFamReglasParametrosKey(FamSubFamReglasParametrosBase entity) 
		{
			// The entity is attached before the id is copied, so the id setter below writes the
			// entity's own value back to it; with the same value the entity's setter returns early
			// and raises no events.
			Entity = entity;
			
			if ( entity != null )
			{
				// A null entity leaves the key at 0, the default for the id.
				this.IdFamiliaSubFamiliaReglaParametro = entity.IdFamiliaSubFamiliaReglaParametro;
			}			
		}
		
		///	<summary>
		///		Initializes a new instance of the <c>FamSubFamReglasParametrosKey</c> class.
		///	</summary>
		public FamSubFamReglasParametrosKey(System.Int32 _idFamiliaSubFamiliaReglaParametro)
		{
			// No entity is attached here, so setting the id touches nothing else.
			this.IdFamiliaSubFamiliaReglaParametro = _idFamiliaSubFamiliaReglaParametro;
		}

		#endregion
		
		#region Public Properties
		
		///	<summary>
		///		Gets or sets the Entity
		///	</summary>
		public FamSubFamReglasParametrosBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
		
				/// <summary>
		/// 	IdFamiliaSubFamiliaReglaParametro: 
		/// </summary>
		public System.Int32 IdFamiliaSubFamiliaReglaParametro
		{
			get
			{
				return _idFamiliaSubFamiliaReglaParametro;
			}
			set
			{
				#region EntityRef Check
				//	If the parent object is available by reference, we also update
				//	that corresponding parent reference to keep everything in sync.
				if (Entity != null)
				{
					Entity.IdFamiliaSubFamiliaReglaParametro = value;
				}
				#endregion EntityRef Check
				
				_idFamiliaSubFamiliaReglaParametro = value;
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
				this.IdFamiliaSubFamiliaReglaParametro = values["IdFamiliaSubFamiliaReglaParametro"] != null ? ( System.Int32 ) EntityUtil.ChangeType(values["IdFamiliaSubFamiliaReglaParametro"], typeof(System.Int32)) : (int) 0;
			}
		}

		/// <summary>
		/// Converts this Key to a specialized dictionary type.
		/// </summary>
		public override System.Collections.IDictionary ToDictionary() 
		{
			IDictionary values = new Hashtable();
			values.Add("IdFamiliaSubFamiliaReglaParametro", this.IdFamiliaSubFamiliaReglaParametro);
			return values;
		}
		
		public override string ToString() 
		{
			// Ends with a line break so that several keys can be joined one per line.
			return string.Format("IdFamiliaSubFamiliaReglaParametro: {0}{1}", this.IdFamiliaSubFamiliaReglaParametro, System.Environment.NewLine);
		}	
			
		#endregion
	}
	#endregion
}
