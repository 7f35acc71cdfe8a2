using System;
using System.Collections;

using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.Views.Interfaces;
using obdaVo.View.Interfaces;

namespace obdaVo.Presenter.EKDevices.Interfaces
{
	/// <summary>
	/// Diese Klasse dient der Zusammenfassung von Statistikdaten
	/// </summary>
	public struct EKStatistikDaten
	{
		/// <summary>
		/// Allgemeine Presungsdaten des X-Press
		/// </summary>
		public PressData PressungDaten;
		/// <summary>
		/// Statistische Druckwerte, die im X-Press über der Zeit abgelegt werden.
		/// </summary>
		public PressureValuesStatistic PressureValuesStatisticDelta;

		/// <summary>
		/// Fehlpressungen, die bei laufendem Motor erfasst wurden.
		/// </summary>
		public uint AnzahlFehlpressungenLaufenderMotor;

		/// <summary>
		/// Fehlpressungen, die bei stehendem Motor erfasst wurden.
		/// </summary>
		public uint AnzahlFehlpressungenStehenderMotor;
	}

	/// <summary>
	/// Die Aufzählung verfügbarer Gerätetypen
	/// Die Parameter für Gerätetypen MÜSSEN mit denen des X-Press übereinstimmen!
	/// </summary>
	public enum GeraeteKlassen
	{
		/// <summary>
		/// Each member is cast from DeviceType, so the two enums convert into each other by plain
		/// integer cast. A DeviceType value without a member here has no named GeraeteKlassen
		/// value.
		/// </summary>
		EK15 = (int)DeviceType.EK15,
		EK22 = (int)DeviceType.EK22,
		EK22Smart = (int)DeviceType.SMART,
		Akkupumpe = (int)DeviceType.AKKUPUMPE,
		AkkupumpeV2 = (int)DeviceType.AKKUPUMPEV2,
		Micro = (int)DeviceType.MICRO,
		Mini108 = (int)DeviceType.MINI108
	};

	public interface IEKDevicePresenter
	{
		/// <summary>
		/// Diese Methode besorgt sich die benötigten Daten rein funktional von einem EKDevice
		/// Der Ablauf dazu ist wie folgt:
		/// a) Der Presenter holt sich die Herstellungssdaten und die Kombinierte Paratmerdatei aus einer DLL
		///    Diese Informationen kommen aus dem Zertifizierungs-Tool
		/// b) Der Presenter holt sich die Locales Parameterdatei aus einer DLL
		///    Diese Informationen kommen aus dem Zertifizierungs-Tool, werden aber bereits weiterverarbeitet
		/// c) Ebenso holt sich der Presenter die Parameter aus dem EKDevice
		/// d) Der Presenter vergleicht Locales Parameterdatei mit den Geräteparametern
		///    Wenn die Geräteparameter neuer sind, werden die EKDeviceParameter in die Lokalen EKParameter übernommen
		/// Damit stehen alle für den X-Press benötigten Parameter ohne weitere Nacharbeit an den Views, etc zur Verfügung.
		/// </summary>
		/// <param name="data_buffer">Ein zuvor dekodierter USB-Puffer, der die Daten einer USB Payload enthält</param>
		void GetValues(byte[] data_buffer);

		/// <summary>
		/// Diese Methode fordert fehlgeschlagene Request wiederholt an.
		/// </summary>
		void GetValues();

		/// <summary>
		/// Gerätetypenabfrage eines bestehenden Presenters
		/// </summary>
		GeraeteKlassen GerateTyp();

		/// <summary>
		/// Setzt das Geräte-Detail-View
		/// </summary>
		IEKDeviceDetailView DetailView { set; }

		MaschinenDaten MaschinenInformationen { get; }

		/// <summary>
		/// Nullable, so the type allows no project at all. Test HasValue before reading Value.
		/// </summary>
		Projekt? ProjektDaten { get; }
		EKStatistikDaten StatistikDatenDelta { get; }
		EKStatistikDaten StatistikDatenTotal { get; }

		/// <summary>
		/// The struct is returned as a copy, but its failPressValues is a reference. Writing into
		/// that array writes into whatever array the presenter handed out.
		/// </summary>
		FailPressData FehlpressungenStehenderMotor { get; }
		FailPressData FehlpressungenLaufenderMotor { get; }

