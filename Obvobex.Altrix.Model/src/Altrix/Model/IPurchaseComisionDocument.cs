/*
 * Extends five interfaces, so implementers must supply all of their members plus the three tariff
 * fields declared here.
 */
namespace Obvobex.Altrix.Model
{
	public interface IPurchaseComisionDocument :
	IComisionDocument, 
	IComision, 
	IDocument, 
	IDocumentId,
	IExpensesDocument
	{
		decimal GastosAranceles { get; set; }
		bool SujetoAranceles { get; set; }
		decimal PorcentajeGastosAranceles { get; set; }
	}
}
