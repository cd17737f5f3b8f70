/*
 * Helper types for Importacion records. Event arguments carry a column and an optional value. A
 * comparer orders records by the property whose name matches a chosen column. A serializable key
 * wraps the IdSysImportacion identifier. When the key is bound to an entity, assigning the
 * identifier also writes it through to that entity.
 */
using System; 
using System.Collections; 
using System.Collections.Generic; 
using System.Data.SqlClient; 


 namespace Obvobex.Altrix.Model 			
{
	
	#region ImportacionEventArgs
	
	public class ImportacionEventArgs : EventArgs
	{
		private ImportacionColumn column;
		private object value;

		/// <summary>
		/// With this constructor Value stays null.
		/// </summary>
		public ImportacionEventArgs(ImportacionColumn column) 
		{
			this.column = column;
		}

		public ImportacionEventArgs(ImportacionColumn column, object value) 
		{
			this.column = column;
			this.value = value;
		}

		public ImportacionColumn Column 
		{
			get { return column; }
		}

		public object Value 
		{
			get { return value; }
		}
	}

	#endregion


	#region ImportacionComparer
	
	/// <summary>
	/// Orders records by the property whose name matches the chosen column; with the default
	/// constructor that is the column enum's first (lowest) defined member.
	/// </summary>
	public class ImportacionComparer : IComparer<Importacion>
	{
		private ImportacionColumn whichComparison;

		public ImportacionComparer()
		{
			whichComparison = (ImportacionColumn)Enum.GetValues(typeof(ImportacionColumn)).GetValue(0);
		}

		public ImportacionComparer(ImportacionColumn column) 
		{
			whichComparison = column;
		}

		public bool Equals(Importacion a, Importacion b) 
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// The hash comes from the entity itself, whichever column is chosen.
		/// </summary>
		public int GetHashCode(Importacion entity) 
		{
			return entity.GetHashCode();
		}

		public int Compare(Importacion a, Importacion b) 
		{
			// A new comparer is built on each call from the enum member's name, so changing
			// WhichComparison affects the very next comparison.
			EntityPropertyComparer cpc = new EntityPropertyComparer(whichComparison.ToString()); 
				
			return cpc.Compare(a, b);
		}

		public ImportacionColumn WhichComparison 
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}

	#endregion


	#region ImportacionKey
		
	[Serializable()]
	[CLSCompliant(true)]
	public class ImportacionKey : EntityKeyBase
	{
		#region Constructors

		public ImportacionKey() {}
		
		public ImportacionKey(ImportacionBase entity)
		{
			// Entity is assigned first so that the identifier setter below also writes the same
			// value back into the entity; with a null entity the identifier stays 0.
			Entity = entity;
			
			if (entity != null)
			{
				IdSysImportacion = entity.IdSysImportacion;
			}
		}

		public ImportacionKey(long _idSysImportacion)
		{
			IdSysImportacion = _idSysImportacion;
		}
		
		#endregion

		#region Properties

		public ImportacionBase Entity 
		{
			get { return _entity; }
			set { _entity = value; }
		}
		 
		public long IdSysImportacion 
		{
			get { return _idSysImportacion; }
			set
			{
				// Write-through keeps a bound entity's identifier equal to the key's.
				if (Entity != null)
					Entity.IdSysImportacion = value;

				 _idSysImportacion = value;
			}
		}


		#endregion		
		
		#region Methods

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry yields 0; otherwise the value is converted to long
				// through EntityUtil.ChangeType.
				IdSysImportacion = values["IdSysImportacion"] != null ? (long) EntityUtil.ChangeType(values["IdSysImportacion"], typeof(long)) : (long)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary dictionary = new Hashtable();

			dictionary.Add("IdSysImportacion", IdSysImportacion);

			return dictionary;
		}


		public override string ToString()
		{
			// For example, an identifier of 7 gives "IdSysImportacion: 7" followed by a newline.
			return string.Format("IdSysImportacion: {0}{1}",  IdSysImportacion, Environment.NewLine);
		}
		
		#endregion
		
		#region Private Members

		private ImportacionBase _entity;
		private long _idSysImportacion;

		#endregion
	}

	#endregion
}
