CREATE TABLE [DetalleMedicados] (
	[IdLineaMedicado] BIGINT NOT NULL PRIMARY KEY,
	[IdSysArticulo] BIGINT NOT NULL,
	[IdPrincipioActivo] INT NOT NULL,
	[ConcentracionEnMedicado] DECIMAL(18, 6) NOT NULL,
	[IdGPArticulo] BIGINT
);
