-- parameters: @IdActivo, @Conectado, @IdNode
-- Records that an asset was connected to (@Conectado = 1) or disconnected from a node, now.
INSERT INTO [HistoricoActivoNodo] ([Fecha], [IdActivo], [Conectado], [IdNode])
VALUES (datetime('now', 'localtime'), @IdActivo, @Conectado, @IdNode);
