CREATE TABLE [CentrosProductivos] (
	[IdSysCentroProductivo] INT IDENTITY PRIMARY KEY,
	[IdCentroProductivo] VARCHAR(150) COLLATE NOCASE,
	[DescripcionCentroProductivo] VARCHAR(150) COLLATE NOCASE,
	[IdTipoCentroProductivo] INT NOT NULL,
	[IdRegistroServidor] INT,
	[IdEmpresa] NVARCHAR(20) COLLATE NOCASE,
	[IdSysCentroProductivoParent] INT
);
