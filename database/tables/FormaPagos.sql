CREATE TABLE [FormaPagos] (
	[IdFormaPago] NVARCHAR(20) COLLATE NOCASE NOT NULL PRIMARY KEY,
	[DescripcionFormaPago] NVARCHAR(150) COLLATE NOCASE,
	[NumeroPagos] INT,
	[DiasPrimerPago] INT,
	[DiasSiguientesPagos] INT,
	[DiaPago1] INT,
	[DiaPago2] INT,
	[InicioNoPago] DATETIME,
	[FinNoPago] DATETIME,
	[VencimientoNatural] BIT NOT NULL,
	[IdSysObject] BIGINT NOT NULL,
	[RequiereCuentaBancaria] BIT NOT NULL,
	[PermiteCuentaPropia] BIT NOT NULL
);
