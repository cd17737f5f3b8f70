-- The texts of the keys that the code looks up in Recursos (ResourcesService.GetString gives back
-- the key when the culture has no row): es-ES and en-US; a key that is already the Spanish text
-- has only its en-US row.
-- The inbox (MessageView): its tools, status choices and the headers of its grid (DataGrid translates
-- a header still equal to its column's key).
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('ClearAlert', 'es-ES', 'Borrar');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('ClearAlert', 'en-US', 'Delete');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('PurgeAlerts', 'es-ES', 'Vaciar papelera');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('PurgeAlerts', 'en-US', 'Empty bin');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('cmd://Enviar Notificacion', 'es-ES', 'Enviar notificación');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('cmd://Enviar Notificacion', 'en-US', 'Send notification');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('ShowAlert', 'es-ES', 'Mostrar');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('ShowAlert', 'en-US', 'Show');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('ReadAlerts', 'es-ES', 'Recibidos');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('ReadAlerts', 'en-US', 'Received');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('NewAlerts', 'es-ES', 'Nuevos');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('NewAlerts', 'en-US', 'New');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('ClearAlerts', 'es-ES', 'Borrados');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('ClearAlerts', 'en-US', 'Deleted');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('From', 'es-ES', 'De');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('From', 'en-US', 'From');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Subject', 'es-ES', 'Asunto');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Subject', 'en-US', 'Subject');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Body', 'es-ES', 'Texto');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Body', 'en-US', 'Text');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Ver', 'en-US', 'View');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Mensaje', 'en-US', 'Message');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Id', 'en-US', 'Id');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Fecha', 'en-US', 'Date');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('FechaRecepcion', 'es-ES', 'Fecha de recepción');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('FechaRecepcion', 'en-US', 'Received on');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('FechaLectura', 'es-ES', 'Fecha de lectura');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('FechaLectura', 'en-US', 'Read on');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('FechaBorrado', 'es-ES', 'Fecha de borrado');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('FechaBorrado', 'en-US', 'Deleted on');
-- The record screen's navigator (BindingNavigator): tools, menus and grid styles; UIManager reads the
-- same keys again when the language changes.
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/FindText', 'es-ES', 'Buscar');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/FindText', 'en-US', 'Find');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/First', 'es-ES', 'Primero');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/First', 'en-US', 'First');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Previous', 'es-ES', 'Anterior');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Previous', 'en-US', 'Previous');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Next', 'es-ES', 'Siguiente');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Next', 'en-US', 'Next');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Last', 'es-ES', 'Último');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Last', 'en-US', 'Last');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/AddNew', 'es-ES', 'Añadir');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/AddNew', 'en-US', 'Add');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Delete', 'es-ES', 'Borrar');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Delete', 'en-US', 'Delete');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Save', 'es-ES', 'Guardar');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Save', 'en-US', 'Save');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/CancelEdit', 'es-ES', 'Cancelar cambios');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/CancelEdit', 'en-US', 'Cancel changes');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Excel', 'es-ES', 'Exportar a Excel');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Excel', 'en-US', 'Export to Excel');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Pdf', 'es-ES', 'Exportar a PDF');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Pdf', 'en-US', 'Export to PDF');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Properties', 'es-ES', 'Propiedades');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Properties', 'en-US', 'Properties');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('topic://Shell/Edit/AutoNew', 'es-ES', 'Nuevo al guardar');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('topic://Shell/Edit/AutoNew', 'en-US', 'New after saving');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('865', 'es-ES', 'Edición');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('865', 'en-US', 'Edit');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('866', 'es-ES', 'Ver');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('866', 'en-US', 'View');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('topic://Menu/View/VerHistorial', 'es-ES', 'Ver historial');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('topic://Menu/View/VerHistorial', 'en-US', 'Show history');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('topic://Menu/View/VerCodigos', 'es-ES', 'Ver códigos');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('topic://Menu/View/VerCodigos', 'en-US', 'Show codes');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/PrintTable', 'es-ES', 'Imprimir tabla');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/PrintTable', 'en-US', 'Print table');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Refrescar', 'es-ES', 'Refrescar');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Refrescar', 'en-US', 'Refresh');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Filtrar', 'es-ES', 'Filtrar');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Filtrar', 'en-US', 'Filter');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Localize', 'es-ES', 'Idioma de los datos');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/Localize', 'en-US', 'Data language');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Idioma:', 'en-US', 'Language:');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Seleccionar:', 'en-US', 'Select:');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Grid/PredeterminarEstilo', 'es-ES', 'Predeterminar estilo');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Grid/PredeterminarEstilo', 'en-US', 'Set as default style');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Grid/QuitarEstiloPredeterminado', 'es-ES', 'Quitar estilo predeterminado');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Grid/QuitarEstiloPredeterminado', 'en-US', 'Remove default style');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Grid/Grabar', 'es-ES', 'Guardar estilo');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Grid/Grabar', 'en-US', 'Save style');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Grid/Delete', 'es-ES', 'Borrar estilo');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Grid/Delete', 'en-US', 'Delete style');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Styles', 'es-ES', 'Estilos');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Styles', 'en-US', 'Styles');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Grid/Exportar', 'es-ES', 'Exportar estilo');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Grid/Exportar', 'en-US', 'Export style');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Grid/Importar', 'es-ES', 'Importar estilo');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Grid/Importar', 'en-US', 'Import style');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Grid/Expandir', 'es-ES', 'Expandir');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Grid/Expandir', 'en-US', 'Expand');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Grid/Contraer', 'es-ES', 'Contraer');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Grid/Contraer', 'en-US', 'Collapse');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Incidencias', 'es-ES', 'Incidencias');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Incidencias', 'en-US', 'Incidents');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Crear Incidencia', 'en-US', 'Create incident');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Seguimiento', 'en-US', 'Follow-up');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/FindNext', 'es-ES', 'Buscar siguiente');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/FindNext', 'en-US', 'Find next');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/PositionLabel', 'es-ES', 'Posición');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/PositionLabel', 'en-US', 'Position');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/PropertiesQuery', 'es-ES', 'Propiedades de la consulta');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://DataSourceToolbar/PropertiesQuery', 'en-US', 'Query properties');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://GridMenu', 'es-ES', 'Menú de la tabla');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://GridMenu', 'en-US', 'Table menu');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Grid/Estilos', 'es-ES', 'Estilo');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('site://Grid/Estilos', 'en-US', 'Style');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Líneas', 'en-US', 'Lines');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('_properties', 'es-ES', 'Propiedades');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('_properties', 'en-US', 'Properties');
-- The forms' titles (EntityView.Id, form://<id>; the wizard's banner shows it too).
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('form://900', 'es-ES', 'Idiomas');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('form://900', 'en-US', 'Languages');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('form://902', 'es-ES', 'Grupos de países');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('form://902', 'en-US', 'Country groups');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('form://903', 'es-ES', 'Países del grupo');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('form://903', 'en-US', 'Countries of the group');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('form://901', 'es-ES', 'Calendario de órdenes de trabajo');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('form://901', 'en-US', 'Work order calendar');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('form://25', 'es-ES', 'Artículos');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('form://25', 'en-US', 'Items');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('form://103', 'es-ES', 'Configuración');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('form://103', 'en-US', 'Settings');
-- Login, pick lists, filters, linked lists and the numeric keypad.
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Entrar', 'en-US', 'Log in');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Cancelar', 'en-US', 'Cancel');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Avanzado', 'en-US', 'Advanced');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Ocultar', 'en-US', 'Hide');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Cambiar', 'en-US', 'Change');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Aceptar', 'en-US', 'OK');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Buscar', 'en-US', 'Search');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Todos', 'en-US', 'All');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Hasta', 'en-US', 'To');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Desde', 'en-US', 'From');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Right', 'es-ES', 'Seleccionados');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Right', 'en-US', 'Selected');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Left', 'es-ES', 'Disponibles');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Left', 'en-US', 'Available');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Seleccionar Todo', 'en-US', 'Select all');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('.', 'en-US', '.');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('0', 'en-US', '0');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('1', 'en-US', '1');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('2', 'en-US', '2');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('3', 'en-US', '3');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('4', 'en-US', '4');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('5', 'en-US', '5');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('6', 'en-US', '6');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('7', 'en-US', '7');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('8', 'en-US', '8');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('9', 'en-US', '9');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('C', 'en-US', 'C');
-- The calendar (ScheduleControl's side panel, EntityScheduleView's toolbar) and the task scheduler.
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Calendarios', 'en-US', 'Calendars');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Empleados', 'en-US', 'Employees');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Proveedores', 'en-US', 'Suppliers');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Añadir Proveedores', 'en-US', 'Add suppliers');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Añadir Empleados', 'en-US', 'Add employees');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Añadir elementos', 'en-US', 'Add items');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Today', 'es-ES', 'Hoy');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Today', 'en-US', 'Today');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Day', 'es-ES', 'Día');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Day', 'en-US', 'Day');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('WorkWeek', 'es-ES', 'Semana laboral');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('WorkWeek', 'en-US', 'Work week');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Week', 'es-ES', 'Semana');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Week', 'en-US', 'Week');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Month', 'es-ES', 'Mes');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Month', 'en-US', 'Month');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('MargenValido', 'es-ES', 'Margen válido');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('MargenValido', 'en-US', 'Valid margin');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('ListaDistribucion', 'es-ES', 'Lista de distribución');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('ListaDistribucion', 'en-US', 'Distribution list');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('DiasAvisoPrevio', 'es-ES', 'Días de aviso previo');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('DiasAvisoPrevio', 'en-US', 'Days of notice');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Dias', 'es-ES', 'Días');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Dias', 'en-US', 'Days');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Laborable', 'en-US', 'Working day');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('SoloLaborable', 'es-ES', 'Solo días laborables');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('SoloLaborable', 'en-US', 'Working days only');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('AvisoPrevio', 'es-ES', 'Aviso previo');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('AvisoPrevio', 'en-US', 'Advance notice');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('HoraInicio', 'es-ES', 'Hora de inicio');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('HoraInicio', 'en-US', 'Start time');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('FechaFin', 'es-ES', 'Fecha de fin');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('FechaFin', 'en-US', 'End date');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('FechaInicio', 'es-ES', 'Fecha de inicio');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('FechaInicio', 'en-US', 'Start date');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('ProgramarTarea', 'es-ES', 'Programar tarea');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('ProgramarTarea', 'en-US', 'Schedule task');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('EmailRetraso', 'es-ES', 'Email de retraso');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('EmailRetraso', 'en-US', 'Delay e-mail');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('EmailPrevio', 'es-ES', 'Email de aviso previo');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('EmailPrevio', 'en-US', 'Notice e-mail');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Email', 'en-US', 'E-mail');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Programar la tarea anualmente', 'en-US', 'Schedule the task yearly');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Intervalo', 'en-US', 'Interval');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('años', 'en-US', 'years');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Cada', 'en-US', 'Every');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Parámetro', 'en-US', 'Parameter');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('de cada mes', 'en-US', 'of every month');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('El día', 'en-US', 'On day');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('semanas, el:', 'en-US', 'weeks, on:');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('a partir de', 'en-US', 'starting on');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('días', 'en-US', 'days');
-- Mail compose (MailView), wizards, the help panel and the report group's grid.
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('CC...', 'en-US', 'CC...');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Adjuntos:', 'en-US', 'Attachments:');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Asunto:', 'en-US', 'Subject:');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Para...', 'en-US', 'To...');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Send', 'es-ES', 'Enviar');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Send', 'en-US', 'Send');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Attach', 'es-ES', 'Adjuntar');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Attach', 'en-US', 'Attach');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Opciones', 'en-US', 'Options');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Título', 'en-US', 'Title');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Report', 'es-ES', 'Informe');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Report', 'en-US', 'Report');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Descripcion', 'es-ES', 'Descripción');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Descripcion', 'en-US', 'Description');
-- The incident notification mail: its subject takes the incident's id; its body (the place of
-- NotificacionIncidenciaService's built-in one) takes, in this order, the incident's id, summary,
-- who notified, the notification type, the notification's text, the department and the incident's
-- description. A quality sample's default name.
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Incident_Notification_Email_Subject_Arg1', 'es-ES', 'Notificación de la incidencia {0}');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Incident_Notification_Email_Subject_Arg1', 'en-US', 'Notification of incident {0}');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Incident_Notification_Email_Body_Affected_Arg1_Arg2_Arg3_Arg4_Arg5_Arg6', 'es-ES', '- Id incidencia: {0}
- Asunto incidencia: {1}
- Notificado por: {2}
- Tipo notificación: {3}
- Notificación: {4}
- Departamento: {5}
- Descripción: {6}');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('Incident_Notification_Email_Body_Affected_Arg1_Arg2_Arg3_Arg4_Arg5_Arg6', 'en-US', '- Incident id: {0}
- Incident subject: {1}
- Notified by: {2}
- Notification type: {3}
- Notification: {4}
- Department: {5}
- Description: {6}');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('MuestraCalidad', 'es-ES', 'Muestra de calidad');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('MuestraCalidad', 'en-US', 'Quality sample');
