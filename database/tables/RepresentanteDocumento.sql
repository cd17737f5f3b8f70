CREATE TABLE [RepresentanteDocumento] (
	[IdRepresentanteDocumento] BIGINT IDENTITY PRIMARY KEY,
	[IdRepresentante] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[IdTabla] INT NOT NULL,
	[IdDocumento] NVARCHAR(30) COLLATE NOCASE NOT NULL,
	[IdCargo] NVARCHAR(15) COLLATE NOCASE,
	[PorcentajePropiedad] DECIMAL(18, 6) NOT NULL
);
