namespace Obvobex.Altrix.Model.Validation
{
	/// <summary>
	/// Firma de un delegado usado para realizar una validación programática
	/// </summary>
	/// <param name="target">Objeto/Control en el que se realizará la validación</param>
	/// <param name="e">Argumentos que definen el contexto en el que se realiza la validación</param>
	public delegate bool ValidationRuleHandler(object target, ValidationRuleArgs e);
}
