/*
 * Declares three public string constants, each holding exactly the same text as its own name.
 */
namespace Obvobex.Altrix.Services {
    public class ParametrosFactory {

        public const string TOLERANCIA_CONTRATO = "TOLERANCIA_CONTRATO";
        public const string TOLERANCIA_PEDIDO = "TOLERANCIA_PEDIDO";
        public const string TOLERANCIA_FORMULA = "TOLERANCIA_FORMULA";

    }
}
