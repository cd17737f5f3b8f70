using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  Encapsulates the uniqueness key for DocumentoOfficeEmpresaBase.
	/// </summary>
	/// <remarks>
	/// This is a general usage primary key proxy class, used to encapsulate
	/// the key values and return them all at once as one object.</remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class DocumentoOfficeEmpresaKey : EntityKeyBase
	{
				/// <summary>
		/// A reference to the specific DocumentoOfficeEmpresaBase entity instance to which this instance belongs.
		/// </summary>
		DocumentoOfficeEmpresaBase _entity;
			  	/// <summary>
			  	/// Key value kept locally, and written through to the owning entity when one is
			  	/// attached.
			  	/// </summary>
			  	long _idSysOfficeDocEmpresa;
		  		
						
		#region Constructors
		/// <summary>
		///  Constructs the type, uninitialized.
		/// </summary>		
		public DocumentoOfficeEmpresaKey()
		{
			// Do Nothing
		}
		
		/// <summary>
		///  Constructs the type, assigning it to a specific DocumentoOfficeEmpresaBase.
		/// </summary>
		public DocumentoOfficeEmpresaKey(DocumentoOfficeEmpresaBase entity)
		{
			// The entity is attached before the key value is copied, so the setter below writes
			// the same value back to the entity; that write changes nothing.
			Entity = entity;
			
			if (entity != null)
			{
								this.IdSysOfficeDocEmpresa = entity.IdSysOfficeDocEmpresa;
							}
		}
		
				
		/// <summary>
		///  Constructs the <see cref="DocumentoOfficeEmpresaKey"/>, initialized 
		///  with the key values.
		/// </summary>
		public DocumentoOfficeEmpresaKey(long _idSysOfficeDocEmpresa)
		{
			this.IdSysOfficeDocEmpresa = _idSysOfficeDocEmpresa;
		}
				
		#endregion Constructors
		
		#region Entity Property.
		/// <summary>
		/// The DocumentoOfficeEmpresaBase entity instance to which this key belongs.
		/// </summary>
		public DocumentoOfficeEmpresaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		#endregion Entity Property.
		#region Properties

				/// <summary>
		///  IdSysOfficeDocEmpresa: (Required=True, IsPrimaryKey=True)
		/// </summary>
		public long IdSysOfficeDocEmpresa
		{
			get {	return _idSysOfficeDocEmpresa; }
			set 
			{  
				// With an entity attached, setting the key also changes the entity's own key
				// property, so the two never diverge.
				if (this.Entity != null)
					this.Entity.IdSysOfficeDocEmpresa = value; 	
			
				_idSysOfficeDocEmpresa = value;
			}
		}
		
				#endregion Properties
		
		#region Base Method Overrides
		
		/// <summary>
		///  Fills in the property values for this instance via the Dictionary passed in.   
		/// </summary>
		/// <param name="values">An IDictionary containing the keys (property names) and corresponding values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
												// A missing or null dictionary entry loads as 0; any
												// other value is converted to long and throws if it
												// cannot be.
												this.IdSysOfficeDocEmpresa = (values[DocumentoOfficeEmpresaColumn.IdSysOfficeDocEmpresa.ToString()] == null) ? (long)0 : (long)EntityUtil.ChangeType(values[DocumentoOfficeEmpresaColumn.IdSysOfficeDocEmpresa.ToString()], typeof(long));
							}
		}
	
		
		/// <summary>
		///  Converts the key information to an IDictionary object.
		/// </summary>
		/// <returns>Returns an IDictionary of the keys for the type.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
		
						// The dictionary key is the property name, matching the column name that
						// Load reads back.
						values.Add("IdSysOfficeDocEmpresa", this.IdSysOfficeDocEmpresa);
							
			return values;
		}
		
		/// <summary>
		///  Converts the <see cref="DocumentoOfficeEmpresaKey"/> to a string representation.
		/// </summary>
		/// <returns>Returns the current object's state to a string.</returns>
		public override string ToString()
		{
			return string.Format("IdSysOfficeDocEmpresa: {0}{1}"
				, this.IdSysOfficeDocEmpresa, Environment.NewLine);
		}

		#endregion
	}
}
