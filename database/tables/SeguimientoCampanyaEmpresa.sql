CREATE TABLE [SeguimientoCampanyaEmpresa] (
	[IdSeguimientoCampanyaEmpresa] BIGINT NOT NULL PRIMARY KEY,
	[IdCampanyaComercial] NVARCHAR(10) COLLATE NOCASE NOT NULL,
	[IdSysEmpresa] BIGINT NOT NULL,
	[ProximaAccion] NVARCHAR(255) COLLATE NOCASE,
	[ProximaAccionFecha] DATETIME,
	[ObservacionesDescarte] NVARCHAR(255) COLLATE NOCASE,
	[Descartado] BIT NOT NULL,
	[IdEstadoCampanyaEmpresa] BIGINT,
	[IdMotivoDescarte] INT,
	[IdResponsableEmpresaCampanya] NVARCHAR(20) COLLATE NOCASE
);
