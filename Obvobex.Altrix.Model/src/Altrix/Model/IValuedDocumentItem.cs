namespace Obvobex.Altrix.Model{
	///<summary>
	/// Line of a document with taxable base, tax and total amounts.
	///</summary>
	public interface IValuedDocumentItem : IItemLineDocument{
		/// <summary>
		/// BaseImponible, ImporteIVA and ImporteTotal are separate stored amounts; nothing here
		/// ties the total to the other two.
		/// </summary>
		decimal BaseImponible { get; set; }
		decimal ImporteIVA { get; set; }
		decimal ImporteTotal { get; set; }
		string IdTipoIVA { get; set; }
	}//End of ValuedDocumentItem
}
