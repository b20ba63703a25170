/*
 * Narrows lists of VastgoedObject items by one criterion per method. Each method returns a new
 * list in the input's order and leaves the input unchanged, so callers can chain calls to combine
 * filters. Text fields use substring matching, code fields use exact string equality, and build
 * year uses inclusive bounds. The two contract filters scan each object's contracten for a
 * matching party code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenraDor.View.Controls.Filter {
    public static class ListFilterLibrary {
		/// <summary>
		/// This is a case-sensitive substring match on the code as given, with no trimming. An
		/// empty search string matches every object, because every string contains the empty
		/// string.
		/// </summary>
		public static List<VastgoedObject> FiltObjectcode(List<VastgoedObject> vgoList, String sObjectCode) {
            return vgoList.Where<VastgoedObject>(X => X.sObjectCode.Contains(sObjectCode)).ToList<VastgoedObject>();
        }

		public static List<VastgoedObject> FiltSubObjectcode(List<VastgoedObject> vgoList, String sSubObjectCode) {
            return vgoList.Where<VastgoedObject>(X => X.sSubObjectCode.Contains(sSubObjectCode)).ToList<VastgoedObject>();
        }

		public static List<VastgoedObject> FiltPostcode(List<VastgoedObject> vgoList, String sPostcode) {
            return vgoList.Where<VastgoedObject>(X => X.sPostcode.Contains(sPostcode)).ToList<VastgoedObject>();
        }

		/// <summary>
		/// Both sides are lowercased but only the search term is trimmed, so " Utrecht " finds
		/// "UTRECHT"; the stored value itself is not trimmed.
		/// </summary>
		public static List<VastgoedObject> FiltPlaats(List<VastgoedObject> vgoList, String sPlaats) {
            return vgoList.Where<VastgoedObject>(X => X.sPlaats.ToLower().Contains(sPlaats.ToLower().Trim())).ToList<VastgoedObject>();
        }

		public static List<VastgoedObject> FiltBuurt(List<VastgoedObject> vgoList, String sBuurt) {
            return vgoList.Where<VastgoedObject>(X => X.sBuurt.ToLower().Contains(sBuurt.ToLower().Trim())).ToList<VastgoedObject>();
        }

		public static List<VastgoedObject> FiltWijk(List<VastgoedObject> vgoList, String sWijk) {
            return vgoList.Where<VastgoedObject>(X => X.sWijk.ToLower().Contains(sWijk.ToLower().Trim())).ToList<VastgoedObject>();
        }

		/// <summary>
		/// The lower bound is inclusive, so with iJaartal 1980 an object built in 1980 is kept.
		/// Pairing this with FiltBouwjaarTot gives a closed range.
		/// </summary>
		public static List<VastgoedObject> FiltBouwjaarVan(List<VastgoedObject> vgoList, Int32 iJaartal) {
            return vgoList.Where<VastgoedObject>(X => X.iBouwjaar >= iJaartal).ToList<VastgoedObject>();
        }

		public static List<VastgoedObject> FiltBouwjaarTot(List<VastgoedObject> vgoList, Int32 iJaartal) {
            return vgoList.Where<VastgoedObject>(X => X.iBouwjaar <= iJaartal).ToList<VastgoedObject>();
        }

		/// <summary>
		/// This works for both states: passing false keeps exactly the inactive objects.
		/// </summary>
		public static List<VastgoedObject> FiltActief(List<VastgoedObject> vgoList, Boolean bIsActief) {
            return vgoList.Where<VastgoedObject>(X => X.IsActief == bIsActief).ToList<VastgoedObject>();
        }

		public static List<VastgoedObject> FiltContractenAanwezig(List<VastgoedObject> vgoList, Boolean bHeeftContract) {
            return vgoList.Where<VastgoedObject>(X => X.HasContracten == bHeeftContract).ToList<VastgoedObject>();
        }

		/// <summary>
		/// This is exact, case-sensitive equality through the string == operator, not a substring
		/// search. A null argument keeps only objects whose code is also null.
		/// </summary>
		public static List<VastgoedObject> FiltM228Code(List<VastgoedObject> vgoList, String sM228) {
            return vgoList.Where<VastgoedObject>(X => X.m228code == sM228).ToList<VastgoedObject>();
        }

		public static List<VastgoedObject> FiltM230Code(List<VastgoedObject> vgoList, String sM230) {
            return vgoList.Where<VastgoedObject>(X => X.m230code == sM230).ToList<VastgoedObject>();
        }

		public static List<VastgoedObject> FiltM232Code(List<VastgoedObject> vgoList, String sM232) {
            return vgoList.Where<VastgoedObject>(X => X.m232code == sM232).ToList<VastgoedObject>();
        }

		public static List<VastgoedObject> FiltM234Code(List<VastgoedObject> vgoList, String sM234) {
            return vgoList.Where<VastgoedObject>(X => X.m234code == sM234).ToList<VastgoedObject>();
        }

		public static List<VastgoedObject> FiltM236Code(List<VastgoedObject> vgoList, String sM236) {
            return vgoList.Where<VastgoedObject>(X => X.m236code == sM236).ToList<VastgoedObject>();
        }

		public static List<VastgoedObject> FiltI250Code(List<VastgoedObject> vgoList, String sI250) {
            return vgoList.Where<VastgoedObject>(X => X.i250code == sI250).ToList<VastgoedObject>();
        }

		public static List<VastgoedObject> FiltI252Code(List<VastgoedObject> vgoList, String sI252) {
            return vgoList.Where<VastgoedObject>(X => X.i252code == sI252).ToList<VastgoedObject>();
        }

		// contracten gebaseerd op (h)uurders en verhuurders:
		public static List<VastgoedObject> FiltHuurderOpCode(List<VastgoedObject> vgoList, int iHuurderCode) {

			// Objects without contracts are dropped before the scan, so the inner loop only walks
			// objects that HasContracten marks as having them.
			vgoList = ListFilterLibrary.FiltContractenAanwezig( vgoList , true );

			List<VastgoedObject> tmpVgoList = new List<VastgoedObject>();

			// If one object has three contracts for the same huurder, the loop stops at the first
			// match. The object then appears once and keeps its position from the input.
			foreach( VastgoedObject tmpVgo in vgoList ) {
				foreach( HuurContract tmpContract in tmpVgo.contracten ) {
					if( tmpContract.iHuurderCode == iHuurderCode ) {
						tmpVgoList.Add( tmpVgo );
						break; // voorkomt dubbele vermelding.
					}
				}
			}
			return tmpVgoList;
		}


		/// <summary>
		/// This is the same two-step scan as FiltHuurderOpCode, but it compares iVerhuurderCode.
		/// One object can therefore pass both filters through different contracts.
		/// </summary>
		public static List<VastgoedObject> FiltVerhuurderOpCode(List<VastgoedObject> vgoList, int iVerhuurderCode) {
			vgoList = ListFilterLibrary.FiltContractenAanwezig( vgoList , true );

			List<VastgoedObject> tmpVgoList = new List<VastgoedObject>();

			foreach( VastgoedObject tmpVgo in vgoList ) {
				foreach( HuurContract tmpContract in tmpVgo.contracten ) {
					if( tmpContract.iVerhuurderCode == iVerhuurderCode ) {
						tmpVgoList.Add( tmpVgo );
						break; // voorkomt dubbele vermelding.
					}
				}
			}
			return tmpVgoList;
		}
	}
}
