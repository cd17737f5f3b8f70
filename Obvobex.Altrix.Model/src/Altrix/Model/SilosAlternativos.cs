using System;
using Obvobex.Altrix.Model;
using System.Drawing.Design;
using System.ComponentModel.Design;
namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// The SilosAlternativos object represents a single row from the database table SilosAlternativos.</summary>
	/// <remarks>Use the SilosAlternativos object to add, update or delete values from the SilosAlternativos table.</remarks>
	[CLSCompliant(true)]
	[Serializable]
	public class SilosAlternativos : SilosAlternativosBase
	{
		#region Constructs

		/// <summary>
		/// This class represents a record in the <c>SilosAlternativos</c> table.
		/// <para>Instantiation of the new object will invoke the default constructor
		/// and initialize all non-nullable properties.
		/// If the table for this entity has primary key with identity column,
		/// the identity column is also excluded in this operation.</para>
		/// </summary>
		/// <remarks>This class implements the Factory pattern and should NEVER be instantiated directly by INSERT commands, 
		/// unless completely necessary. You should rely on BaseRepository and/or TransactionManager to perform database-related 
		/// operations instead of using this class by itself.</remarks>
		public SilosAlternativos() : base(){}
		#endregion
		
		#region Public Property Accessors
		/// <summary>
		/// Created lazily on first read, so the getter never returns null unless null was assigned
		/// through the setter.
		/// </summary>
		private TList<SilosAlternativos> _silosAlternativos;
	
		/// <summary>
		/// Gets or sets the <see cref="TList{SilosAlternativos}"/>.
		/// </summary>
		/// <value>The <see cref="TList{SilosAlternativos}"/> instance.</value>
		public TList<SilosAlternativos> SilosAlternativosCollection
		{
			get
			{
				if (_silosAlternativos == null)
				{
					_silosAlternativos = new TList<SilosAlternativos>();
				}
				
				return _silosAlternativos;
			}
			
			set
			{				
				_silosAlternativos = value;
			}
		}
		
		#endregion
		
	}//End Class
} //End Namespace
