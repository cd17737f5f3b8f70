/*
 * Adapts the parte_of entity to the document interfaces. Its name and document id both come from
 * IdParteOF, and it always reports itself as open. Its items are the line collection, and its
 * document type is the fixed code "PF".
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;



namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'parte_of' table.
	///</summary>
	[Serializable]
       	[System.CLSCompliant(true)]
	public class ParteOF : ParteOFBase, IDocument, IDocumentId
	{
		private TList<ItemsDelegacion> _itemsDelegacionCollection;

		#region Constructors

		///<summary>
		/// Creates a new <see cref="ParteOF"/> instance.
		///</summary>
		public ParteOF()
		{
		}
		#endregion
		public string Name { 
			get 
			{
				return string.Format("Parte Fabricación {0}", this.IdParteOF);
			}
			// Name, Closed and IdDocument have empty setters, so assigned values are discarded and
			// the getters keep returning derived values.
			set {}
		}
		public bool Closed {
			get { return false; }
			set {}
		}
		public System.Collections.IList Items {
			get { return this.LineaParteOFCollection;}
		}
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<ItemsDelegacion> ItemsDelegacionCollection
		{
			get { return _itemsDelegacionCollection; }
			set { _itemsDelegacionCollection = value; }
		}
		#region IDocumentId Members

		public string IdDocument
		{
			get
			{
				return this.IdParteOF.ToString();
			}
			set
			{
			}
		}

		#endregion

		#region IDocument Members

		public string DocType
		{
			get { return "PF"; }
		}
		#endregion
	}
} // end namespace
