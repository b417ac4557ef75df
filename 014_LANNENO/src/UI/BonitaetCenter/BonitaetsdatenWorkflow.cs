using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Kunden;
using lanneno.Extensions;
using lanneno.Data.Repositories.Bonitaet;
using lanneno.Data.UserAgreement;
using lanneno.Data.Entities.Bonitaet;
using lanneno.Konfiguration;
using lanneno.Exceptions;
using lanneno.Data.Enums;
using lanneno.Data.Entities.Bonität;
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.Repositories.AS;

namespace lanneno.UI.BonitaetCenter
{
	/// <summary>
	/// Business-Workflow für Bonitätsdaten.
	/// </summary>
	public class BonitaetsdatenWorkflow
	{
		private readonly long referenceId;
		private readonly enumProduct produkt;
		private readonly BonitaetDaten bonitaet;
		private readonly KundeEntity firma;
		private readonly long idUser;
		private readonly AbschlagsfaelligkeitRepository abschlagsfaelligkeitRepository;

		/// <summary>
		/// Liste der zulässigen AS-Stati zum Editieren der Fälligkeit (soll immer editierbar sein, auch wenn Wert auf deaktiviert steht)
		/// </summary>
		private readonly List<AbnahmestellenStatus> gueltigeAsStatusEditAllowed =
			new List<AbnahmestellenStatus>
			{
				AbnahmestellenStatus.Angebot,
				AbnahmestellenStatus.Grundversorgung,
				AbnahmestellenStatus.Kuendigung_Lieferant,
				AbnahmestellenStatus.Nachfaserung,
				AbnahmestellenStatus.Keine_LANNENO_Rechnung,
				AbnahmestellenStatus.SLP
			};

		/// <summary>
		/// Liste der zulässigen AS-Stati zum Setzen/Verändern der Fälligkeit automatisch
		/// </summary>
		private readonly List<AbnahmestellenStatus> gueltigeAsStatusSetFaelligkeit =
			new List<AbnahmestellenStatus>
			{
				AbnahmestellenStatus.Beauftragung,
				AbnahmestellenStatus.Aktiv,
				AbnahmestellenStatus.Aufschiebende_Wirkung,
				AbnahmestellenStatus.SLP,
				AbnahmestellenStatus.Garantie
			};

		/// <summary>
		/// Konstruktor
		/// </summary>
		public BonitaetsdatenWorkflow(UserAgreementReferenceType referenceType, long referenceId, long idFirma, long idUser, AbschlagsfaelligkeitRepository abschlagsfaelligkeitRepository = null)
		{
			referenceType.Check4ArgumentNull(nameof(referenceType));

			// Runs before anything else is stored; an unmapped reference type throws and no
			// workflow object is created.
			this.produkt = GetProduktFromReferenceType(referenceType);
			this.referenceId = referenceId;
			this.firma = KundenRepository.Current.Get(idFirma);
			this.idUser = idUser;
			this.abschlagsfaelligkeitRepository = abschlagsfaelligkeitRepository ?? AbschlagsfaelligkeitRepository.Current;

			// When no credit data exists yet, a new unsaved record is built; it is only written
			// once SaveBonitaet runs.
			this.bonitaet = BonitaetRepository.Current.Read(referenceId, (int)referenceType) ??
				new BonitaetDaten
				{
					SecurityAbschlag = false,
					RefID = referenceId,
					Reftype = (int)referenceType,
					DateCreated = DateTime.Now,
					DateChanged = DateTime.Now,
					UserCreated = idUser,
					UserChanged = idUser,
					Ampelauskunft = 0,
					Kurzauskunft = 0,
					Privatauskunft = 0
				};												
		}

		/// <summary>
		/// Ermittelt das Produkt anhand des UserAgreement.ReferenceType.
		/// </summary>		
		private enumProduct GetProduktFromReferenceType(UserAgreementReferenceType referenceType)
		{
			switch (referenceType)
			{
				case UserAgreementReferenceType.VertragRLM:
					return enumProduct.Strom;

				case UserAgreementReferenceType.ZaehlpunktRLM:
					return enumProduct.Gas;

				case UserAgreementReferenceType.VertragSLP:
					return enumProduct.Waerme;

				case UserAgreementReferenceType.ZaehlpunktSLP:
					return enumProduct.Gas;

				default:
                    throw new UnhandledEnumValueException(referenceType);
			}
		}

