CREATE TABLE [LineaMailing] (
	[IdLineaMailing] BIGINT NOT NULL PRIMARY KEY,
	[IdMailing] INT NOT NULL,
	[IdSysEmpresa] BIGINT,
	[IdContacto] BIGINT,
	[EMail] NVARCHAR(100) COLLATE NOCASE NOT NULL,
	[MailLeido] BIT NOT NULL,
	[FechaLecturaMail] DATETIME,
	[ObservacionesLinea] NVARCHAR(2048) COLLATE NOCASE,
	[EstadoEnvioMail] INT NOT NULL,
	[ErrorEnvioMail] NVARCHAR(255) COLLATE NOCASE
);
