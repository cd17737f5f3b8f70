-- parameters: @IdSysAlbaran
-- Deletes a purchase delivery note with its lines.
DELETE FROM [LineaAlbaranCompra] WHERE [IdSysAlbaran] = @IdSysAlbaran;
DELETE FROM [AlbaranCompra] WHERE [IdSysAlbaran] = @IdSysAlbaran;