		/// <summary>
		/// Applikationslogik: setzt den Wert der Abschlagsfälligkeit (evtl. auf automatisch setzen).
		/// </summary>
		public void SetAbschlagfaelligkeitStromGas(AbnahmestellenStatus abnahmestellenStatus)
		{
			// Only the first row is used; an empty result table throws here, so this method
			// presumes a delivery point exists for the reference.
			var rechnungsturnus = (enumRechnungsturnus)(ASRepository.GetAbnahmestelle(this.produkt, this.referenceId).Rows[0]["IDProfile"].ToInt());

			//Sonderfall RLM-Kunde mit deaktiviertem Serviceabschlag
			if ((rechnungsturnus == enumRechnungsturnus.RLM) && (firma.KeinServiceabschlag))
			{
				// Stores 0 even when a term was set before, and it runs before the status check,
				// so it applies to every delivery point status.
				SaveBonitaet(0);
				return;
			}
			//...keine Auslösung, wenn: AS nicht auf "keine lanneno-Rechnung" steht oder bereits eine Fälligkeit gesetzt ist
			if ((abnahmestellenStatus != AbnahmestellenStatus.Keine_LANNENO_Rechnung) || (bonitaet.Abschlagsfaelligkeit > 0))
			{
				// An already stored term (greater than 0) is never overwritten here; only 0 or a
				// negative value counts as not set.
				return;
			}
			//...keine Auslösung, wenn: Aktueller Wert von Fälligkeit editierbar ist oder Kunde auf deaktiviert steht
			if (firma.IDStatus == 3 || firma.IDStatus == 1)
			{
				// For customer status 1 or 3 the term comes from the product and billing cycle
				// defaults, not from the customer's other delivery points.
				var faelligkeit = ErmittleAbschlagsfaelligkeit(this.produkt, rechnungsturnus);						
				SaveBonitaet(faelligkeit.ID);
				return;
			}
			//...ansonsten (Aktueller Wert ist auf automatisch gesetzt): Auslösung nur wenn AS zulässigen Wert hat
			if (firma.IDStatus == 5)
			{
				//ermittle Faelligkeiten der AS des Kunden (sortiert absteigend nach höchster Frist)
				var kundenFaelligkeiten = AbschlagsfaelligkeitRepository.Current.GetAbnahmestellenFaelligkeiten(firma.ID, this.gueltigeAsStatusSetFaelligkeit);
				//Wenn es keine Faelligkeiten gibt, -> 20 Bankarbeitstage
				if ((kundenFaelligkeiten == null) || (!kundenFaelligkeiten.Any()))
				{					
					// ID 4 is the same value ErmittleAbschlagsfaelligkeit falls back to as its
					// standard index.
					SaveBonitaet(4);
				}
				else //...sonst -> nimm die Höchste
				{
					// The repository call is expected to return the terms sorted with the longest
					// period first, so First picks the highest term.
					SaveBonitaet(kundenFaelligkeiten.First().ID);
				}
			}
		}

		/// <summary>
		/// Speichert den neuen Wert der Abschlagsfälligkeit.
		/// </summary>
		private void SaveBonitaet(int abschlagsfaelligkeit)
		{
			bonitaet.Abschlagsfaelligkeit = abschlagsfaelligkeit;
			bonitaet.DateChanged = DateTime.Now;
			bonitaet.UserChanged = idUser;
			BonitaetRepository.Current.Write(bonitaet);			
		}

		/// <summary>
		/// Ermittelt die zulässigkeit der AS zum Editieren der Abschlagsfälligkeit.
		/// </summary>		
		public bool AbschlagfaelligkeitEditierenErlaubt()
		{
			var abnahmestelle = ASRepository.GetAbnahmestelle(this.produkt, this.referenceId);
			//Wenn es keine AS gibt...muss die Abschlagsfälligkeit frei belegt werden können.
			if (abnahmestelle.Rows.Count == 0)
				return true;

			// The column value is cast straight to the enum, so it must hold a boxed value of the
			// enum's underlying type.
			var aktuellerAsStatus = (AbnahmestellenStatus)abnahmestelle.Rows[0]["ASStatusID"];
			return this.gueltigeAsStatusEditAllowed.Contains(aktuellerAsStatus);
		}

		/// <summary>
		/// Ermittelt die Abschlagsfälligkeit anhand des Rechnungsturnus und aktueller Konfiguration.
		/// </summary>		
		private Abschlagsfaelligkeit ErmittleAbschlagsfaelligkeit(enumProduct product, enumRechnungsturnus rechnungsturnus)
		{
			// Fallback for Strom with another billing cycle and for every product other than Strom
			// and Gas.
			var standardFaelligkeitIndex = 4;
			var faelligkeiten = this.abschlagsfaelligkeitRepository.GetAbschlagsfaelligkeiten();
			var faelligkeitIndex = 0;

			switch (product)
			{
				case enumProduct.Strom:
					switch (rechnungsturnus)
					{
						case enumRechnungsturnus.RLM:
							faelligkeitIndex = KonfigurationService.Instance.GetValue<int>("StandardabschlagsfaelligkeitStromRLM");
							break;
						case enumRechnungsturnus.SLP:
							faelligkeitIndex = KonfigurationService.Instance.GetValue<int>("StandardabschlagsfaelligkeitStromSLP");
							break;
						default:
							faelligkeitIndex = standardFaelligkeitIndex;
							break;
					}
					break;

				case enumProduct.Gas:
					switch (rechnungsturnus)
					{
						case enumRechnungsturnus.RLM:
							faelligkeitIndex = KonfigurationService.Instance.GetValue<int>("StandardabschlagsfaelligkeitGasRLM");
							break;
						case enumRechnungsturnus.SLP:
							faelligkeitIndex = KonfigurationService.Instance.GetValue<int>("StandardabschlagsfaelligkeitGasSLP");
							break;
					}
					break;

				default:
					faelligkeitIndex = standardFaelligkeitIndex;
					break;
			}

			// Single throws when no configured term has this ID, or when several do, so every
			// configured value must match exactly one entry. For Gas with a billing cycle other
			// than RLM or SLP the index stays 0 and must exist as an ID.
			return faelligkeiten.Single(x => x.ID == faelligkeitIndex);
		}

	}
}
