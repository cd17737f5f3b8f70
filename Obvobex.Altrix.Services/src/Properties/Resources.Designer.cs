namespace Obvobex.Altrix.Services.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Obvobex.Altrix.Services.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Texto que incluye varias referencias de imágenes: {A|Content/Alerts/m_blocked.png}.
        /// </summary>
        internal static string exc_AccountBlocked {
            get {
                return ResourceManager.GetString("exc_AccountBlocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Para su seguridad, su cuenta ha sido suspendida temporalmente. Deberá contactar con el adminsitrador de la plataforma..
        /// </summary>
        internal static string exc_AccountExpired {
            get {
                return ResourceManager.GetString("exc_AccountExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Debe indicar ambos almacenes de salida y entrada para realizar la transferencia..
        /// </summary>
        internal static string exc_BothWarehouseMustBeInformed {
            get {
                return ResourceManager.GetString("exc_BothWarehouseMustBeInformed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se pueden capitalizar cuotas facturables procedentes de importación..
        /// </summary>
        internal static string exc_CantCalculateCountedInvoice {
            get {
                return ResourceManager.GetString("exc_CantCalculateCountedInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede cambiar {0} si hay de referencias a contratos..
        /// </summary>
        internal static string exc_CantChangeContract_ThirdLocked_Arg1 {
            get {
                return ResourceManager.GetString("exc_CantChangeContract_ThirdLocked_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede cambiar {0} si hay referencias a {1}..
        /// </summary>
        internal static string exc_CantChangeDelivery_ThirdLocked_Arg1 {
            get {
                return ResourceManager.GetString("exc_CantChangeDelivery_ThirdLocked_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede cambiar {0} si hay referencias a recepciones..
        /// </summary>
        internal static string exc_CantChangeOrder_ThirdLocked_Arg1 {
            get {
                return ResourceManager.GetString("exc_CantChangeOrder_ThirdLocked_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede cambiar {0} si hay referencias a pedidos..
        /// </summary>
        internal static string exc_CantChangeSupply_ThirdLocked_Arg1 {
            get {
                return ResourceManager.GetString("exc_CantChangeSupply_ThirdLocked_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede crear el contrato, la blockchain ya tiene uno en ejecución asociado al contrato origen..
        /// </summary>
        internal static string exc_CantCreateContract_EUDRCompliant {
            get {
                return ResourceManager.GetString("exc_CantCreateContract_EUDRCompliant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede generar el documento en borrador, hay albaran facturados de un cliente dirente al albaran..
        /// </summary>
        internal static string exc_CantInvoiceDelivery_DiferenClient {
            get {
                return ResourceManager.GetString("exc_CantInvoiceDelivery_DiferenClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede modificar un albarán facturado.
        /// </summary>
        internal static string exc_CantModifyInvoicedDelivery {
            get {
                return ResourceManager.GetString("exc_CantModifyInvoicedDelivery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede eliminar una acumulado si tiene albaranes calculados..
        /// </summary>
        internal static string exc_CantRemoveCountedInvoice {
            get {
                return ResourceManager.GetString("exc_CantRemoveCountedInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede eliminar un contrato que ha finalizado..
        /// </summary>
        internal static string exc_CantRemoveFinishedContract {
            get {
                return ResourceManager.GetString("exc_CantRemoveFinishedContract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede eliminar un pedido si hay importaciones que lo referencian.
        /// </summary>
        internal static string exc_CantRemoveImportAssignedOrder {
            get {
                return ResourceManager.GetString("exc_CantRemoveImportAssignedOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede eliminar un albarán facturado, elimine antes todos los documentos de facturación de este albarán y vuelve a intentarlo..
        /// </summary>
        internal static string exc_CantRemoveInvoicedDelivery {
            get {
                return ResourceManager.GetString("exc_CantRemoveInvoicedDelivery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede eliminar un pedido total o parcialmente atendido..
        /// </summary>
        internal static string exc_CantRemovePartiallyServedOrder {
            get {
                return ResourceManager.GetString("exc_CantRemovePartiallyServedOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede eliminar un inventario regularizado..
        /// </summary>
        internal static string exc_CantRemoveRegularizedInventory {
            get {
                return ResourceManager.GetString("exc_CantRemoveRegularizedInventory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede eliminar un pedido atendido..
        /// </summary>
        internal static string exc_CantRemoveServedOrder {
            get {
                return ResourceManager.GetString("exc_CantRemoveServedOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede eliminar al usuario administrador, ni desactivarlo..
        /// </summary>
        internal static string exc_CantRemoveSystemGUI {
            get {
                return ResourceManager.GetString("exc_CantRemoveSystemGUI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede seleccionar un artículo comercial, seleccione una de sus variedades..
        /// </summary>
        internal static string exc_CantSelectItem_ComercialItem_Arg1 {
            get {
                return ResourceManager.GetString("exc_CantSelectItem_ComercialItem_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede cambiar transporte porque el pedido tiene {0} asignado.
        /// </summary>
        internal static string exc_Carrier_SupplierAlreadyAssigned {
            get {
                return ResourceManager.GetString("exc_Carrier_SupplierAlreadyAssigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Debe indicar un número de contenedor..
        /// </summary>
        internal static string exc_ContainerNotInformed {
            get {
                return ResourceManager.GetString("exc_ContainerNotInformed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede eliminar/cancelar un contrato que ha finalizado o bien vencido..
        /// </summary>
        internal static string exc_ContractFinished {
            get {
                return ResourceManager.GetString("exc_ContractFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se encuentra el contrato, cambie de empresa o vuelva a adquirirlo..
        /// </summary>
        internal static string exc_ContractNotInformed {
            get {
                return ResourceManager.GetString("exc_ContractNotInformed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede generar el documento en borrador, hay lineas sin facturar en el contrato..
        /// </summary>
        internal static string exc_ContractPending {
            get {
                return ResourceManager.GetString("exc_ContractPending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede eliminar un albarán de un cliente diferente a la factura.
        /// </summary>
        internal static string exc_DeliveryAlreadyInvoiced {
            get {
                return ResourceManager.GetString("exc_DeliveryAlreadyInvoiced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Debe seleccionar las lineas de albarán que quiere facturar.
        /// </summary>
        internal static string exc_DeliveryLIneNotSelected {
            get {
                return ResourceManager.GetString("exc_DeliveryLIneNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se encuentra el albarán, cambie de empresa o vuelva a emitirlo..
        /// </summary>
        internal static string exc_DeliveryNotInformed {
            get {
                return ResourceManager.GetString("exc_DeliveryNotInformed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede encontrar la propiedad {0} en la entidad {1}..
        /// </summary>
        internal static string exc_Entity_PropertyNotFound {
            get {
                return ResourceManager.GetString("exc_Entity_PropertyNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede encontrar la propiedad {0} en la entidad {1}..
        /// </summary>
        internal static string exc_Entity_PropertyNotFound_Arg1 {
            get {
                return ResourceManager.GetString("exc_Entity_PropertyNotFound_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede encontrar la propiedad {0} en la entidad {1}..
        /// </summary>
        internal static string exc_Entity_PropertyNotFound_Arg1_Arg2 {
            get {
                return ResourceManager.GetString("exc_Entity_PropertyNotFound_Arg1_Arg2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No Encontrado.
        /// </summary>
        internal static string exc_EntityNotFound {
            get {
                return ResourceManager.GetString("exc_EntityNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Pruebe desde el listado de provisiones..
        /// </summary>
        internal static string exc_Estimation_FoundMany {
            get {
                return ResourceManager.GetString("exc_Estimation_FoundMany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Fecha de fin debe ser mayor que la de inicio..
        /// </summary>
        internal static string exc_EstimationEndDateGreatherEqualThanStart {
            get {
                return ResourceManager.GetString("exc_EstimationEndDateGreatherEqualThanStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Los valores suministrados no son válidos..
        /// </summary>
        internal static string exc_InvalidArguments {
            get {
                return ResourceManager.GetString("exc_InvalidArguments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El método {0} no es válido..
        /// </summary>
        internal static string exc_InvalidMethod {
            get {
                return ResourceManager.GetString("exc_InvalidMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Las credenciales proporcionadas no son validas..
        /// </summary>
        internal static string exc_InvalidPassword {
            get {
                return ResourceManager.GetString("exc_InvalidPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El objeto suministrado no es válido..
        /// </summary>
        internal static string exc_InvalidTypeEntity {
            get {
                return ResourceManager.GetString("exc_InvalidTypeEntity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se pueden borrar facturas de importación en caso que la importación en asociada a la misma..
        /// </summary>
        internal static string exc_InvoiceImportDueImport {
            get {
                return ResourceManager.GetString("exc_InvoiceImportDueImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La suma de las cajas de las líneas del pedido supera las cajas del contenedor..
        /// </summary>
        internal static string exc_LinesQtyGreatherThanContainerQty {
            get {
                return ResourceManager.GetString("exc_LinesQtyGreatherThanContainerQty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a {0} debe indicarse..
        /// </summary>
        internal static string exc_LotMustBeInformed_Arg1 {
            get {
                return ResourceManager.GetString("exc_LotMustBeInformed_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Debe indicar código de RPA en el proveedor..
        /// </summary>
        internal static string exc_MustSetImportRPA {
            get {
                return ResourceManager.GetString("exc_MustSetImportRPA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Debe indicar un valor al campo {0}..
        /// </summary>
        internal static string exc_MustSpecifyValue {
            get {
                return ResourceManager.GetString("exc_MustSpecifyValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Debe no debe haber notificaciones ya enviadas..
        /// </summary>
        internal static string exc_Notification_Already_Sent {
            get {
                return ResourceManager.GetString("exc_Notification_Already_Sent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se ha seleccionado ninguna informacion en {0}..
        /// </summary>
        internal static string exc_NotSelected_Arg1 {
            get {
                return ResourceManager.GetString("exc_NotSelected_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El pedido no está asociado al cliente..
        /// </summary>
        internal static string exc_Order_IMP_SupplierNotValid {
            get {
                return ResourceManager.GetString("exc_Order_IMP_SupplierNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El transportista del pedido y de la importación son diferentes..
        /// </summary>
        internal static string exc_OrderCarrier_Diff_IMPCarrier {
            get {
                return ResourceManager.GetString("exc_OrderCarrier_Diff_IMPCarrier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se encuentra el pedido, vuelva a intentarlo..
        /// </summary>
        internal static string exc_OrderNotInformed {
            get {
                return ResourceManager.GetString("exc_OrderNotInformed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Pedido no válido.
        /// </summary>
        internal static string exc_OrderNotOk {
            get {
                return ResourceManager.GetString("exc_OrderNotOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tiene que seleccionar al menos un pedido..
        /// </summary>
        internal static string exc_OrderNotSelected {
            get {
                return ResourceManager.GetString("exc_OrderNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Debe indicar la cantidad a servir superior a 0..
        /// </summary>
        internal static string exc_OrderQtyNotInformed {
            get {
                return ResourceManager.GetString("exc_OrderQtyNotInformed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Pedido atendido..
        /// </summary>
        internal static string exc_OrderServed {
            get {
                return ResourceManager.GetString("exc_OrderServed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El proveedor del pedido y de la importación son diferentes..
        /// </summary>
        internal static string exc_OrderSupplier_Diff_IMPSupplier {
            get {
                return ResourceManager.GetString("exc_OrderSupplier_Diff_IMPSupplier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Hay {0} cambios pendientes, debe {0} primero..
        /// </summary>
        internal static string exc_PendingChanges_Arg1 {
            get {
                return ResourceManager.GetString("exc_PendingChanges_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Los rangos de las periodicidades deben de ser correlativos..
        /// </summary>
        internal static string exc_PeriodicityInvalidRange {
            get {
                return ResourceManager.GetString("exc_PeriodicityInvalidRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El rango de fechas no coincide con la periodicidad..
        /// </summary>
        internal static string exc_PeriodNotMatchDate {
            get {
                return ResourceManager.GetString("exc_PeriodNotMatchDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Periodo: {0} no coincide con el intervalo: {1}..
        /// </summary>
        internal static string exc_PeriodNotMatchDate_Arg1_Arg2 {
            get {
                return ResourceManager.GetString("exc_PeriodNotMatchDate_Arg1_Arg2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cantidad supera el saldo pendiente..
        /// </summary>
        internal static string exc_QtyGreatherThanDeliveryLine {
            get {
                return ResourceManager.GetString("exc_QtyGreatherThanDeliveryLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se pueden servir las cajas indicadas al pedido debido a que se supera lo indicado en la importación..
        /// </summary>
        internal static string exc_QtyGreatherThanOrder_Container {
            get {
                return ResourceManager.GetString("exc_QtyGreatherThanOrder_Container", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La cantidad suministrada, supera la cantidad pendiente en la albarán..
        /// </summary>
        internal static string exc_QtyGreatherThanOrderLine {
            get {
                return ResourceManager.GetString("exc_QtyGreatherThanOrderLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No existe una relación entre {0} y {1}.
        /// </summary>
        internal static string exc_RelationNotFound_Arg1_Arg2 {
            get {
                return ResourceManager.GetString("exc_RelationNotFound_Arg1_Arg2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede recepcionar, la cantidad indicada en todos los articulso es 0..
        /// </summary>
        internal static string exc_SalesOrderRecep_AllItemQtyZero {
            get {
                return ResourceManager.GetString("exc_SalesOrderRecep_AllItemQtyZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La expresión {0} es incorrecta en {1}..
        /// </summary>
        internal static string exc_SQLExpression_InvalidSyntax_Arg1_Arg2 {
            get {
                return ResourceManager.GetString("exc_SQLExpression_InvalidSyntax_Arg1_Arg2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se se puede encontrar el campo {0} en la tabla {1}..
        /// </summary>
        internal static string exc_Table_FieldNotFound {
            get {
                return ResourceManager.GetString("exc_Table_FieldNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se se puede encontrar el campo {0} en la tabla {1}..
        /// </summary>
        internal static string exc_Table_FieldNotFound_Arg1 {
            get {
                return ResourceManager.GetString("exc_Table_FieldNotFound_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Debe informar: Tipo.
        /// </summary>
        internal static string exc_TipoMovMustBeInformed {
            get {
                return ResourceManager.GetString("exc_TipoMovMustBeInformed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a {0} debe informarse.
        /// </summary>
        internal static string exc_TipoMovMustBeInformed_Arg1 {
            get {
                return ResourceManager.GetString("exc_TipoMovMustBeInformed_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede anular un documento con el ETA no confirmado.
        /// </summary>
        internal static string exc_UnconfirmedETA {
            get {
                return ResourceManager.GetString("exc_UnconfirmedETA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se ha encontrado el cliente suministrado..
        /// </summary>
        internal static string exc_UnknowClient {
            get {
                return ResourceManager.GetString("exc_UnknowClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se ha encontrado el cliente &quot;{0}&quot; suministrado..
        /// </summary>
        internal static string exc_UnknowClient_Arg1 {
            get {
                return ResourceManager.GetString("exc_UnknowClient_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se ha encontrado en la base de datos la línea de albarán indicada..
        /// </summary>
        internal static string exc_UnknowDeliveryLine {
            get {
                return ResourceManager.GetString("exc_UnknowDeliveryLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se ha encontrado el artículo suministrado..
        /// </summary>
        internal static string exc_UnknowItem {
            get {
                return ResourceManager.GetString("exc_UnknowItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se ha encontrado el artículo &quot;{0}&quot; suministrado..
        /// </summary>
        internal static string exc_UnknowItem_Arg1 {
            get {
                return ResourceManager.GetString("exc_UnknowItem_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se ha encontrado en la base datos el usuario seleccionado..
        /// </summary>
        internal static string exc_UnknownUser {
            get {
                return ResourceManager.GetString("exc_UnknownUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se ha encontrado la línea de pedido indicada..
        /// </summary>
        internal static string exc_UnknowOrderLine {
            get {
                return ResourceManager.GetString("exc_UnknowOrderLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se ha encontrado el proveedor suministrado..
        /// </summary>
        internal static string exc_UnknowProvider {
            get {
                return ResourceManager.GetString("exc_UnknowProvider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No puedes fichar con este PIN. No se ha encontrado ningún usuario. {0}.
        /// </summary>
        internal static string exc_UserNotFoudByPIN {
            get {
                return ResourceManager.GetString("exc_UserNotFoudByPIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Debe indicer un almacén {0}.
        /// </summary>
        internal static string exc_WarehouseMustBeInformed_Arg1 {
            get {
                return ResourceManager.GetString("exc_WarehouseMustBeInformed_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La OT no admite correcciones de previsión..
        /// </summary>
        internal static string exc_WO_NOTALLOW_CORRECT_POTENTIAL {
            get {
                return ResourceManager.GetString("exc_WO_NOTALLOW_CORRECT_POTENTIAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La OT no admite previsión real.
        /// </summary>
        internal static string exc_WO_NOTALLOW_PREVENT_REAL {
            get {
                return ResourceManager.GetString("exc_WO_NOTALLOW_PREVENT_REAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Acumulado.
        /// </summary>
        internal static string msg_n_Acumulado_Cap {
            get {
                return ResourceManager.GetString("msg_n_Acumulado_Cap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cliente.
        /// </summary>
        internal static string msg_n_Client {
            get {
                return ResourceManager.GetString("msg_n_Client", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Destino.
        /// </summary>
        internal static string msg_n_ClientDestination {
            get {
                return ResourceManager.GetString("msg_n_ClientDestination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Concepto.
        /// </summary>
        internal static string msg_n_Concepto_Cap {
            get {
                return ResourceManager.GetString("msg_n_Concepto_Cap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Contrato.
        /// </summary>
        internal static string msg_n_Contract {
            get {
                return ResourceManager.GetString("msg_n_Contract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Albarán.
        /// </summary>
        internal static string msg_n_DeliveryNote {
            get {
                return ResourceManager.GetString("msg_n_DeliveryNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Albarán.
        /// </summary>
        internal static string msg_n_DeliveryNote_Cap {
            get {
                return ResourceManager.GetString("msg_n_DeliveryNote_Cap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Provisión.
        /// </summary>
        internal static string msg_n_Estimation_Cap {
            get {
                return ResourceManager.GetString("msg_n_Estimation_Cap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Provisiones.
        /// </summary>
        internal static string msg_n_Estimation_Cap_pl {
            get {
                return ResourceManager.GetString("msg_n_Estimation_Cap_pl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Previsión.
        /// </summary>
        internal static string msg_n_Forecast_Cap {
            get {
                return ResourceManager.GetString("msg_n_Forecast_Cap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Factura.
        /// </summary>
        internal static string msg_n_Invoice_Arg1 {
            get {
                return ResourceManager.GetString("msg_n_Invoice_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Artículo.
        /// </summary>
        internal static string msg_n_Item {
            get {
                return ResourceManager.GetString("msg_n_Item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Proveedor.
        /// </summary>
        internal static string msg_n_Orden_Cap {
            get {
                return ResourceManager.GetString("msg_n_Orden_Cap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Clientes.
        /// </summary>
        internal static string msg_n_Order {
            get {
                return ResourceManager.GetString("msg_n_Order", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Pedido.
        /// </summary>
        internal static string msg_n_Order_Cap {
            get {
                return ResourceManager.GetString("msg_n_Order_Cap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Proveedor.
        /// </summary>
        internal static string msg_n_Provider {
            get {
                return ResourceManager.GetString("msg_n_Provider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Importación.
        /// </summary>
        internal static string msg_n_Purchase_Cap {
            get {
                return ResourceManager.GetString("msg_n_Purchase_Cap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Importaciones.
        /// </summary>
        internal static string msg_n_Purchase_Pl {
            get {
                return ResourceManager.GetString("msg_n_Purchase_Pl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Venta.
        /// </summary>
        internal static string msg_n_Sales_Cap {
            get {
                return ResourceManager.GetString("msg_n_Sales_Cap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ventas.
        /// </summary>
        internal static string msg_n_Sales_Pl {
            get {
                return ResourceManager.GetString("msg_n_Sales_Pl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Objetivo.
        /// </summary>
        internal static string msg_n_Target {
            get {
                return ResourceManager.GetString("msg_n_Target", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El valor convertido de la divisa {0} en Euro no es válido, y no se ha podido importar. Ejecutelo de nuevo cuando el servicio de convertidor de divisa vuelva a funcionar con normalidad.
        /// </summary>
        internal static string msg_s_CantConvertFromEuro_Arg1 {
            get {
                return ResourceManager.GetString("msg_s_CantConvertFromEuro_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El valor convertido de Euro a {0} no es válido, y no se ha podido importar. Ejecutelo de nuevo cuando el servicio de convertidor de divisa vuelva a funcionar con normalidad.
        /// </summary>
        internal static string msg_s_CantConvertToEuro_Arg1 {
            get {
                return ResourceManager.GetString("msg_s_CantConvertToEuro_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Se ha creado un contrato automático {0}.
        /// </summary>
        internal static string msg_s_ContractCreated_Arg1 {
            get {
                return ResourceManager.GetString("msg_s_ContractCreated_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Se ha creado un contrato automático {0} desde el contrato origen {1}.
        /// </summary>
        internal static string msg_s_ContractCreated_Supply_Arg1_Arg2 {
            get {
                return ResourceManager.GetString("msg_s_ContractCreated_Supply_Arg1_Arg2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a MM/yyyy.
        /// </summary>
        internal static string msg_s_DateFormat_MMM_YYYY {
            get {
                return ResourceManager.GetString("msg_s_DateFormat_MMM_YYYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Debe haber al menos un artículo con cantidad superior a 0 en la provisión a ser sincronizada..
        /// </summary>
        internal static string msg_s_Estimation_Body_Arg1 {
            get {
                return ResourceManager.GetString("msg_s_Estimation_Body_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Se encuentra un mismo artículo &quot;{0}&quot; en más de una línea..
        /// </summary>
        internal static string msg_s_Estimation_LEE_ErrorSameItem_Arg1 {
            get {
                return ResourceManager.GetString("msg_s_Estimation_LEE_ErrorSameItem_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El importe total de la provisión no coincide con la suma de los mensiles en el articulo &quot;{0}&quot;..
        /// </summary>
        internal static string msg_s_Estimation_LEE_InvalidMonthSum_Arg1 {
            get {
                return ResourceManager.GetString("msg_s_Estimation_LEE_InvalidMonthSum_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Suma a nivel mensual {0} en el artículo &quot;{1}&quot; incorrecta.
        /// </summary>
        internal static string msg_s_Estimation_LV_InvalidMonthSum_Arg1_Arg2 {
            get {
                return ResourceManager.GetString("msg_s_Estimation_LV_InvalidMonthSum_Arg1_Arg2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Suma del artículo &quot;{0}&quot;: {1} incorrecta.
        /// </summary>
        internal static string msg_s_Estimation_LV_InvalidSum_Arg1_Arg2 {
            get {
                return ResourceManager.GetString("msg_s_Estimation_LV_InvalidSum_Arg1_Arg2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Se ha creado o modificado un contrato {0} asociado a la provisión {1} en la base del cliente {2}.
        /// </summary>
        internal static string msg_s_EstimationContract_ManualAction_Arg1_Arg2_Arg3 {
            get {
                return ResourceManager.GetString("msg_s_EstimationContract_ManualAction_Arg1_Arg2_Arg3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No existe o no se ha podido crear la provisión de {0}, campaña {1} y semana {2} en la base de datos..
        /// </summary>
        internal static string msg_s_EstimationNotFound_Arg1_Arg2_Arg3 {
            get {
                return ResourceManager.GetString("msg_s_EstimationNotFound_Arg1_Arg2_Arg3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La operación generó errores en algunos objetos..
        /// </summary>
        internal static string msg_s_FoundErrors {
            get {
                return ResourceManager.GetString("msg_s_FoundErrors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El articulo en el documento origen cambio de {0} a {1}.
        /// </summary>
        internal static string msg_s_ItemChanged_Arg1_Arg2 {
            get {
                return ResourceManager.GetString("msg_s_ItemChanged_Arg1_Arg2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Artículo servido en su totalidad..
        /// </summary>
        internal static string msg_s_ItemFullyServed_Arg1 {
            get {
                return ResourceManager.GetString("msg_s_ItemFullyServed_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se ha liberado con personal: {0} durante: {1}.
        /// </summary>
        internal static string msg_s_ItemNotReleased_Arg1_Arg2 {
            get {
                return ResourceManager.GetString("msg_s_ItemNotReleased_Arg1_Arg2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Debe indicar un tratamiento.
        /// </summary>
        internal static string msg_s_MustInformTreatmentType {
            get {
                return ResourceManager.GetString("msg_s_MustInformTreatmentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Debe de indicar un empleado.
        /// </summary>
        internal static string msg_s_MustSetAnEmployee {
            get {
                return ResourceManager.GetString("msg_s_MustSetAnEmployee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Los tratamientos deben de coincidir.
        /// </summary>
        internal static string msg_s_MustSetTreatmentType {
            get {
                return ResourceManager.GetString("msg_s_MustSetTreatmentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede servir el pedido: no está aceptado ni parcialmente servido.
        /// </summary>
        internal static string msg_s_OrderNotOk {
            get {
                return ResourceManager.GetString("msg_s_OrderNotOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El pedido esta totalmente servido.
        /// </summary>
        internal static string msg_s_OrderServed {
            get {
                return ResourceManager.GetString("msg_s_OrderServed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El precio total en el documento origen cambio de {0} a {1}, el unitario pasó de {2} a {3}.
        /// </summary>
        internal static string msg_s_PriceItemChanged_Arg1_Arg2_Arg3_Arg4 {
            get {
                return ResourceManager.GetString("msg_s_PriceItemChanged_Arg1_Arg2_Arg3_Arg4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La cantidad en el documento origen es igual o superior a la cantidad pendiente por recibir {0} en el archivo de importación, no se ha se ha recibido la importación..
        /// </summary>
        internal static string msg_s_QtyGreatherPendingReceive_Arg1 {
            get {
                return ResourceManager.GetString("msg_s_QtyGreatherPendingReceive_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La cantidad en el documento origen cambio de {0} a {1}, se sirvio en el documento de destino {2} a la cantidad {3}.
        /// </summary>
        internal static string msg_s_QtyItemChanged_Arg1_Arg2_Arg3_Arg4 {
            get {
                return ResourceManager.GetString("msg_s_QtyItemChanged_Arg1_Arg2_Arg3_Arg4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Haz recibido una muestra de la Celebración: {0} de la Variedad: {1} – {2} con una cantidad de {3}, revisa el Stock en tu APK Logistics..
        /// </summary>
        internal static string msg_s_SampleSent_Arg1_Arg2_Arg3_Arg4 {
            get {
                return ResourceManager.GetString("msg_s_SampleSent_Arg1_Arg2_Arg3_Arg4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Haz recibido un {0} de la Celebración: {1}, revisa el Stock en tu APK Logistics..
        /// </summary>
        internal static string msg_s_SupplySent_Arg1_Arg2 {
            get {
                return ResourceManager.GetString("msg_s_SupplySent_Arg1_Arg2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Se ha completado la recepción de la orden de trabajo {0} (entrada de mercancía).
        /// </summary>
        internal static string msg_s_WarehouseIncoming_OT {
            get {
                return ResourceManager.GetString("msg_s_WarehouseIncoming_OT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a DUA entrada teórico: {0}.
        /// </summary>
        internal static string msg_s_WarehouseMovement_DUA {
            get {
                return ResourceManager.GetString("msg_s_WarehouseMovement_DUA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Se ha completado la salida de la orden de trabajo {0} (transferencia de mercancía).
        /// </summary>
        internal static string msg_s_WarehouseOutcoming_OT {
            get {
                return ResourceManager.GetString("msg_s_WarehouseOutcoming_OT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Te informamos que el contenedor {0} de la celebración {1} aùn no ha sido descargado. Avisanos en caso de tener alguna incidencia en la podrás contactar a través de nuestro número de teofono..
        /// </summary>
        internal static string msg_s_WarnPendingUnloaders_Arg1 {
            get {
                return ResourceManager.GetString("msg_s_WarnPendingUnloaders_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Aviso Contenedor sin recepcionar.
        /// </summary>
        internal static string msg_s_WarnPendingUnloaders_Container_Subject {
            get {
                return ResourceManager.GetString("msg_s_WarnPendingUnloaders_Container_Subject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Aviso Importación sin recepcionar.
        /// </summary>
        internal static string msg_s_WarnPendingUnloaders_Import_Subject {
            get {
                return ResourceManager.GetString("msg_s_WarnPendingUnloaders_Import_Subject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Debe ser superior a {0}..
        /// </summary>
        internal static string msg_s_WORWizard_EndDateMust_GT_Arg1 {
            get {
                return ResourceManager.GetString("msg_s_WORWizard_EndDateMust_GT_Arg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Solicitud de preselección {0}.
        /// </summary>
        internal static string msg_t_Estimations_Subject_Arg1 {
            get {
                return ResourceManager.GetString("msg_t_Estimations_Subject_Arg1", resourceCulture);
            }
        }
    }
}
