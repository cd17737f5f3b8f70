/*
 * Holds the long identifier of an ExtraPalletWeightSCRAP row and can be bound to an entity, so
 * that setting the id through the key also writes it to that entity. It converts to and from a
 * dictionary keyed by the column name and builds a one-line text form.
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="ExtraPalletWeightSCRAP"/> object.
	/// </summary>
	
	[CLSCompliant(true)]
	[Serializable]
	public class ExtraPalletWeightSCRAPKey : EntityKeyBase
	{
		#region Variables
		
		private ExtraPalletWeightSCRAPBase _entity = null;
		
		private long _idExtraPalletWeightSCRAP;
		#endregion
		
		#region Properties
		
		public ExtraPalletWeightSCRAPBase Entity 
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		public long IdExtraPalletWeightSCRAP
		{
			get{ return _idExtraPalletWeightSCRAP; }
			set 
			{
				// When an entity is bound, the new id is pushed to it first and then stored here.
				if(Entity != null)
					Entity.IdExtraPalletWeightSCRAP = value;

				_idExtraPalletWeightSCRAP = value; 
			}
		}
		#endregion
		
		#region Constructors
		
		public ExtraPalletWeightSCRAPKey()
		{
		}
		
		public ExtraPalletWeightSCRAPKey(ExtraPalletWeightSCRAPBase entity)
		{
			Entity			= entity;
			
			if(entity != null)
			{
				// Goes through the property setter, so the id is also written back to the entity
				// it was just read from.
				IdExtraPalletWeightSCRAP = entity.IdExtraPalletWeightSCRAP;
			}
		}
		
		public ExtraPalletWeightSCRAPKey(long _idExtraPalletWeightSCRAP)
		{
			this.IdExtraPalletWeightSCRAP = _idExtraPalletWeightSCRAP;
		}
		#endregion
		
		#region Methods
		
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry resets the id to 0; any other value is converted to
				// long.
				IdExtraPalletWeightSCRAP = values["IdExtraPalletWeightSCRAP"] != null ? (long) EntityUtil.ChangeType(values["IdExtraPalletWeightSCRAP"], typeof(long)) : (long)0;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdExtraPalletWeightSCRAP", IdExtraPalletWeightSCRAP);
			return values;
		}
		
		public override string ToString()
		{
			return String.Format("IdExtraPalletWeightSCRAP: {0}{1}", IdExtraPalletWeightSCRAP, System.Environment.NewLine);
		}
		#endregion
	}
}
