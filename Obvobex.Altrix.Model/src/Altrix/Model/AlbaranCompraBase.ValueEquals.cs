/*
 * Decides whether two purchase delivery notes hold the same data. Equals(AlbaranCompraBase) calls
 * it with the current note as the first argument. GetHashCode hashes the same properties, so the
 * two stay consistent only while their lists of properties match. After the two null checks,
 * control runs straight down one block per property, and any block can clear the single result
 * flag. There is no loop and no state beyond the two arguments. Every block tests both sides the
 * same way, so swapping the arguments gives the same answer wherever the properties' own operators
 * are symmetric.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model {
	                            public abstract partial class AlbaranCompraBase : EntityBase, ICloneableEx, IAlbaranCompra {
                                
                            		/// <summary>
                            		/// Compares two delivery notes field by field and returns true
                            		/// only when every compared field matches. This is a static
                            		/// helper, not an override of Equals, so collections and
                            		/// dictionaries don't use it and GetHashCode isn't tied to it.
                            		/// A property not listed below is ignored, so two notes that
                            		/// differ only in that property still count as equal. A new
                            		/// persisted property needs its own block here.
                            		/// </summary>
                            		public static bool ValueEquals(AlbaranCompraBase Object1, AlbaranCompraBase Object2){
                            			// Two null references count as equal, so comparing "no
                            			// note" with "no note" gives true rather than failing.
                            			if (Object1 == null && Object2 == null) return true;
                            			// Exactly one side is null, so the notes can't match.
                            			// Returning here is required because every later block
                            			// reads members of both objects and would throw
                            			// NullReferenceException on the null side.
                            			if (Object1 == null ^ Object2 == null) return false;
                                
                            			// The result starts true, and any mismatch only sets it to
                            			// false. Nothing resets it to true or returns early, so
                            			// one differing field is enough to make the whole
                            			// comparison false. Every remaining property is still read
                            			// after a mismatch, so any getter with side effects or
                            			// cost runs for all fields every time.
                            			bool result = true;
                                
                            				// Fields compared with a bare != have no separate null
                            				// handling. They use the declared type's own equality:
                            				// for a nullable value type null equals null, for a
                            				// string the text is compared, and for any other
                            				// reference type without an overloaded operator only
                            				// identity counts.
                            				if (Object1.EjercicioAlbaran != Object2.EjercicioAlbaran) {
                                				// For example, EjercicioAlbaran 2015 against 2016
                                				// clears result here. The later blocks still run but
                                				// cannot restore it, so the method returns false
                                				// however many other fields agree. GetHashCode
                                				// hashes this property directly with no null guard,
                                				// matching the bare comparison used here.
                                				result = false;
                            				}
                                					// IdAlbaran gets no three-way split here, yet
                                					// GetHashCode guards it against null by hashing
                                					// string.Empty instead. The two stay consistent for
                                					// strings and numbers. Values that != treats as
                                					// equal have equal ToString text and so equal
                                					// hashes, and two nulls both hash as the empty
                                					// string.
                                					if (Object1.IdAlbaran != Object2.IdAlbaran) {
                                				result = false;
                            				}
                                					// The order of these blocks has no effect on the
                                					// answer, because none of them returns early.
                                					// Reordering them changes only the order in which
                                					// the getters run.
                                					if (Object1.IdSysAlbaran != Object2.IdSysAlbaran) {
                                				result = false;
                            				}
                                				// Pattern used for every nullable value field. If
                                				// both have values, the values are compared. If
                                				// exactly one has a value, the notes differ. If both
                                				// are empty, they count as equal and result is left
                                				// alone. For example, 2015 vs 2015 matches, 2015 vs
                                				// null differs, and null vs null matches. A lifted
                                				// != on Nullable<T> gives the same outcome, so the
                                				// split into branches keeps the rule visible rather
                                				// than changing it.
                                				if (Object1.EjercicioContrato.HasValue && Object2.EjercicioContrato.HasValue) {
                                // This runs only when both years are present, so the lifted !=
                                // here compares two real values and never meets null.
                                // EjercicioContrato 2015 against 2016 clears result, while 2015
                                // against 2015 leaves it as it was.
                                if (Object1.EjercicioContrato != Object2.EjercicioContrato) {
                                result = false;
                                }
                                } else if (Object1.EjercicioContrato.HasValue ^ Object2.EjercicioContrato.HasValue) {
                                // This runs when exactly one year is present. In GetHashCode the
                                // missing side hashes as string.Empty, while a year of 2015 hashes
                                // as the text "2015". The hashes usually differ too, though
                                // equality never relies on that.
                                result = false;
                                }
                                				// Pattern used for every reference field. If both
                                				// are set, the type's != operator decides. If only
                                				// one is null, the notes differ. If both are null,
                                				// they match. An empty string is not null, so ""
                                				// against null counts as a difference, while ""
                                				// against "" matches.
                                				if (Object1.IdContrato != null && Object2.IdContrato != null) {
                                // Both references are set here, so the operator cannot meet null.
                                // If IdContrato is a string, != compares ordinally and
                                // case-sensitively. "C-1" and "c-1" then count as different, and
                                // trailing spaces matter as well.
                                if (Object1.IdContrato != Object2.IdContrato) {
                                result = false;
                                }
                                } else if (Object1.IdContrato == null ^ Object2.IdContrato == null) {
                                // Since == binds tighter than ^, the condition above reads (first
                                // is null) ^ (second is null). It holds only when exactly one side
                                // is null. When both are null neither branch runs, and result
                                // keeps whatever value it had.
                                result = false;
                                }
                                				// EjercicioPedido and IdPedido are separate blocks.
                                				// Matching IdPedido values don't help a note whose
                                				// EjercicioPedido differs, and the reverse also
                                				// holds. Either field alone can clear result.
                                				if (Object1.EjercicioPedido.HasValue && Object2.EjercicioPedido.HasValue) {
                                if (Object1.EjercicioPedido != Object2.EjercicioPedido) {
                                result = false;
                                }
                                } else if (Object1.EjercicioPedido.HasValue ^ Object2.EjercicioPedido.HasValue) {
                                result = false;
                                }
                                				if (Object1.IdPedido != null && Object2.IdPedido != null) {
                                if (Object1.IdPedido != Object2.IdPedido) {
                                result = false;
                                }
                                } else if (Object1.IdPedido == null ^ Object2.IdPedido == null) {
                                // IdPedido set on one note and null on the other is a mismatch.
                                // GetHashCode, however, gives an empty IdPedido and a null one the
                                // same string.Empty hash. Unequal notes may share a hash, so that
                                // collision is allowed.
                                result = false;
                                }
                                				// EjercicioFactura follows the same three-way rule.
                                				// A note with no value here against one with a value
                                				// returns false through the else branch below.
                                				if (Object1.EjercicioFactura.HasValue && Object2.EjercicioFactura.HasValue) {
                                if (Object1.EjercicioFactura != Object2.EjercicioFactura) {
                                result = false;
                                }
                                } else if (Object1.EjercicioFactura.HasValue ^ Object2.EjercicioFactura.HasValue) {
                                result = false;
                                }
                                				// IdFactura is checked independently of IdSysFactura
                                				// further down. Both, along with EjercicioFactura,
                                				// must agree for the notes to match, and none of
                                				// them is derived from another here.
                                				if (Object1.IdFactura != null && Object2.IdFactura != null) {
                                if (Object1.IdFactura != Object2.IdFactura) {
                                result = false;
                                }
                                } else if (Object1.IdFactura == null ^ Object2.IdFactura == null) {
                                result = false;
                                }
                                					// The delivery date, state and supplier are always
                                					// compared directly. No missing-value rule applies
                                					// here beyond what their own type's != gives.
                                					if (Object1.FechaAlbaran != Object2.FechaAlbaran) {
                                				// FechaAlbaran is hashed directly in GetHashCode
                                				// rather than through ToString. Its type's own
                                				// equality and hash therefore keep the two methods
                                				// in agreement for this field.
                                				result = false;
                            				}
                                					// A change of EstadoAlbaranCompra alone clears
                                					// result. A note captured before a state change no
                                					// longer matches the same note after it, and its
                                					// hash usually moves as well.
                                					if (Object1.EstadoAlbaranCompra != Object2.EstadoAlbaranCompra) {
                                				result = false;
                            				}
                                					// IdProveedor is guarded against null in GetHashCode
                                					// but compared here with a bare !=. Under the
                                					// declared type's own operator, null on both notes
                                					// still matches, and null on only one differs.
                                					if (Object1.IdProveedor != Object2.IdProveedor) {
                                				result = false;
                            				}
                                				// Nothing is trimmed or normalised before the
                                				// comparison. IdAlbaranDelProveedor values that
                                				// differ only in case or in surrounding whitespace
                                				// count as different when they are strings.
                                				if (Object1.IdAlbaranDelProveedor != null && Object2.IdAlbaranDelProveedor != null) {
                                if (Object1.IdAlbaranDelProveedor != Object2.IdAlbaranDelProveedor) {
                                result = false;
                                }
                                } else if (Object1.IdAlbaranDelProveedor == null ^ Object2.IdAlbaranDelProveedor == null) {
                                result = false;
                                }
                                					// NumLineas is taken as stored, and no collection of
                                					// lines is counted here. Two notes with equal counts
                                					// match on this field even though no line contents
                                					// are compared anywhere in this method.
                                					if (Object1.NumLineas != Object2.NumLineas) {
                                				result = false;
                            				}
                                				if (Object1.ObservacionesAlbaran != null && Object2.ObservacionesAlbaran != null) {
                                if (Object1.ObservacionesAlbaran != Object2.ObservacionesAlbaran) {
                                result = false;
                                }
                                } else if (Object1.ObservacionesAlbaran == null ^ Object2.ObservacionesAlbaran == null) {
                                // One note carrying ObservacionesAlbaran and the other carrying
                                // none is a mismatch, whatever the text holds. Free text gets no
                                // special treatment beyond the rule for every reference field.
                                result = false;
                                }
                                					// Amounts are compared exactly with !=. No tolerance
                                					// or rounding is applied, so values that differ by
                                					// any amount, however small, make the notes unequal.
                                					if (Object1.BaseImponible != Object2.BaseImponible) {
                                				// Example: BaseImponible 100.00 against 100.01
                                				// clears result here. The amounts are not recomputed
                                				// from each other. A note whose base changed while
                                				// its ImporteTotal stayed the same still fails on
                                				// this field alone.
                                				result = false;
                            				}
                                					if (Object1.ImporteTotal != Object2.ImporteTotal) {
                                				// ImporteTotal is compared on its own and is not
                                				// checked to equal BaseImponible plus ImporteIVA.
                                				// Two notes match only if every stored amount
                                				// matches, whatever those amounts add up to.
                                				result = false;
                            				}
                                					if (Object1.ImporteIVA != Object2.ImporteIVA) {
                                				result = false;
                            				}
                                					if (Object1.ImporteDtoProntoPago != Object2.ImporteDtoProntoPago) {
                                				// ImporteDtoProntoPago and the DtoProntoPago check
                                				// below are separate. The same discount amount with
                                				// a different rate still makes the notes unequal,
                                				// and so does the reverse.
                                				result = false;
                            				}
                                					if (Object1.IdMoneda != Object2.IdMoneda) {
                                				// IdMoneda is compared with a bare != here, while
                                				// GetHashCode guards it against null. A change of
                                				// currency alone makes the notes differ, even when
                                				// every amount and FactorCambioDivisas match.
                                				result = false;
                            				}
                                					// The tax treatment and prompt-payment discount
                                					// settings are part of equality, so notes with the
                                					// same totals but different tax or discount settings
                                					// are unequal.
                                					if (Object1.TratamientoIVA != Object2.TratamientoIVA) {
                                				result = false;
                            				}
                                					if (Object1.DtoProntoPago != Object2.DtoProntoPago) {
                                				result = false;
                            				}
                                				if (Object1.Direccion != null && Object2.Direccion != null) {
                                // Each address field has a block of its own, so Direccion,
                                // CodigoPostal, Provincia, Municipio and IdPais must all match. No
                                // combined address is built or compared.
                                if (Object1.Direccion != Object2.Direccion) {
                                result = false;
                                }
                                } else if (Object1.Direccion == null ^ Object2.Direccion == null) {
                                result = false;
                                }
                                				if (Object1.CodigoPostal != null && Object2.CodigoPostal != null) {
                                // If CodigoPostal is a string, "08001" and "8001" differ, because
                                // no numeric parsing or padding happens before the comparison.
                                if (Object1.CodigoPostal != Object2.CodigoPostal) {
                                result = false;
                                }
                                } else if (Object1.CodigoPostal == null ^ Object2.CodigoPostal == null) {
                                result = false;
                                }
                                				if (Object1.Provincia != null && Object2.Provincia != null) {
                                if (Object1.Provincia != Object2.Provincia) {
                                result = false;
                                }
                                } else if (Object1.Provincia == null ^ Object2.Provincia == null) {
                                result = false;
                                }
                                				if (Object1.Municipio != null && Object2.Municipio != null) {
                                if (Object1.Municipio != Object2.Municipio) {
                                result = false;
                                }
                                } else if (Object1.Municipio == null ^ Object2.Municipio == null) {
                                result = false;
                                }
                                				if (Object1.IdPais != null && Object2.IdPais != null) {
                                // IdPais is compared apart from IdPaisEnvio, IdPaisProcedencia and
                                // IdPaisProcedencia2 further down. Equal values in one of these
                                // fields never stand in for another.
                                if (Object1.IdPais != Object2.IdPais) {
                                result = false;
                                }
                                } else if (Object1.IdPais == null ^ Object2.IdPais == null) {
                                result = false;
                                }
                                				if (Object1.IdFormaPago != null && Object2.IdFormaPago != null) {
                                if (Object1.IdFormaPago != Object2.IdFormaPago) {
                                result = false;
                                }
                                } else if (Object1.IdFormaPago == null ^ Object2.IdFormaPago == null) {
                                result = false;
                                }
                                				// FormaPago is checked as well as IdFormaPago. Two
                                				// notes that share IdFormaPago but hold different
                                				// FormaPago values are unequal, because neither
                                				// field is derived from the other here.
                                				if (Object1.FormaPago != null && Object2.FormaPago != null) {
                                if (Object1.FormaPago != Object2.FormaPago) {
                                result = false;
                                }
                                } else if (Object1.FormaPago == null ^ Object2.FormaPago == null) {
                                result = false;
                                }
                                				if (Object1.NumeroPagos.HasValue && Object2.NumeroPagos.HasValue) {
                                // Example: NumeroPagos 3 against 3 leaves result alone, and 3
                                // against 4 clears it here. A value of 3 against null is caught by
                                // the else branch below instead.
                                if (Object1.NumeroPagos != Object2.NumeroPagos) {
                                result = false;
                                }
                                } else if (Object1.NumeroPagos.HasValue ^ Object2.NumeroPagos.HasValue) {
                                result = false;
                                }
                                				if (Object1.DiasPrimerPago.HasValue && Object2.DiasPrimerPago.HasValue) {
                                // DiasPrimerPago and DiasSiguientesPagos are compared as separate
                                // values. For example, 30 and 60 against 60 and 30 fails on both
                                // fields, even though the same two numbers appear on each note.
                                if (Object1.DiasPrimerPago != Object2.DiasPrimerPago) {
                                result = false;
                                }
                                } else if (Object1.DiasPrimerPago.HasValue ^ Object2.DiasPrimerPago.HasValue) {
                                result = false;
                                }
                                				if (Object1.DiasSiguientesPagos.HasValue && Object2.DiasSiguientesPagos.HasValue) {
                                if (Object1.DiasSiguientesPagos != Object2.DiasSiguientesPagos) {
                                result = false;
                                }
                                } else if (Object1.DiasSiguientesPagos.HasValue ^ Object2.DiasSiguientesPagos.HasValue) {
                                result = false;
                                }
                                				if (Object1.DiaPago1.HasValue && Object2.DiaPago1.HasValue) {
                                // DiaPago1 and DiaPago2 are compared position by position, not as
                                // a set. 5 and 20 against 20 and 5 counts as two mismatches.
                                if (Object1.DiaPago1 != Object2.DiaPago1) {
                                result = false;
                                }
                                } else if (Object1.DiaPago1.HasValue ^ Object2.DiaPago1.HasValue) {
                                result = false;
                                }
                                				if (Object1.DiaPago2.HasValue && Object2.DiaPago2.HasValue) {
                                if (Object1.DiaPago2 != Object2.DiaPago2) {
                                result = false;
                                }
                                } else if (Object1.DiaPago2.HasValue ^ Object2.DiaPago2.HasValue) {
                                result = false;
                                }
                                				if (Object1.InicioNoPago.HasValue && Object2.InicioNoPago.HasValue) {
                                // InicioNoPago and FinNoPago are each compared on their own. No
                                // overlap or ordering between them is checked here, so only
                                // identical bounds match.
                                if (Object1.InicioNoPago != Object2.InicioNoPago) {
                                result = false;
                                }
                                } else if (Object1.InicioNoPago.HasValue ^ Object2.InicioNoPago.HasValue) {
                                result = false;
                                }
                                				if (Object1.FinNoPago.HasValue && Object2.FinNoPago.HasValue) {
                                if (Object1.FinNoPago != Object2.FinNoPago) {
                                result = false;
                                }
                                } else if (Object1.FinNoPago.HasValue ^ Object2.FinNoPago.HasValue) {
                                result = false;
                                }
                                				if (Object1.TipoPortes != null && Object2.TipoPortes != null) {
                                // TipoPortes follows the reference rule. A value on one note and
                                // null on the other differs, even if code elsewhere treats a
                                // missing value as a default.
                                if (Object1.TipoPortes != Object2.TipoPortes) {
                                result = false;
                                }
                                } else if (Object1.TipoPortes == null ^ Object2.TipoPortes == null) {
                                result = false;
                                }
                                				if (Object1.IdIncoterm != null && Object2.IdIncoterm != null) {
                                // IdIncoterm and MunicipioIncoterm are independent checks.
                                // Matching IdIncoterm values with different MunicipioIncoterm
                                // values still clear result.
                                if (Object1.IdIncoterm != Object2.IdIncoterm) {
                                result = false;
                                }
                                } else if (Object1.IdIncoterm == null ^ Object2.IdIncoterm == null) {
                                result = false;
                                }
                                				if (Object1.MunicipioIncoterm != null && Object2.MunicipioIncoterm != null) {
                                if (Object1.MunicipioIncoterm != Object2.MunicipioIncoterm) {
                                result = false;
                                }
                                } else if (Object1.MunicipioIncoterm == null ^ Object2.MunicipioIncoterm == null) {
                                result = false;
                                }
                                					// This flag is compared with a bare != and needs no
                                					// null branch, unlike the surrounding reference
                                					// fields.
                                					if (Object1.VencimientoNatural != Object2.VencimientoNatural) {
                                				// VencimientoNatural is also hashed directly in
                                				// GetHashCode, without ToString. A change to it
                                				// alters both the equality result and that field's
                                				// share of the hash.
                                				result = false;
                            				}
                                				if (Object1.ObservacionesFactura != null && Object2.ObservacionesFactura != null) {
                                if (Object1.ObservacionesFactura != Object2.ObservacionesFactura) {
                                result = false;
                                }
                                } else if (Object1.ObservacionesFactura == null ^ Object2.ObservacionesFactura == null) {
                                result = false;
                                }
                                				if (Object1.IdTransportista != null && Object2.IdTransportista != null) {
                                // IdTransportista is checked here and the Transportista value near
                                // the end, independently. Both must agree for the notes to match.
                                if (Object1.IdTransportista != Object2.IdTransportista) {
                                result = false;
                                }
                                } else if (Object1.IdTransportista == null ^ Object2.IdTransportista == null) {
                                result = false;
                                }
                                					// ImporteTransporte is checked separately from
                                					// GastosTransporte further down. Neither is derived
                                					// from the other here, so a difference in either one
                                					// is enough.
                                					if (Object1.ImporteTransporte != Object2.ImporteTransporte) {
                                				result = false;
                            				}
                                				if (Object1.IdBanco != null && Object2.IdBanco != null) {
                                // IdBanco and IdOficinaBanco are compared one at a time. Matching
                                // bank identifiers don't excuse a differing office, and the
                                // reverse also holds.
                                if (Object1.IdBanco != Object2.IdBanco) {
                                result = false;
                                }
                                } else if (Object1.IdBanco == null ^ Object2.IdBanco == null) {
                                result = false;
                                }
                                				if (Object1.IdOficinaBanco != null && Object2.IdOficinaBanco != null) {
                                if (Object1.IdOficinaBanco != Object2.IdOficinaBanco) {
                                result = false;
                                }
                                } else if (Object1.IdOficinaBanco == null ^ Object2.IdOficinaBanco == null) {
                                result = false;
                                }
                                				if (Object1.DC != null && Object2.DC != null) {
                                if (Object1.DC != Object2.DC) {
                                result = false;
                                }
                                } else if (Object1.DC == null ^ Object2.DC == null) {
                                result = false;
                                }
                                				if (Object1.CCC != null && Object2.CCC != null) {
                                if (Object1.CCC != Object2.CCC) {
                                result = false;
                                }
                                } else if (Object1.CCC == null ^ Object2.CCC == null) {
                                result = false;
                                }
                                				// DC, CCC and IBAN are compared as separate fields,
                                				// and no formatting is removed first. As text, the
                                				// same account written with and without spaces in
                                				// IBAN counts as different.
                                				if (Object1.IBAN != null && Object2.IBAN != null) {
                                if (Object1.IBAN != Object2.IBAN) {
                                result = false;
                                }
                                } else if (Object1.IBAN == null ^ Object2.IBAN == null) {
                                result = false;
                                }
                                				if (Object1.TipoExpedicion != null && Object2.TipoExpedicion != null) {
                                if (Object1.TipoExpedicion != Object2.TipoExpedicion) {
                                result = false;
                                }
                                } else if (Object1.TipoExpedicion == null ^ Object2.TipoExpedicion == null) {
                                result = false;
                                }
                                				// FechaHoraDescarga present on one note only is a
                                				// mismatch. In GetHashCode a present value
                                				// contributes the hash of its ToString text. That
                                				// text is the same for equal values under one
                                				// culture but may change if the current culture
                                				// changes between calls.
                                				if (Object1.FechaHoraDescarga.HasValue && Object2.FechaHoraDescarga.HasValue) {
                                if (Object1.FechaHoraDescarga != Object2.FechaHoraDescarga) {
                                result = false;
                                }
                                } else if (Object1.FechaHoraDescarga.HasValue ^ Object2.FechaHoraDescarga.HasValue) {
                                result = false;
                                }
                                				if (Object1.ObservacionesExpedicion != null && Object2.ObservacionesExpedicion != null) {
                                if (Object1.ObservacionesExpedicion != Object2.ObservacionesExpedicion) {
                                result = false;
                                }
                                } else if (Object1.ObservacionesExpedicion == null ^ Object2.ObservacionesExpedicion == null) {
                                result = false;
                                }
                                				if (Object1.MatriculaVehiculo != null && Object2.MatriculaVehiculo != null) {
                                if (Object1.MatriculaVehiculo != Object2.MatriculaVehiculo) {
                                result = false;
                                }
                                } else if (Object1.MatriculaVehiculo == null ^ Object2.MatriculaVehiculo == null) {
                                result = false;
                                }
                                				if (Object1.HoraLlegadaVehiculo.HasValue && Object2.HoraLlegadaVehiculo.HasValue) {
                                // HoraLlegadaVehiculo and HoraSalidaVehiculo are compared
                                // independently. No order between the two times is checked.
                                if (Object1.HoraLlegadaVehiculo != Object2.HoraLlegadaVehiculo) {
                                result = false;
                                }
                                } else if (Object1.HoraLlegadaVehiculo.HasValue ^ Object2.HoraLlegadaVehiculo.HasValue) {
                                result = false;
                                }
                                				if (Object1.HoraSalidaVehiculo.HasValue && Object2.HoraSalidaVehiculo.HasValue) {
                                if (Object1.HoraSalidaVehiculo != Object2.HoraSalidaVehiculo) {
                                result = false;
                                }
                                } else if (Object1.HoraSalidaVehiculo.HasValue ^ Object2.HoraSalidaVehiculo.HasValue) {
                                result = false;
                                }
                                					// The exchange factor and the flag that keeps it are
                                					// both compared. Two notes in the same currency with
                                					// different factors therefore differ even when the
                                					// amounts in that currency match.
                                					if (Object1.FactorCambioDivisas != Object2.FactorCambioDivisas) {
                                				// Example: FactorCambioDivisas 1.10 against 1.12
                                				// clears result even when ImporteTotal is identical
                                				// on both notes.
                                				result = false;
                            				}
                                					if (Object1.MantenerCambioDivisa != Object2.MantenerCambioDivisa) {
                                				// MantenerCambioDivisa is hashed directly in
                                				// GetHashCode. Flipping it alone makes an otherwise
                                				// identical copy unequal.
                                				result = false;
                            				}
                                				if (Object1.DireccionEnvio != null && Object2.DireccionEnvio != null) {
                                // The Envio fields are compared apart from Direccion and its
                                // siblings. Each group only has to match its own counterpart on
                                // the other note, and no group is required to equal another group.
                                if (Object1.DireccionEnvio != Object2.DireccionEnvio) {
                                result = false;
                                }
                                } else if (Object1.DireccionEnvio == null ^ Object2.DireccionEnvio == null) {
                                result = false;
                                }
                                				if (Object1.CodigoPostalEnvio != null && Object2.CodigoPostalEnvio != null) {
                                if (Object1.CodigoPostalEnvio != Object2.CodigoPostalEnvio) {
                                result = false;
                                }
                                } else if (Object1.CodigoPostalEnvio == null ^ Object2.CodigoPostalEnvio == null) {
                                result = false;
                                }
                                				if (Object1.ProvinciaEnvio != null && Object2.ProvinciaEnvio != null) {
                                if (Object1.ProvinciaEnvio != Object2.ProvinciaEnvio) {
                                result = false;
                                }
                                } else if (Object1.ProvinciaEnvio == null ^ Object2.ProvinciaEnvio == null) {
                                result = false;
                                }
                                				if (Object1.MunicipioEnvio != null && Object2.MunicipioEnvio != null) {
                                if (Object1.MunicipioEnvio != Object2.MunicipioEnvio) {
                                result = false;
                                }
                                } else if (Object1.MunicipioEnvio == null ^ Object2.MunicipioEnvio == null) {
                                result = false;
                                }
                                				if (Object1.IdPaisEnvio != null && Object2.IdPaisEnvio != null) {
                                if (Object1.IdPaisEnvio != Object2.IdPaisEnvio) {
                                result = false;
                                }
                                } else if (Object1.IdPaisEnvio == null ^ Object2.IdPaisEnvio == null) {
                                result = false;
                                }
                                				// IdCheckList follows the nullable rule. No value
                                				// against no value matches, and a value against no
                                				// value differs.
                                				if (Object1.IdCheckList.HasValue && Object2.IdCheckList.HasValue) {
                                if (Object1.IdCheckList != Object2.IdCheckList) {
                                result = false;
                                }
                                } else if (Object1.IdCheckList.HasValue ^ Object2.IdCheckList.HasValue) {
                                result = false;
                                }
                                				// IdDomicilioEnvio is checked alongside the Envio
                                				// text fields. Matching ids with different text
                                				// still differ, and so does matching text with
                                				// different ids.
                                				if (Object1.IdDomicilioEnvio.HasValue && Object2.IdDomicilioEnvio.HasValue) {
                                if (Object1.IdDomicilioEnvio != Object2.IdDomicilioEnvio) {
                                result = false;
                                }
                                } else if (Object1.IdDomicilioEnvio.HasValue ^ Object2.IdDomicilioEnvio.HasValue) {
                                result = false;
                                }
                                				if (Object1.IdResponsableDescarga != null && Object2.IdResponsableDescarga != null) {
                                // IdResponsableDescarga follows the reference rule. Null on both
                                // notes matches, and null on one of them clears result.
                                if (Object1.IdResponsableDescarga != Object2.IdResponsableDescarga) {
                                result = false;
                                }
                                } else if (Object1.IdResponsableDescarga == null ^ Object2.IdResponsableDescarga == null) {
                                result = false;
                                }
                                					// The purchase discount fields are compared
                                					// directly, just like the other amounts.
                                					if (Object1.DtoCompras != Object2.DtoCompras) {
                                				// Example: the same DtoCompras with
                                				// ImporteDtoCompras 10 against 12 passes this check
                                				// and the next, then clears result at the third.
                                				result = false;
                            				}
                                					if (Object1.ImporteDtoComprasLinea != Object2.ImporteDtoComprasLinea) {
                                				result = false;
                            				}
                                					if (Object1.ImporteDtoCompras != Object2.ImporteDtoCompras) {
                                				result = false;
                            				}
                                				if (Object1.IdDepartamento != null && Object2.IdDepartamento != null) {
                                // IdDepartamento, IdUsuarioSolicita and IdProyecto each have their
                                // own block. A difference in any one of them is enough to make the
                                // notes unequal.
                                if (Object1.IdDepartamento != Object2.IdDepartamento) {
                                result = false;
                                }
                                } else if (Object1.IdDepartamento == null ^ Object2.IdDepartamento == null) {
                                result = false;
                                }
                                				if (Object1.IdUsuarioSolicita != null && Object2.IdUsuarioSolicita != null) {
                                if (Object1.IdUsuarioSolicita != Object2.IdUsuarioSolicita) {
                                result = false;
                                }
                                } else if (Object1.IdUsuarioSolicita == null ^ Object2.IdUsuarioSolicita == null) {
                                result = false;
                                }
                                				if (Object1.IdProyecto != null && Object2.IdProyecto != null) {
                                if (Object1.IdProyecto != Object2.IdProyecto) {
                                result = false;
                                }
                                } else if (Object1.IdProyecto == null ^ Object2.IdProyecto == null) {
                                result = false;
                                }
                                					// The lock state takes part in equality, so locking
                                					// or unlocking a note makes it differ from an
                                					// otherwise identical copy.
                                					if (Object1.Bloqueado != Object2.Bloqueado) {
                                				// Bloqueado is hashed directly in GetHashCode too,
                                				// so toggling it changes that field's share of the
                                				// hash. A note stored in a hashed collection before
                                				// the toggle may no longer be found under its old
                                				// hash afterwards.
                                				result = false;
                            				}
                                				if (Object1.IdSysContrato.HasValue && Object2.IdSysContrato.HasValue) {
                                // IdSysContrato is checked in addition to EjercicioContrato and
                                // IdContrato earlier. All three must agree, and none is derived
                                // from another here.
                                if (Object1.IdSysContrato != Object2.IdSysContrato) {
                                result = false;
                                }
                                } else if (Object1.IdSysContrato.HasValue ^ Object2.IdSysContrato.HasValue) {
                                result = false;
                                }
                                				if (Object1.IdSysPedido.HasValue && Object2.IdSysPedido.HasValue) {
                                if (Object1.IdSysPedido != Object2.IdSysPedido) {
                                result = false;
                                }
                                } else if (Object1.IdSysPedido.HasValue ^ Object2.IdSysPedido.HasValue) {
                                result = false;
                                }
                                				if (Object1.IdSysFactura.HasValue && Object2.IdSysFactura.HasValue) {
                                // IdSysFactura set on one note and missing on the other differs,
                                // even when EjercicioFactura and IdFactura already matched above.
                                if (Object1.IdSysFactura != Object2.IdSysFactura) {
                                result = false;
                                }
                                } else if (Object1.IdSysFactura.HasValue ^ Object2.IdSysFactura.HasValue) {
                                result = false;
                                }
                                				if (Object1.IdRepresentante != null && Object2.IdRepresentante != null) {
                                if (Object1.IdRepresentante != Object2.IdRepresentante) {
                                result = false;
                                }
                                } else if (Object1.IdRepresentante == null ^ Object2.IdRepresentante == null) {
                                result = false;
                                }
                                					// TipoComision, ImporteComision and FactorComision
                                					// are plain checks, and IdMonedaComision further
                                					// down uses the reference rule. Each one can clear
                                					// result on its own.
                                					if (Object1.TipoComision != Object2.TipoComision) {
                                				result = false;
                            				}
                                					if (Object1.ImporteComision != Object2.ImporteComision) {
                                				result = false;
                            				}
                                					if (Object1.FactorComision != Object2.FactorComision) {
                                				result = false;
                            				}
                                				if (Object1.IdSysImportacion.HasValue && Object2.IdSysImportacion.HasValue) {
                                // IdSysImportacion and the IdIncidencia block below follow the
                                // nullable rule. A value of null never matches a set value.
                                if (Object1.IdSysImportacion != Object2.IdSysImportacion) {
                                result = false;
                                }
                                } else if (Object1.IdSysImportacion.HasValue ^ Object2.IdSysImportacion.HasValue) {
                                result = false;
                                }
                                				if (Object1.IdIncidencia.HasValue && Object2.IdIncidencia.HasValue) {
                                if (Object1.IdIncidencia != Object2.IdIncidencia) {
                                result = false;
                                }
                                } else if (Object1.IdIncidencia.HasValue ^ Object2.IdIncidencia.HasValue) {
                                result = false;
                                }
                                					// The euro-converted totals are compared
                                					// independently of the original-currency totals. A
                                					// note whose conversion was recalculated differs
                                					// even if its amounts in the original currency are
                                					// unchanged.
                                					if (Object1.BaseImponibleEuro != Object2.BaseImponibleEuro) {
                                				// Example: BaseImponible equal on both notes with
                                				// BaseImponibleEuro 90.00 against 90.50 still clears
                                				// result here.
                                				result = false;
                            				}
                                					if (Object1.ImporteTotalEuro != Object2.ImporteTotalEuro) {
                                				result = false;
                            				}
                                					if (Object1.ImporteIVAEuro != Object2.ImporteIVAEuro) {
                                				result = false;
                            				}
                                				if (Object1.MuelleDescarga != null && Object2.MuelleDescarga != null) {
                                // MuelleDescarga follows the reference rule, with no trimming or
                                // case folding before the comparison.
                                if (Object1.MuelleDescarga != Object2.MuelleDescarga) {
                                result = false;
                                }
                                } else if (Object1.MuelleDescarga == null ^ Object2.MuelleDescarga == null) {
                                result = false;
                                }
                                					// Each cost and percentage is compared on its own.
                                					// No sum or derived total is checked, so any single
                                					// differing component makes the notes unequal.
                                					if (Object1.GastosTransporte != Object2.GastosTransporte) {
                                				result = false;
                            				}
                                					if (Object1.GastosSeguros != Object2.GastosSeguros) {
                                				result = false;
                            				}
                                					if (Object1.GastosFletes != Object2.GastosFletes) {
                                				result = false;
                            				}
                                					if (Object1.PorcentajeGastosSeguros != Object2.PorcentajeGastosSeguros) {
                                				// PorcentajeGastosSeguros is compared as well as
                                				// GastosSeguros. The amount is not checked against
                                				// the percentage, so equal amounts with different
                                				// percentages differ.
                                				result = false;
                            				}
                                					if (Object1.GastosAranceles != Object2.GastosAranceles) {
                                				result = false;
                            				}
                                					if (Object1.PorcentajeGastosAranceles != Object2.PorcentajeGastosAranceles) {
                                				result = false;
                            				}
                                					if (Object1.SujetoAranceles != Object2.SujetoAranceles) {
                                				// SujetoAranceles is compared apart from
                                				// GastosAranceles and PorcentajeGastosAranceles.
                                				// Equal amounts don't hide a difference in this
                                				// value.
                                				result = false;
                            				}
                                				if (Object1.IdPaisProcedencia != null && Object2.IdPaisProcedencia != null) {
                                // IdPaisProcedencia here and IdPaisProcedencia2 further down are
                                // separate fields. Each must match its own counterpart, and a
                                // value in one is never compared with the other.
                                if (Object1.IdPaisProcedencia != Object2.IdPaisProcedencia) {
                                result = false;
                                }
                                } else if (Object1.IdPaisProcedencia == null ^ Object2.IdPaisProcedencia == null) {
                                result = false;
                                }
                                				if (Object1.IdTipoTratamiento.HasValue && Object2.IdTipoTratamiento.HasValue) {
                                // IdTipoTratamiento uses the nullable rule, while TratamientoIVA
                                // earlier uses a bare !=. Both take part in the result.
                                if (Object1.IdTipoTratamiento != Object2.IdTipoTratamiento) {
                                result = false;
                                }
                                } else if (Object1.IdTipoTratamiento.HasValue ^ Object2.IdTipoTratamiento.HasValue) {
                                result = false;
                                }
                                				if (Object1.IdMonedaComision != null && Object2.IdMonedaComision != null) {
                                if (Object1.IdMonedaComision != Object2.IdMonedaComision) {
                                result = false;
                                }
                                } else if (Object1.IdMonedaComision == null ^ Object2.IdMonedaComision == null) {
                                result = false;
                                }
                                				if (Object1.IdTipoTransaccion.HasValue && Object2.IdTipoTransaccion.HasValue) {
                                if (Object1.IdTipoTransaccion != Object2.IdTipoTransaccion) {
                                result = false;
                                }
                                } else if (Object1.IdTipoTransaccion.HasValue ^ Object2.IdTipoTransaccion.HasValue) {
                                result = false;
                                }
                                					if (Object1.SujetoRPAImport != Object2.SujetoRPAImport) {
                                				result = false;
                            				}
                                					if (Object1.SeguroTransporte != Object2.SeguroTransporte) {
                                				result = false;
                            				}
                                				if (Object1.IdSysAlbaranTransporte.HasValue && Object2.IdSysAlbaranTransporte.HasValue) {
                                // IdSysAlbaranTransporte is compared only as a stored value. No
                                // other note is loaded or compared through it.
                                if (Object1.IdSysAlbaranTransporte != Object2.IdSysAlbaranTransporte) {
                                result = false;
                                }
                                } else if (Object1.IdSysAlbaranTransporte.HasValue ^ Object2.IdSysAlbaranTransporte.HasValue) {
                                result = false;
                                }
                                				if (Object1.IdPlan.HasValue && Object2.IdPlan.HasValue) {
                                // IdPlan and IdTarifa below are independent nullable checks. Null
                                // on both notes matches, and null on only one of them differs.
                                if (Object1.IdPlan != Object2.IdPlan) {
                                result = false;
                                }
                                } else if (Object1.IdPlan.HasValue ^ Object2.IdPlan.HasValue) {
                                result = false;
                                }
                                				if (Object1.IdTarifa.HasValue && Object2.IdTarifa.HasValue) {
                                if (Object1.IdTarifa != Object2.IdTarifa) {
                                result = false;
                                }
                                } else if (Object1.IdTarifa.HasValue ^ Object2.IdTarifa.HasValue) {
                                result = false;
                                }
                                					if (Object1.BaseRetencion != Object2.BaseRetencion) {
                                				// BaseRetencion and BaseRetencionEuro are plain
                                				// checks, while ImporteRetencion and
                                				// ImporteRetencionEuro near the end use the nullable
                                				// rule. Only the latter two can differ through one
                                				// side being null.
                                				result = false;
                            				}
                                					if (Object1.BaseRetencionEuro != Object2.BaseRetencionEuro) {
                                				result = false;
                            				}
                                					// The series is compared as a plain field, next to
                                					// the other identifiers.
                                					if (Object1.IdSerieAlbaranCompra != Object2.IdSerieAlbaranCompra) {
                                				// IdSerieAlbaranCompra is guarded against null in
                                				// GetHashCode but compared here with a bare !=. Null
                                				// on both notes gives matching hashes and a match
                                				// here.
                                				result = false;
                            				}
                                					// The stamp is part of equality. Two copies of the
                                					// same note that differ only in this value are
                                					// reported as different.
                                					if (Object1.IdSysStamp != Object2.IdSysStamp) {
                                				// IdSysStamp is the only property that GetHashCode
                                				// hashes through its own GetHashCode when set,
                                				// rather than through ToString or directly as a
                                				// value. Consistency for this field rests on that
                                				// type's != agreeing with its GetHashCode.
                                				result = false;
                            				}
                                				if (Object1.Conductor != null && Object2.Conductor != null) {
                                // Conductor is compared here, and IdSysConductor is compared
                                // further down. Matching driver text with differing ids still
                                // makes the notes unequal.
                                if (Object1.Conductor != Object2.Conductor) {
                                result = false;
                                }
                                } else if (Object1.Conductor == null ^ Object2.Conductor == null) {
                                result = false;
                                }
                                				// The link to the original invoice is compared under
                                				// the same nullable rule: two notes with no original
                                				// invoice match each other.
                                				if (Object1.IdSysFacturaOriginal.HasValue && Object2.IdSysFacturaOriginal.HasValue) {
                                if (Object1.IdSysFacturaOriginal != Object2.IdSysFacturaOriginal) {
                                result = false;
                                }
                                } else if (Object1.IdSysFacturaOriginal.HasValue ^ Object2.IdSysFacturaOriginal.HasValue) {
                                result = false;
                                }
                                					if (Object1.TipoRectificativa != Object2.TipoRectificativa) {
                                				// TipoRectificativa is a plain check next to
                                				// IdSysFacturaOriginal. Notes that agree on the
                                				// original invoice but differ in this value are
                                				// unequal.
                                				result = false;
                            				}
                                				if (Object1.IdDomicilioProcedencia.HasValue && Object2.IdDomicilioProcedencia.HasValue) {
                                // IdDomicilioProcedencia and the Procedencia text fields after it
                                // are compared independently. A matching id does not excuse
                                // differing address text.
                                if (Object1.IdDomicilioProcedencia != Object2.IdDomicilioProcedencia) {
                                result = false;
                                }
                                } else if (Object1.IdDomicilioProcedencia.HasValue ^ Object2.IdDomicilioProcedencia.HasValue) {
                                result = false;
                                }
                                				if (Object1.DireccionProcedencia != null && Object2.DireccionProcedencia != null) {
                                if (Object1.DireccionProcedencia != Object2.DireccionProcedencia) {
                                result = false;
                                }
                                } else if (Object1.DireccionProcedencia == null ^ Object2.DireccionProcedencia == null) {
                                result = false;
                                }
                                				if (Object1.CodigoPostalProcedencia != null && Object2.CodigoPostalProcedencia != null) {
                                if (Object1.CodigoPostalProcedencia != Object2.CodigoPostalProcedencia) {
                                result = false;
                                }
                                } else if (Object1.CodigoPostalProcedencia == null ^ Object2.CodigoPostalProcedencia == null) {
                                result = false;
                                }
                                				if (Object1.ProvinciaProcedencia != null && Object2.ProvinciaProcedencia != null) {
                                if (Object1.ProvinciaProcedencia != Object2.ProvinciaProcedencia) {
                                result = false;
                                }
                                } else if (Object1.ProvinciaProcedencia == null ^ Object2.ProvinciaProcedencia == null) {
                                result = false;
                                }
                                				if (Object1.MunicipioProcedencia != null && Object2.MunicipioProcedencia != null) {
                                if (Object1.MunicipioProcedencia != Object2.MunicipioProcedencia) {
                                result = false;
                                }
                                } else if (Object1.MunicipioProcedencia == null ^ Object2.MunicipioProcedencia == null) {
                                result = false;
                                }
                                				if (Object1.IdPaisProcedencia2 != null && Object2.IdPaisProcedencia2 != null) {
                                if (Object1.IdPaisProcedencia2 != Object2.IdPaisProcedencia2) {
                                result = false;
                                }
                                } else if (Object1.IdPaisProcedencia2 == null ^ Object2.IdPaisProcedencia2 == null) {
                                result = false;
                                }
                                					if (Object1.GastosVarios != Object2.GastosVarios) {
                                				// GastosVarios is compared exactly, like the other
                                				// costs. It is not added into any other total before
                                				// the comparison.
                                				result = false;
                            				}
                                				if (Object1.CodigoPrecintoContainer != null && Object2.CodigoPrecintoContainer != null) {
                                // CodigoPrecintoContainer follows the reference rule. As text, a
                                // difference in case or spacing clears result.
                                if (Object1.CodigoPrecintoContainer != Object2.CodigoPrecintoContainer) {
                                result = false;
                                }
                                } else if (Object1.CodigoPrecintoContainer == null ^ Object2.CodigoPrecintoContainer == null) {
                                result = false;
                                }
                                				if (Object1.Procedencia != null && Object2.Procedencia != null) {
                                // Procedencia is compared as its own field, apart from the other
                                // Procedencia fields.
                                if (Object1.Procedencia != Object2.Procedencia) {
                                result = false;
                                }
                                } else if (Object1.Procedencia == null ^ Object2.Procedencia == null) {
                                result = false;
                                }
                                				if (Object1.IdSysConductor.HasValue && Object2.IdSysConductor.HasValue) {
                                if (Object1.IdSysConductor != Object2.IdSysConductor) {
                                result = false;
                                }
                                } else if (Object1.IdSysConductor.HasValue ^ Object2.IdSysConductor.HasValue) {
                                result = false;
                                }
                                				if (Object1.MatriculaRemolque != null && Object2.MatriculaRemolque != null) {
                                // MatriculaRemolque is compared apart from MatriculaVehiculo.
                                // Swapping the two values between the fields makes both checks
                                // fail.
                                if (Object1.MatriculaRemolque != Object2.MatriculaRemolque) {
                                result = false;
                                }
                                } else if (Object1.MatriculaRemolque == null ^ Object2.MatriculaRemolque == null) {
                                result = false;
                                }
                                				if (Object1.CIFDNI != null && Object2.CIFDNI != null) {
                                // CIFDNI is compared as stored. Separators and case are not
                                // normalised first.
                                if (Object1.CIFDNI != Object2.CIFDNI) {
                                result = false;
                                }
                                } else if (Object1.CIFDNI == null ^ Object2.CIFDNI == null) {
                                result = false;
                                }
                                				if (Object1.Transportista != null && Object2.Transportista != null) {
                                // Transportista is checked independently of IdTransportista, so a
                                // change to either one alone is enough to make the notes differ.
                                if (Object1.Transportista != Object2.Transportista) {
                                result = false;
                                }
                                } else if (Object1.Transportista == null ^ Object2.Transportista == null) {
                                result = false;
                                }
                                				// The remaining nullable fields follow the same
                                				// three-way rule as the first nullable field, with
                                				// empty against empty counting as equal.
                                				if (Object1.ValidarCentroProductivo.HasValue && Object2.ValidarCentroProductivo.HasValue) {
                                // ValidarCentroProductivo is nullable, so an unset value is
                                // distinct from every set one. Null against any value differs, and
                                // null against null matches.
                                if (Object1.ValidarCentroProductivo != Object2.ValidarCentroProductivo) {
                                result = false;
                                }
                                } else if (Object1.ValidarCentroProductivo.HasValue ^ Object2.ValidarCentroProductivo.HasValue) {
                                result = false;
                                }
                                				if (Object1.ImporteRetencion.HasValue && Object2.ImporteRetencion.HasValue) {
                                // Example: ImporteRetencion 0 against null differs through the
                                // else branch. A note with an explicit zero retention does not
                                // match one that has none.
                                if (Object1.ImporteRetencion != Object2.ImporteRetencion) {
                                result = false;
                                }
                                } else if (Object1.ImporteRetencion.HasValue ^ Object2.ImporteRetencion.HasValue) {
                                result = false;
                                }
                                				if (Object1.ImporteRetencionEuro.HasValue && Object2.ImporteRetencionEuro.HasValue) {
                                if (Object1.ImporteRetencionEuro != Object2.ImporteRetencionEuro) {
                                result = false;
                                }
                                } else if (Object1.ImporteRetencionEuro.HasValue ^ Object2.ImporteRetencionEuro.HasValue) {
                                result = false;
                                }
                                				if (Object1.IdSysCentroProductivo.HasValue && Object2.IdSysCentroProductivo.HasValue) {
                                // IdSysCentroProductivo is the last block before the return. Any
                                // block placed after it still runs, because no earlier block
                                // leaves the method.
                                if (Object1.IdSysCentroProductivo != Object2.IdSysCentroProductivo) {
                                result = false;
                                }
                                } else if (Object1.IdSysCentroProductivo.HasValue ^ Object2.IdSysCentroProductivo.HasValue) {
                                result = false;
                                }
                                
                            
                            
                            			// Reached after every field has been checked. The result
                            			// is true only if no block above set it to false.
                            			return result;
                            		}
                            	}
}
