-- Form 901, the work-order calendar: Common's EntityScheduleView (form kind 4, "Vista Calendario")
-- with the mapper "Órdenes de Trabajo" (OTMMapper) active, opened from the navigation group
-- Mantenimiento. Its departments (whose employees it lists and whose orders it shows) are set when
-- it loads by script 2, bound by trigger line 2 to _form_901_beforeloading, as form 900 is
-- configured (04_formularios.sql). OTMMapper reads the single orders through query 2
-- (IdConsulta.OTMFijas, to which OTMService appends its date range) and their lines: one order of
-- department MANT with a line for its employee.
INSERT INTO [Formularios] ([IdFormulario], [Formulario], [Compilado], [TypeName], [Descripcion], [TipoFormulario], [Version], [EsPersonalizado]) VALUES ('901', 'Calendario', 1, 'Obvobex.Altrix.Common.Controls.EntityScheduleView, Obvobex.Altrix.Common', 'Calendario de órdenes de trabajo', 4, '1', 0);
INSERT INTO [Script] ([IdScript], [Nombre], [Descripcion], [CodeData], [IdSysInternal]) VALUES (2, 'FormularioCalendario', 'Formulario 901: el calendario de órdenes de trabajo del departamento de mantenimiento', '
public override void Execute(string eventName, object value)
{
    ((EntityScheduleView)value).Departamentos = new string[] { "MANT" };
}', 0);
INSERT INTO [LineaTrigger] ([IdLineaTrigger], [IdTrigger], [Token], [Evento], [IdScript], [Asincrono], [AbortOnException]) VALUES (2, 1, 0, '_form_901_beforeloading', 2, 0, 0);
INSERT INTO [CommandLink] ([IdCommandLink], [CommandLink], [IdResource], [CommandLinkState], [CommandName], [Version], [SafeNameInternal], [Internal]) VALUES (12, 'cmdCalendarioOT', 'cmdCalendarioOT', 0, 'sys://FormCommand?id=901&text=Calendario&items=Órdenes de Trabajo', '1', 0, 0);
INSERT INTO [UIElement] ([IdGUI], [IdUI], [ParentIdUI], [Orden], [IdResource], [BeginGroup], [Register], [UIElementType], [Visible], [IdSysInternal]) VALUES (0, 910, 850, 1, 'grpMantenimiento', 0, 1, 4, 1, 0);
INSERT INTO [UIElement] ([IdGUI], [IdUI], [ParentIdUI], [Orden], [IdResource], [IdCommandLink], [BeginGroup], [Register], [UIElementType], [Visible], [IdSysInternal]) VALUES (0, 911, 910, 0, 'cmdCalendarioOT', 12, 0, 0, 6, 1, 0);
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('grpMantenimiento', 'es-ES', 'Mantenimiento');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('grpMantenimiento', 'en-US', 'Maintenance');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('cmdCalendarioOT', 'es-ES', 'Calendario de órdenes de trabajo');
INSERT INTO [Recursos] ([IdResource], [IdCulture], [Descripcion]) VALUES ('cmdCalendarioOT', 'en-US', 'Work order calendar');
INSERT INTO [Consulta] ([IdConsulta], [Descripcion], [GrupoConsulta], [QuerySql], [TipoConsulta], [Nombre]) VALUES (2, 'Órdenes de trabajo fijas', 'Mantenimiento', 'SELECT otm.* FROM OTM otm WHERE otm.EsSerie = 0', 0, 'OTMFijas');
INSERT INTO [OTM] ([IdOTM], [FechaInicio], [FechaFin], [DescripcionTarea], [EstadoOT], [Bloqueado], [PorcentajeCompletado], [Duracion], [Orden], [NodeDepth], [Tarea], [IdDepartamento], [DuranteElDia], [EsSerie], [TipoRecurrencia], [EsLineal], [EsHito], [FechaAlta], [EsNoPlanificada], [CreadaDesdeParte]) VALUES (1, '2026-03-10 09:00:00', '2026-03-10 11:00:00', 'Revisión anual de la caldera', 0, 0, 0, 2, 0, 0, 'Revisión caldera', 'MANT', 0, 0, 0, 0, 0, '2026-01-01 00:00:00', 0, 0);
-- The orders' key series (IdOTM, LineaTabla's {serie:IdOTM}) goes on from the shipped order.
INSERT INTO [Series] ([IdSerie], [Descripcion], [NumeroSerieInicial], [NumeroSerieFinal], [UltimoNumeroSerie], [IncrementoSerie], [IsNumeric], [CanRecover]) VALUES ('IdOTM', 'Auto generated -> IdOTM', '0', '999999999', '1', 1, 1, 1);
INSERT INTO [LineaOTM] ([IdOTM], [IdTipoRecurso], [Unidades], [IdUnidadBase], [PrecioCoste], [IdEmpleado], [PorcentajeCompletado], [Delay], [EnGarantia], [PeriodoGarantia], [EstadoLineaOTM], [RequiereRevision], [PorcentajeDedicacion]) VALUES (1, 0, 2, 'H', 0, 'E1', 0, 0, 0, 0, 0, 0, 100);
INSERT INTO [Empleados] ([IdEmpleado], [Nombre], [Apellidos], [IdSysObject], [PrecioHoraNormal], [PrecioHoraExtra], [PrecioHoraFestivo], [SituacionEmpleado], [Bloqueado], [Discapacidad], [IdDepartamento]) VALUES ('E1', 'Ana', 'Ruiz', 1, 0, 0, 0, 0, 0, 0, 'MANT');
