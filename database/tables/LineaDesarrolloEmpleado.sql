CREATE TABLE [LineaDesarrolloEmpleado] (
	[IdLineaDesarrolloEmpleado] BIGINT NOT NULL PRIMARY KEY,
	[IdEmpleado] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[FechaInicio] DATETIME,
	[FechaFin] DATETIME,
	[IdCargo] NVARCHAR(15) COLLATE NOCASE,
	[IdDepartamento] NVARCHAR(20) COLLATE NOCASE,
	[MotivoSalida] INT,
	[IdPuestoTrabajo] NVARCHAR(15) COLLATE NOCASE,
	[FechaSolicitud] DATETIME,
	[FechaEvaluacion] DATETIME,
	[AptoMedico] BIT,
	[EstadoDesarrolloEmpleado] INT NOT NULL
);