		/// <summary>
		/// Prüft, ob das Gerät über den RTC-Bonus gesetzt wurde. Falls ja wird ausgewertet ob der DayCounterStartAfterCrimps-
		/// Parameter in der Firmware vorhanden ist (alte Firmware), um ihn ggf. zu schreiben.
		/// </summary>
		/// <returns>true, falls Schreibtransfer nötig</returns>
		bool RTCBonusWorkaroundNotwendig();

		/// <summary>
		/// Dieses Funktion setzt einen Zähler, der die Anzahl von Pressungen pro Zeit hochzählt.
		/// Der Zähler weiß im gültigen Intervall, ob der Zähler "Total" oder "Delta" gesetzt werden soll.
		/// </summary>
		/// <param name="delto">Der Zähler, der gesetzt werden soll.</param>
		void PressungsZaehlerZuruecksetzen(DeltaTotal delto);



		/// <summary>
		/// Diese Methode wandelt die Daten des Model in Daten, die in bestehende Developer-Software
		/// (z.B. CPT) ohne weiteres eingespielt werden können.
		/// </summary>
		/// <param name="HerstellDatum">Das Herstellungsdatum, welches im Information-Block gespeichert werden soll.</param>
		/// <param name="WartungsDatum">Das Wartungsdatum, welches im Information-Block gespeichert werden soll.</param>
		/// <returns>Der zu schreibende Datenbuffer für das Developer-Tool.</returns>
		byte[] DatenInGeraetSchreiben(DateTime? HerstellDatum,
			DateTime? WartungsDatum,
			bool detailViewData);

		byte[] EEPromAbbildErstellen();
		/// <summary>
		/// This is a separate member from PressungsZaehlerZuruecksetzen(DeltaTotal). It takes both
		/// flags at once and reports a bool.
		/// </summary>
		bool PressungsZaehlerZureucksetzen(bool deltaZaehler, bool totalZaehler);
		void SetWartungsIntervallUndBonus(uint intervall, byte bonus);
		void SetSeriennummer(string seriennummer);
		void SetPressungsZaehler(uint total, uint delta);

		void LoadParameter(EKClasses.EK ek);

		string GetInfoString();
		void SetInfoString(string id, string paramName);

		bool ProjektAktiv();
		bool ProjektProtokoll();
		bool ProjektOptionVerfuegbar();

		bool RTCVerfuegbar();
		/// <summary>
		/// Takes a uint timestamp, the same width as RTCParams.TimestampNowUTC.
		/// </summary>
		void RTCToolTimestampUTCNow(uint timestamp);

		bool StarteNeuesProjekt(ProjektParameter Projektdaten);
		bool StoppeAktuellesProjekt(ProjektParameter Projektdaten);

		void AenderungenVerwerfen();
		void StatistikZuruecksetzen(bool deltaZaehler, bool totalZaehler);
		void ProjektZuruecksetzen();

		/// <summary>
		/// Untyped ArrayList. The interface fixes no element type, so readers must cast.
		/// </summary>
		ArrayList GetGeaenderteBloecke();

		IEKDeviceModel getModel();
		string GetLogInfo();

		/// <summary>
		/// RTCBonus is a byte, 0 to 255, like MaintananceValues.Bonus.
		/// </summary>
		void SetRTCCounter(uint RTCDaycounterTotal, uint RTCDaycounterDelta, uint RTCMaxPress, byte RTCBonus);
		void SetRTCBonusCounter(byte RTCBonus);
		void RTCResetCounter(bool deltaZaehler, bool totalZaehler);
		void RTCResetServiceTimeEnabled();
		/// <summary>
		/// Returns bool, unlike the other RTC setters, which return nothing.
		/// </summary>
		bool RTCSetNewRTCValue(uint timestampUTC);
	}

	/// <summary>
	/// Firmware is a string here, unlike the Firmware struct in the model. Unset DateTime fields
	/// hold DateTime.MinValue.
	/// </summary>
	public struct MaschinenDaten
	{
		public float MindestDruckInBar;
		public string Seriennummer;
		public uint ServiceIntervall;
		public uint AnzahlPressungenTotal;
		public DateTime HerstellDatum;
		public DateTime WartungsDatum;
		public string Firmware;
	}
}
