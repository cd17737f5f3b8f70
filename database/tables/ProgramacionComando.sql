CREATE TABLE [ProgramacionComando] (
	[IdComandoProgramado] BIGINT NOT NULL,
	[IdProgramacion] INT NOT NULL,
	PRIMARY KEY ([IdComandoProgramado], [IdProgramacion])
);
