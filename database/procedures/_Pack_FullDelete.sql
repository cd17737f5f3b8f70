-- parameters: @IdPack
-- Deletes a pack with its detail lines.
DELETE FROM [DetallePack] WHERE [IdPack] = @IdPack;
DELETE FROM [Pack] WHERE [IdPack] = @IdPack;
