using System;
using System.Data.SqlClient;
using System.Collections;
using System.Drawing.Design;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	#region ParametroLoteKey Class
	/// <summary>
	///		Represents the entity key for the <see cref="ParametroLote"></see> class.
	///	</summary>
	/// <remarks>
	/// ParametroLoteKey can be used with the EntityManager, DataRepository and Query API's.
	/// <code>
	/// ParametroLoteKey key = new ParametroLoteKey();
	/// ParametroLote entity = new ParametroLote();
	/// entity.IdParametroLote = 0;	
	/// DataRepository.ParametroLoteProvider.Save(entity);
	/// key = (ParametroLoteKey)entity.EntityId;
	/// </code>
	/// </remarks>
	/// <seealso cref="ParametroLote"/>
	/// <seealso cref="ParametroLoteProvider"/>
	/// <seealso cref="ParametroLoteProviderBase"/> 
	[Serializable]
	[CLSCompliant(true)]
	public class ParametroLoteKey : EntityKeyBase
	{	
		#region Constructors
		public ParametroLoteKey()
		{}
		
		/// <summary>
		/// Binding the entity makes later key changes write the id back into it; a null entity
		/// leaves the id at zero.
		/// </summary>
		public ParametroLoteKey(ParametroLoteBase entity)
		{
			Entity = entity;
			
			if ( entity != null )
			{
				this.IdParametroLote = entity.IdParametroLote;
			}
			
		}
	
		public ParametroLoteKey(long _idParametroLote)
		{
			this.IdParametroLote = _idParametroLote;
		}
		#endregion

		#region Properties
		public ParametroLoteBase Entity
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
		
		public long IdParametroLote
		{
			get
			{			
				return _idParametroLote;
			}
			// Writing through keeps the bound entity in step; the entity's setter updates this key
			// again, and the equality check there stops any loop.
			set
			{				
				if ( Entity != null )
					Entity.IdParametroLote = value;
					
				this._idParametroLote = value;
			}
		}
		
		#endregion
		
		///<summary>
		/// Loads the Composite Key from a <see cref="System.Collections.IDictionary" /> instance.
		///</summary>
		///<remarks>
		/// The IDictionary key names should match the column names as defined the .netTiers tables/stored procedures.
		///</remarks>
		///<param name="values">An IDictionary instance that contains the PK values</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry sets the id to zero, and the value is converted to long
				// through EntityUtil.
				IdParametroLote = values["IdParametroLote"] != null ? (long)EntityUtil.ChangeType(values["IdParametroLote"], typeof(long)) : (long)0;
			}
		}

		/// <summary>
		///		Converts the Instance to a string.
		/// </summary>
		public override string ToString()
		{
			return String.Format("IdParametroLote: {0}{1}", this.IdParametroLote, Environment.NewLine);
		}
		
		///<summary>
		/// Load the Entity PK values into a <see cref="System.Collections.IDictionary" /> object.
		///</summary>
		///<returns>An <see cref="System.Collections.IDictionary" /> instance that contains the Entity instance PK values.</returns>
		/// <remarks>
		/// The keys in the dictionary will match the property names, which do not need to match the column names.
		/// </remarks>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();

			map.Add("IdParametroLote", this.IdParametroLote);
			return map;
		}
		
		#region Private Members
		private ParametroLoteBase _entity;
		private long _idParametroLote;
		#endregion
	} // End class
	#endregion //ParametroLoteKey Class
} // end namespace
