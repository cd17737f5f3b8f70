CREATE TABLE [CentrosProductivosDelegacion] (
	[IdSysCentroProductivoDelegacion] INT IDENTITY PRIMARY KEY,
	[IdSysCentroProductivo] INT,
	[IdSysDelegacion] INT
);
