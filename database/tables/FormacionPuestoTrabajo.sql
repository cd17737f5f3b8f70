CREATE TABLE [FormacionPuestoTrabajo] (
	[IdFormacionPuestoTrabajo] BIGINT NOT NULL PRIMARY KEY,
	[IdAccionFormativa] INT NOT NULL,
	[IdPuestoTrabajo] NVARCHAR(15) COLLATE NOCASE NOT NULL,
	[UnidadPeriodicidadFormacionPuestoTrabajo] BIGINT NOT NULL,
	[IdUnidadPeriodicidadFormacionPuestoTrabajo] NVARCHAR(10) COLLATE NOCASE NOT NULL
);
