CREATE TABLE [Incoterm] (
	[IdIncoterm] NVARCHAR(3) COLLATE NOCASE NOT NULL PRIMARY KEY,
	[Incoterm] NVARCHAR(150) COLLATE NOCASE,
	[ModalidadIncoterm] INT NOT NULL,
	[ConFOB] BIT NOT NULL,
	[ConTransporte] BIT NOT NULL,
	[ConSeguro] BIT NOT NULL,
	[ConFOBCompras] BIT NOT NULL,
	[ConTransporteCompras] BIT NOT NULL,
	[ConSeguroCompras] BIT NOT NULL
);
