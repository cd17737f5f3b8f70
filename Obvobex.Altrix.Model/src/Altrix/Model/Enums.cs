namespace Obvobex.Altrix.Model
{
	using System;

	/// <summary>
	/// Lista de los posibles estados que puede tener una accion correctiva.
	/// </summary>
	public enum EstadoAccionCorrectiva
	{
		/// <summary>
		/// No necesarias.
		/// </summary>
		NoNecesarias,
		/// <summary>
		/// Pendiente definir.
		/// </summary>
		PendienteDefinir,
		/// <summary>
		/// En curso.
		/// </summary>
		Encurso,
		/// <summary>
		/// Finalizada.
		/// </summary>
		Finalizada,
		/// <summary>
		/// Cerrada y satisfactoria.
		/// </summary>
		CerradaySatisfactoria,
		/// <summary>
		/// Desaprobada (not known from the code: the next number).
		/// </summary>
		DesaprobadaNO,
		/// <summary>Names the services use for the states above.</summary>
		Abierta = PendienteDefinir,
		Enviado = Encurso,
		Cerrado = CerradaySatisfactoria
	}
	
	/// <summary>
	/// Lista de los posibles estados que puede tener un albaran.
	/// </summary>
	public enum EstadoAlbaran
	{
		/// <summary>
		/// Programado.
		/// </summary>
		Programado,
		/// <summary>
		/// Servido.
		/// </summary>
		Servido,
		/// <summary>
		/// Facturable.
		/// </summary>
		Facturable,
		/// <summary>
		/// Facturado.
		/// </summary>
		Facturado,
		/// <summary>
		/// No facturable.
		/// </summary>
		NoFacturable,
		/// <summary>
		/// Evidenciado por ticket (fecha del ticket); no data gives its number: the next one.
		/// </summary>
		EvidenciadoTicket
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener un albaran de compra.
	/// </summary>
	public enum EstadoAlbaranCompra
	{
		/// <summary>
		/// Facturable.
		/// </summary>
		Facturable=2,
		/// <summary>
		/// Facturado.
		/// </summary>
		Facturado=3,
		/// <summary>
		/// No facturable.
		/// </summary>
		NoFacturable=4
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener un cobro.
	/// </summary>
	public enum EstadoCobro
	{
		/// <summary>
		/// Pendiente contabilizar.
		/// </summary>
		Pendientecontabilizar,
		/// <summary>
		/// Contabilizado.
		/// </summary>
		Contabilizado,
		/// <summary>
		/// Anticipado.
		/// </summary>
		Anticipado
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener un contrato.
	/// </summary>
	public enum EstadoContrato
	{
		/// <summary>
		/// Activo.
		/// </summary>
		Activo = 0,
		/// <summary>
		/// Finalizado.
		/// </summary>
		Finalizado = 1,
		/// <summary>
		/// En Creación
		/// </summary>
		EnCreacion = -1
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener un ejercicio fiscal.
	/// </summary>
	public enum EstadoEjercicioFiscal
	{
		/// <summary>
		/// Cerrado.
		/// </summary>
		Cerrado,
		/// <summary>
		/// Abierto.
		/// </summary>
		Abierto,
	}
	
	/// <summary>
	/// Lista de los posibles estados que puede tener una entrega.
	/// </summary>
	public enum EstadoEntrega
	{
		/// <summary>
		/// En preparacion.
		/// </summary>
		Enpreparacion,
		/// <summary>
		/// Entregado.
		/// </summary>
		Entregado,
		/// <summary>
		/// Cancelado.
		/// </summary>
		Cancelado
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener un envio.
	/// </summary>
	public enum EstadoEnvio
	{
		/// <summary>
		/// Pendiente de envio.
		/// </summary>
		Pendientedeenvio,
		/// <summary>
		/// Enviado.
		/// </summary>
		Enviado
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener un mail.
	/// </summary>
	public enum EstadoEnvioMail
	{
		/// <summary>
		/// Pendiente de enviar.
		/// </summary>
		PendienteEnviar,
		/// <summary>
		/// Enviado.
		/// </summary>
		Enviado,
		/// <summary>
		/// Enviado con errores
		/// </summary>
		EnviadoConErrores
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener el envio de una oferta.
	/// </summary>
	public enum EstadoEnvioOferta
	{
		/// <summary>
		/// Pendiente de Envio
		/// </summary>
		PendienteEnvio,
		/// <summary>
		/// Enviada
		/// </summary>
		Enviada
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una estimacion.
	/// </summary>
	public enum EstadoEstimacion
	{
		/// <summary>
		/// PDte Crear
		/// </summary>
		PendienteCrear = 0,
		/// <summary>
		/// Creada
		/// </summary>
		Creada = 1,
		/// <summary>
		/// No Aplica en el Planning General
		/// </summary>
		NoAplicaEnPlanning = 2,
		/// <summary>
		/// No Necesaria.
		/// </summary>
		NoNecesaria = 99,
	}
	
	/// <summary>
	/// Lista de los posibles estados que puede tener una expedicion.
	/// </summary>
	public enum EstadoExpedicion
	{
		/// <summary>
		/// Programada.
		/// </summary>
		Programada,
		/// <summary>
		/// Lista para cargar.
		/// </summary>
		ListaparaCargar,
		/// <summary>
		/// Cargada.
		/// </summary>
		Cargada,
		/// <summary>
		/// Descargada.
		/// </summary>
		Descargada
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una factura.
	/// </summary>
	public enum EstadoFactura
	{
		/// <summary>
		/// Pendiente contabilizar.
		/// </summary>
		Pendientecontabilizar,
		/// <summary>
		/// Contabilizada.
		/// </summary>
		Contabilizada
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una factura estimada.
	/// </summary>
	public enum EstadoFacturaEstimada
	{
		/// <summary>
		/// No facturable.
		/// </summary>
		NoFacturable = 0,
		/// <summary>
		/// Facturable
		/// </summary>
		Facturable = 1,
		/// <summary>
		/// Facturada
		/// </summary>
		Facturada = 2
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una factura entre centros.
	/// </summary>
	public enum EstadoFacturaEntreCentros
	{
		/// <summary>
		/// Pendiente
		/// </summary>
		Pendiente = 0,
		/// <summary>
		/// Enviada
		/// </summary>
		Enviada = 1,
		/// <summary>
		/// Pagada
		/// </summary>
		Pagada = 2
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una formacion.
	/// </summary>
	public enum EstadoFormacion
	{
		/// <summary>
		/// Planificada.
		/// </summary>
		Planificada,
		/// <summary>
		/// En curso.
		/// </summary>
		EnCurso,
		/// <summary>
		/// Realizada.
		/// </summary>
		Realizada
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener un gasto.
	/// </summary>
	public enum EstadoGasto
	{
		/// <summary>
		/// Pendiente de dar los comprobantes.
		/// </summary>
		Pdtedarcomprobantes,
		/// <summary>
		/// Pendiente de abonar al empleado.
		/// </summary>
		Pdteabonaraempleado,
		/// <summary>
		/// Abonado.
		/// </summary>
		Abonado,
		/// <summary>
		/// Rechazado.
		/// </summary>
		Rechazado
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una incidencia.
	/// </summary>
	public enum EstadoIncidencia
	{
		/// <summary>
		/// No necesarias.
		/// </summary>
		NoNecesarias,
		/// <summary>
		/// Pendiente definirla.
		/// </summary>
		Pendientedefinirla,
		/// <summary>
		/// En curso.
		/// </summary>
		Encurso,
		/// <summary>
		/// Finalizada.
		/// </summary>
		Finalizada,
		/// <summary>
		/// Cerrada y satisfactoria.
		/// </summary>
		CerradaySatisfactoria,
		/// <summary>
		/// Desaprobada definitivamente (not known from the code: the next number).
		/// </summary>
		DesaprobadaDefinitivo,
		/// <summary>Names the services use for the states above (closed without actions: none needed).</summary>
		Abierta = Pendientedefinirla,
		EnSeguimiento = Encurso,
		Cerrada = CerradaySatisfactoria,
		CerradaSinAcciones = NoNecesarias
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener un inventario.
	/// </summary>
	public enum EstadoInventario
	{
		/// <summary>
		/// En proceso.
		/// </summary>
		EnProceso,
		/// <summary>
		/// Regularizado.
		/// </summary>
		Regularizado,
		/// <summary>
		/// Cancelado.
		/// </summary>
		Cancelado,
		/// <summary>Closed: the inventory has been regularized.</summary>
		Cerrado = Regularizado
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una linea OTM.
	/// </summary>
	public enum EstadoLineaOTM
	{
		/// <summary>
		/// Pendiente.
		/// </summary>
		Pendiente = 0,
		/// <summary>
		/// En curso.
		/// </summary>
		EnCurso = 1,
		/// <summary>
		/// Pendiente de revision.
		/// </summary>
		PendienteRevision = 2,
		/// <summary>
		/// Finalizada.
		/// </summary>
		Finalizada = 3,
		/// <summary>
		/// Desestimada.
		/// </summary>
		Desestimada = 4
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una linea oferta.
	/// </summary>
	public enum EstadoLineaOferta
	{
		/// <summary>
		/// Pendiente de respuesta.
		/// </summary>
		PendienteRespuesta = 0,
		/// <summary>
		/// Aceptada.
		/// </summary>
		Aceptada = 1,
		/// <summary>
		/// Denegada.
		/// </summary>
		Denegada = 2,
		/// <summary>
		/// Competencia.
		/// </summary>
		Competencia = 3
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una linea de la orden de carga.
	/// </summary>
	public enum EstadoLineaOrdenCarga
	{
		/// <summary>
		/// Iniciada
		/// </summary>
		Iniciada = 0,
		/// <summary>
		/// Preparada
		/// </summary>
		Preparada = 1,
		/// <summary>
		/// Cargando
		/// </summary>
		Cargando = 2,
		/// <summary>
		/// Finalizada
		/// </summary>
		Finalizada = 3,
		/// <summary>
		/// Servida
		/// </summary>
		Servida = 4,
		/// <summary>Names the services use for the states above.</summary>
		Pendiente = Iniciada,
		Validada = Preparada,
		EnCurso = Cargando,
		/// <summary>Loading and out-weighing not complete yet (value picked; none known).</summary>
		EnCargaYSalida = 5
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una linea de la orden de reetiquetado.
	/// </summary>
	public enum EstadoLineaOrdenReetiquetado
	{
		/// <summary>
		/// Pendiente
		/// </summary>
		Pendiente,
		/// <summary>
		/// Reetiquetada
		/// </summary>
		Reetiquetada,
		/// <summary>
		/// Cancelada
		/// </summary>
		Candelada
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una línea del presupuesto de entrada.
	/// </summary>
	public enum EstadoLineaPE
	{
		/// <summary>
		/// Pendiente.
		/// </summary>
		Pendiente = 0,
		/// <summary>
		/// En curso.
		/// </summary>
		EnCurso = 1,
		/// <summary>
		/// Finalizada.
		/// </summary>
		Finalizada = 2
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una línea del presupuesto de salida.
	/// </summary>
	public enum EstadoLineaPS
	{
		/// <summary>
		/// Pendiente
		/// </summary>
		Pendiente = 0,
		/// <summary>
		/// En curso.
		/// </summary>
		EnCurso = 1,
		/// <summary>
		/// Finalizada.
		/// </summary>
		Finalizada = 2
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una línea de pedido.
	/// </summary>
	public enum EstadoLineaPedido
	{
		/// <summary>
		/// Pendiente de servir
		/// </summary>
		PendienteServir,
		/// <summary>
		/// Parcialmente servido
		/// </summary>
		ParcialmenteServido,
		/// <summary>
		/// Servido
		/// </summary>
		Servido
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una línea de pedido de entrada.
	/// </summary>
	public enum EstadoLineaPedidoEntrada
	{
		/// <summary>
		/// Pendiente.
		/// </summary>
		Pendiente = 0,
		/// <summary>
		/// En curso.
		/// </summary>
		EnCurso = 1,
		/// <summary>
		/// Finalizado.
		/// </summary>
		Finalizado = 2
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una línea de pedido de salida.
	/// </summary>
	public enum EstadoLineaPedidoSalida
	{
		/// <summary>
		/// Pendiente.
		/// </summary>
		Pendiente = 0,
		/// <summary>
		/// En curso.
		/// </summary>
		EnCurso = 1,
		/// <summary>
		/// Finalizado.
		/// </summary>
		Finalizado = 2
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener un mailing.
	/// </summary>
	public enum EstadoMailing
	{
		/// <summary>
		/// Pendiente de enviar.
		/// </summary>
		PendienteEnviar = 0,
		/// <summary>
		/// Enviado.
		/// </summary>
		Enviado = 1
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una muestra.
	/// </summary>
	public enum EstadoMuestra
	{
		/// <summary>
		/// Pendiente preparación.
		/// </summary>
		PendientePreparacion,
		/// <summary>
		/// Preparada para enviar.
		/// </summary>
		PreparadaparaEnviar,
		/// <summary>
		/// Enviada.
		/// </summary>
		Enviada,
		/// <summary>
		/// En seguimiento
		/// </summary>
		EnSeguimiento,
		/// <summary>
		/// Finalizada.
		/// </summary>
		Finalizada,
		/// <summary>
		/// Aprobada.
		/// </summary>
		Aprobada,
		/// <summary>
		/// No aprobada
		/// </summary>
		Noaprobada
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener un nodo.
	/// </summary>
	public enum EstadoNodo
	{
		/// <summary>
		/// Inactivo
		/// </summary>
		Inactivo = 0,
		/// <summary>
		/// Activo
		/// </summary>
		Activo = 1,
		/// <summary>
		/// Obsoleto
		/// </summary>
		Obsoleto = -1
	}

	/// <summary>
	/// Lista de los posibles estados de aprobacion de una notificacion.
	/// </summary>
	public enum EstadoNotificacionIncidencia
	{
		/// <summary>
		/// En evaluacion.
		/// </summary>
		EnEvaluacion,
		/// <summary>
		/// Aceptada.
		/// </summary>
		Aceptada,
		/// <summary>
		/// Rechazada.
		/// </summary>
		Rechazada
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una orden de fabricacion.
	/// </summary>
	public enum EstadoOF
	{
		/// <summary>
		/// Planificada.
		/// </summary>
		Planificada,
		/// <summary>
		/// En curso.
		/// </summary>
		EnCurso,
		/// <summary>
		/// Finalizada.
		/// </summary>
		Finalizada,
		/// <summary>
		/// Abortada
		/// </summary>
		Abortada,
		/// <summary>Names the services use for the states above.</summary>
		Creada = Planificada,
		Abierta = EnCurso,
		Cerrada = Finalizada,
		/// <summary>Released and started orders (values picked; none known).</summary>
		Entregada = 4,
		Iniciada = 5
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una orden de trabajo.
	/// </summary>
	public enum EstadoOT
	{
		/// <summary>
		/// Descartada.
		/// </summary>
		Descartada = -2,
		/// <summary>
		/// No Planificada.
		/// </summary>
		NoPlanificada = -1,
		/// <summary>
		/// Planificada.
		/// </summary>
		Planificada = 0,
		/// <summary>
		/// En curso.
		/// </summary>
		EnCurso = 1,
		/// <summary>
		/// Finalizada.
		/// </summary>
		Finalizada = 2,
		/// <summary>
		/// Pendiente de revision.
		/// </summary>
		PendienteRevision = 3,
		/// <summary>
		/// Incompleta (not known from the code: the next number).
		/// </summary>
		Incompleta = 4
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una oferta.
	/// </summary>
	public enum EstadoOferta
	{
		/// <summary>
		/// Pendiente de respuesta.
		/// </summary>
		PendienteRespuesta = 0,
		/// <summary>
		/// Aceptada.
		/// </summary>
		Aceptada = 1,
		/// <summary>
		/// Denegada.
		/// </summary>
		Denegada = 2,
		/// <summary>
		/// Actualizacion precios
		/// </summary>
		ActualizacionPrecios = 3
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una operacion.
	/// </summary>
	public enum EstadoOperacion
	{
		/// <summary>
		/// Pendiente.
		/// </summary>
		Pendiente,
		/// <summary>
		/// En curso.
		/// </summary>
		EnCurso,
		/// <summary>
		/// Finalizada.
		/// </summary>
		Finalizada,
		/// <summary>Names the services use for the states above.</summary>
		INICIO = Pendiente,
		Iniciada = EnCurso,
		EnProceso = EnCurso,
		FIN = Finalizada
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una orden de carga.
	/// </summary>
	public enum EstadoOrdenCarga
	{
		/// <summary>
		/// Iniciada
		/// </summary>
		Iniciada,
		/// <summary>
		/// Preparada
		/// </summary>
		Preparada,
		/// <summary>
		/// Cargando
		/// </summary>
		Cargando,
		/// <summary>
		/// Finalizada
		/// </summary>
		Finalizada,
		/// <summary>
		/// Servida
		/// </summary>
		Servida,
		/// <summary>Names the services use for the states above.</summary>
		Pendiente = Iniciada,
		Validada = Preparada,
		EnCurso = Cargando,
		Cerrada = Finalizada
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una orden movimiento.
	/// </summary>
	public enum EstadoOrdenMovimiento
	{
		/// <summary>
		/// Pendiente.
		/// </summary>
		Pendiente,
		/// <summary>
		/// En curso.
		/// </summary>
		EnCurso,
		/// <summary>
		/// Finalizada.
		/// </summary>
		Finalizada
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una orden de reetiquetado.
	/// </summary>
	public enum EstadoOrdenReetiquetado
	{
		/// <summary>
		/// Pendiente
		/// </summary>
		Pendiente,
		/// <summary>
		/// Enviada
		/// </summary>
		Enviada,
		/// <summary>
		/// En curso
		/// </summary>
		EnCurso,
		/// <summary>
		/// Finalizada
		/// </summary>
		Finalizada,
		/// <summary>
		/// Cancelada
		/// </summary>
		Candelada
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener un pago.
	/// </summary>
	public enum EstadoPago
	{
		/// <summary>
		/// Pendiente contabilizar.
		/// </summary>
		Pendientecontabilizar,
		/// <summary>
		/// Contabilizado.
		/// </summary>
		Contabilizado
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener un palet.
	/// </summary>
	public enum EstadoPalet
	{
		/// <summary>
		/// Pendiente analizar.
		/// </summary>
		PdteAnalizar, 
		/// <summary>
		/// Conforme.
		/// </summary>
		Conforme, 
		/// <summary>
		/// No conforme.
		/// </summary>
		NoConforme, 
		/// <summary>
		/// Retenido.
		/// </summary>
		Retenido, 
		/// <summary>
		/// Primera dosis.
		/// </summary>
		PrimeraDosis, 
		/// <summary>
		/// En proceso.
		/// </summary>
		EnProceso
	};

	/// <summary>
	/// Lista de los posibles estados que puede tener un pedido.
	/// </summary>
	public enum EstadoPedido
	{
		/// <summary>
		/// Aceptado.
		/// </summary>
		Aceptado,
		/// <summary>
		/// Parcialmente servido
		/// </summary>
		ParcialmenteServido,
		/// <summary>
		/// Servido
		/// </summary>
		Servido
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener un pedido de entrada.
	/// </summary>
	public enum EstadoPedidoEntrada
	{
		/// <summary>
		/// Pendiente.
		/// </summary>
		Pendiente = 0,
		/// <summary>
		/// En curso.
		/// </summary>
		EnCurso = 1,
		/// <summary>
		/// Finalizado.
		/// </summary>
		Finalizado = 2
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener un pedido de salida.
	/// </summary>
	public enum EstadoPedidoSalida
	{
		/// <summary>
		/// Pendiente.
		/// </summary>
		Pendiente = 0,
		/// <summary>
		/// En curso.
		/// </summary>
		EnCurso = 1,
		/// <summary>
		/// Finalizado.
		/// </summary>
		Finalizado = 2
	}

	/// <summary>
	/// Lista de los posibles estados que puede tener una pesada
	/// </summary>
	public enum EstadoPesada
	{
		/// <summary>
		/// En curso.
		/// </summary>
		EnCurso,
		/// <summary>
		/// En transito.
		/// </summary>
		EnTransito,
		/// <summary>
		/// Finalizada.
		/// </summary>
		Finalizada,
		/// <summary>Names the services use: a saved weighing is still in progress, a complete one finished.</summary>
		Guardada = EnCurso,
		Completada = Finalizada,
		/// <summary>Weighing entered by hand (value picked; none known).</summary>
		Manual = 3
	}

	/// <summary>
	/// Lista de posibles estados que puede tener una entidad.
	/// </summary>
	public enum EntityState
	{
		/// <summary>
		/// Sin cambios.
		/// </summary>
		Unchanged = 0,
		/// <summary>
		/// Añadida.
		/// </summary>
		Added = 1,
		/// <summary>
		/// Cambiada.
		/// </summary>
		Changed = 2,
		/// <summary>
		/// Borrada.
		/// </summary>
		Deleted = 3
	}

	/// <summary>
	/// Lista de los campos de la tabla Envase.
	/// </summary>
	[Serializable]
	public enum EnvaseColumn
	{
		/// <summary>
		/// Nombre de campo IdEnvase.
		/// </summary>
		[EnumTextValue("IdEnvase")]
		[ColumnEnum("IdEnvase", typeof(System.String), System.Data.DbType.String, true, false, false, 15)]
		IdEnvase = 1,
		/// <summary>
		/// Nombre de campo Envase.
		/// </summary>
		[EnumTextValue("Envase")]
		[ColumnEnum("Envase", typeof(System.String), System.Data.DbType.String, false, false, false, 150)]
		Envase = 2,
		/// <summary>
		/// Nombre de campo PesoNeto.
		/// </summary>
		[EnumTextValue("PesoNeto")]
		[ColumnEnum("PesoNeto", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		PesoNeto = 3,
		/// <summary>
		/// Nombre de campo Alto.
		/// </summary>
		[EnumTextValue("Alto")]
		[ColumnEnum("Alto", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Alto = 4,
		/// <summary>
		/// Nombre de campo Ancho.
		/// </summary>
		[EnumTextValue("Ancho")]
		[ColumnEnum("Ancho", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Ancho = 5,
		/// <summary>
		/// Nombre de campo Largo.
		/// </summary>
		[EnumTextValue("Largo")]
		[ColumnEnum("Largo", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Largo = 6,
		/// <summary>
		/// Nombre de campo IdArticulo.
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdArticulo = 7,
	}
	
	
	/// <summary>
	/// Define el tipo de delegados encargados de gestionar los eventos relacionados con EnvaseEntity.
	/// </summary>
	public delegate void EnvaseEventHandler(object sender, EnvaseEventArgs e);
	
	
	/// <summary>
	/// Lista de los campos de la tabla Especies.
	/// </summary>
	[Serializable]
	public enum EspeciesColumn
	{
		/// <summary>
		/// Nombre de campo IdEspecie.
		/// </summary>
		[EnumTextValue("IdEspecie")]
		[ColumnEnum("IdEspecie", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		IdEspecie = 1,
		/// <summary>
		/// Nombre de campo Nombre.
		/// </summary>
		[EnumTextValue("Nombre")]
		[ColumnEnum("Nombre", typeof(System.String), System.Data.DbType.String, false, false, false, 75)]
		Nombre = 2,
		/// <summary>
		/// Nombre de campo Desactivado.
		/// </summary>
		[EnumTextValue("Desactivado")]
		[ColumnEnum("Desactivado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Desactivado = 3,
	}
	
	
	/// <summary>
	/// Define el tipo de delegados encargados de gestionar los eventos relacionados con EspeciesEntity.
	/// </summary>
	public delegate void EspeciesEventHandler(object sender, EspeciesEventArgs e);
	
	
	/// <summary>
	/// Lista de los campos de la tabla EspeciesMedicados.
	/// </summary>
	[Serializable]
	public enum EspeciesMedicadosColumn
	{
		/// <summary>
		/// Nombre de campo IdEspecie.
		/// </summary>
		[EnumTextValue("IdEspecie")]
		[ColumnEnum("IdEspecie", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		IdEspecie = 1,
		/// <summary>
		/// Nombre de campo IdSysArticulo.
		/// </summary>
		[EnumTextValue("IdSysArticulo")]
		[ColumnEnum("IdSysArticulo", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdSysArticulo = 2,
		/// <summary>
		/// Nombre de campo IdGPArticulo.
		/// </summary>
		[EnumTextValue("IdGPArticulo")]
		[ColumnEnum("IdGPArticulo", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdGPArticulo = 3,
	}
	
	
	/// <summary>
	/// Define el tipo de delegados encargados de gestionar los eventos relacionados con EspeciesMedicadosEntity.
	/// </summary>
	public delegate void EspeciesMedicadosEventHandler(object sender, EspeciesMedicadosEventArgs e);
	

	/// <summary>
	/// Lista de los campos de la tabla EstadoAnalitica.
	/// </summary>
	[Serializable]
	public enum EstadoAnaliticaColumn
	{
		/// <summary>
		/// Nombre de campo IdEstadoAnalitica.
		/// </summary>
		[EnumTextValue("IdEstadoAnalitica")]
		[ColumnEnum("IdEstadoAnalitica", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		IdEstadoAnalitica = 1,
		/// <summary>
		/// Nombre de campo EstadoAnalitica.
		/// </summary>
		[EnumTextValue("EstadoAnalitica")]
		[ColumnEnum("EstadoAnalitica", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
		EstadoAnalitica = 2,
		/// <summary>
		/// Nombre de campo Color.
		/// </summary>
		[EnumTextValue("Color")]
		[ColumnEnum("Color", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		Color = 3,
		/// <summary>
		/// Nombre de campo IdSysInternal.
		/// </summary>
		[EnumTextValue("IdSysInternal")]
		[ColumnEnum("IdSysInternal", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		IdSysInternal = 4,
	}
	
	
	/// <summary>
	/// Define el tipo de delegados encargados de gestionar los eventos relacionados con EstadoAnaliticaEntity.
	/// </summary>
	public delegate void EstadoAnaliticaEventHandler(object sender, EstadoAnaliticaEventArgs e);
	

	/// <summary>
	/// Lista de los posibles estados de una autorizacion.
	/// </summary>
	public enum EstadoAutorizacion
	{
		/// <summary>
		/// Pendiente de autorizacion.
		/// </summary>
		PdteAutorizacion = 0,
		/// <summary>
		/// No autorizado.
		/// </summary>
		NoAutorizado = 1,
		/// <summary>
		/// Autorizado.
		/// </summary>
		Autorizado = 2
	}
	

	/// <summary>
	/// Lista de los campos de la tabla EstadoCampanyaEmpresa.
	/// </summary>
	[Serializable]
	public enum EstadoCampanyaEmpresaColumn
	{
		/// <summary>
		/// Nombre de campo IdEstadoCampanyaEmpresa.
		/// </summary>
		[EnumTextValue("IdEstadoCampanyaEmpresa")]
		[ColumnEnum("IdEstadoCampanyaEmpresa", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdEstadoCampanyaEmpresa = 1,
		/// <summary>
		/// Nombre de campo DescripcionEstadoCampanyaEmpresa.
		/// </summary>
		[EnumTextValue("DescripcionEstadoCampanyaEmpresa")]
		[ColumnEnum("DescripcionEstadoCampanyaEmpresa", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		DescripcionEstadoCampanyaEmpresa = 2,
		/// <summary>
		/// Nombre de campo EstadoCampanyaEmpresa.
		/// </summary>
		[EnumTextValue("EstadoCampanyaEmpresa")]
		[ColumnEnum("EstadoCampanyaEmpresa", typeof(System.String), System.Data.DbType.String, false, false, false, 50)]
		EstadoCampanyaEmpresa = 3,
	}
	
	
	/// <summary>
	/// Define el tipo de delegados encargados de gestionar los eventos relacionados con EstadoCampanyaEmpresaEntity.
	/// </summary>
	public delegate void EstadoCampanyaEmpresaEventHandler(object sender, EstadoCampanyaEmpresaEventArgs e);
}
