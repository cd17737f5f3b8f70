/*
 * Numeric codes for queries, dosing treatments, process parameters, operations, article types,
 * packs and expedition kinds. Implicit members take the previous value plus one, so adding or
 * reordering a member shifts every implicit value after it.
 */
using System;


namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Starts at 9000 and counts up by one except at explicit values, for example
    /// INGREDIENTES_FORMULA_BY_NODO is 9018, GPA_AS_INGREDIENTES_BY_NODO jumps to 9021 and
    /// PACKMEDICADO becomes 9023, leaving 9019 and 9020 unused here; the same happens before 9029,
    /// 9032, 9047 and 9051.
    /// </summary>
    public enum ConsultasID
    {
        INGREDIENTES_FORMULA = 9000,
        PARAMETROS_FORMULA,
        LISTA_ARTICULOS,
        INGREDIENTES_OP,
        PARAMETROS_OPE_OP,
        GPA_AS_INGREDIENTES,
        DRIVERS_CARRIERS,
        PARAMETROS_INGRE_FORMULA,
        PARAMETROS_INGRE_OP,
        ALBARAN_NO_RECETA,
        RECETA_NO_ALBARAN,
        PREMEZCLA_RECETA,
        ORDENES_CARGA,
        LINEA_PEDIDOS_CARGA,
        TRAZABILIDAD,
        TRAZABILIDAD_DETALLE,
        ARTICULOS_MAS_STOCK,
        SILO_CARGA_GRANEL,
        INGREDIENTES_FORMULA_BY_NODO,
        GPA_AS_INGREDIENTES_BY_NODO = 9021,
        INGREDIENTES_OP_BY_NODO,
        PACKMEDICADO,
        DOSIFICADOR_PACKMEDICADO_BY_NODO = 9029,
        PREMEZCLA_RECETA_BY_NODO = 9032,
        SALIDAS_EN_CURSO,
        ENTRADAS_EN_CURSO,
        LINEA_PEDIDOS_CARGA_EXPEDICION,
        PEDIDOS_CARGA_EXPEDICION,
		PREMEZCLA_RECETA_BY_LINEAPEDIDO = 9047,
		PACK,
		INGREDIENTESPACK_BY_NODE,
		DOSIFICADOR_PACK_BY_NODO = 9051
    }

    /// <summary>
    /// DosiMan sits at 100, outside the 1 to 6 run of the other treatments.
    /// </summary>
    public enum GPTratamientoDosificacion
    {
        Dosificado = 1,
        Inyectado = 2,
        Asumido = 3,
        Manual = 4,
        Melazado = 5,
        Aromas = 6,
        DosiMan = 100
    }

    /// <summary>
    /// Values are implicit from 0, so UsarCriba is 0 and TiempoVaciadoTotalEnfriador is 23.
    /// CaudalSubidaMP is set to 26, leaving 24 and 25 unused, and MezclaSinMoler ends at 32.
    /// </summary>
    public enum GPParametros
    {
        UsarCriba,
        VelocidadRosca,
        ParrillaIzquierda,
        DensidadMelaza,
        TiempoMelaza,
        ColaDosificacion,
        Margen,
        ToleranciaDosificacion,
        Afinado,
        TratamientoDosificacion,
        PesoEspecificoDosificacion,
        PesoPorImpulsoDosificacion,
        ParrillaDerecha,
        DensidadGranulacion,
        TiempoGranulacion,
        CargaPrensa,
        TemperaturaPrensa,
        VelocidadInicialAlimentador,
        ConsignaArranqueAlimentador,
        DuracionPuestaARegimenPrensa,
        ConsignaValvulaVapor,
        DuracionPuestaARegimenVapor,
        TiempoVaciadoEnfriador,
        TiempoVaciadoTotalEnfriador,
        CaudalSubidaMP = 26,
        AmperajeMolino,
        TiempoMezcla,
        UsarMolino,
        PresionVapor,
        SiloDestinoPiquera,
        MezclaSinMoler
    }
	
	/// <summary>
	/// Pesado and Granceado share values 90005 and 90003 with Ensacado and Granulacion1, so
	/// converting those numbers back to a name may yield either alias.
	/// </summary>
	public enum GPOperaciones
	{
		RecepcionPiquera = 90000,
		Premolienda = 90001,
		Melazado = 90002,
		Granulacion1 = 90003,
		Dosificacion = 90004,
		Ensacado = 90005,
		Copos = 90006,
		Granulacion2 = 100000,
		// Last-operation names of the lot prefixes: weighing is done when bagging, granceado is the granulation.
		Pesado = Ensacado,
		Granceado = Granulacion1
	}
	
    public enum GPTipoArticuloEnum
    {
        MateriaPrima = 1,
        Harina = 2,
        Granulado = 3,
        Semielaborado = 4,
        MateriaEnsacada = 5,
        Otros = 6,
        Varios = 7,
        Premezcla = 8
    }

	public enum TipoPack
	{
		Suplemento = 0,
		Medicado = 1,
		SubstitutoTemporal = 2,
	}

	[CLSCompliant(true)]
	public enum TipoExpedicion
	{
		SinPedido = 0,
		PedidosSinSacos = 1,
		PedidosConSacos = 2,
		SacosSinPedidos = 3,
	}

}
