CREATE TABLE [AccionesFormativasCargoEmpleado] (
	[IdSysAccionFormativaCargoEmpleado] INT IDENTITY PRIMARY KEY,
	[IdLineaDesarrolloEmpleado] BIGINT,
	[IdAccionFormativa] INT,
	[IdFormacion] INT,
	[FechaFormacion] DATETIME
);
