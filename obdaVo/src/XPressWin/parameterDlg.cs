/*
 * Edits a parameter file in a Windows Forms dialog that serves both as the parameter view and as
 * the detail view for every device class the presenter handles. The constructor pairs each device
 * class with its tab page and list box and wraps each value grid in a ParameterTabelle seeded with
 * empty structs. It then creates the ParameterPresenter and wires the list, button, menu and
 * closing events to it. Device-view setters push structs into the matching table through Setze,
 * and getters rebuild them through Hole, which reads edited cells back field by field via
 * reflection. Values with no row are either kept in private fields or dropped by empty setters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using obdaVo.Model.EKDevices;
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.Presenter;
using obdaVo.View.Interfaces;
using obdaVo.View.Interfaces.EKDevices;
using obdaVo.Views.Interfaces;
using XPressUSBCommunication;

namespace obdaVo.XPressWin
{
    /// <summary>
    /// Dialog zum Bearbeiten der Parameterdatei. Je Geraeteklasse eine Registerkarte mit der Liste
    /// der Parametersaetze, einer Wertetabelle, dem Namensfeld und "Parametersatz speichern".
    /// Ein Doppelklick auf einen Satz laedt ihn ueber den Geraete-Presenter in die Wertetabelle;
    /// "Parametersatz speichern" legt die Werte der Tabelle unter dem Namen in der Liste ab.
    /// Datei speichern, speichern unter, beenden, ausschneiden/einfuegen und loeschen laufen
    /// ueber den ParameterPresenter.
    /// </summary>
    /// <remarks>
    /// Der ParameterPresenter erzeugt fuer jede Geraeteklasse einen Geraete-Presenter mit diesem
    /// Dialog als Detail-View, deshalb implementiert der Dialog auch die Geraete-Views. Angezeigt
    /// und bearbeitet werden nur die Werte, die die Geraete-Presenter beim Speichern eines
    /// Parametersatzes zuruecklesen; reine Anzeigewerte eines Geraetes (Zaehler, Statistik,
    /// Fehlpressungen, Projekt, Status) gehoeren nicht zu einem Parametersatz und werden ignoriert.
    /// </remarks>
    public partial class parameterDlg : Form, IParameterView,
        IEKDeviceEK15View, IEKDeviceEK22View, IEKDeviceSmartView, IEKDeviceAkkupumpeView,
        IEKDeviceAkkupumpeV2View, IEKDeviceMicroView, IEKDeviceMini108View
    {
        /// <summary>
        /// Assigned in the constructor only after the maps and tables exist. Every event wired
        /// afterwards points at one of its handlers, so the wiring must come after this assignment.
        /// </summary>
        private ParameterPresenter presenter;

        /// <summary>
        /// Parameter-set list per device class, filled by Zuordnen for seven classes. A lookup for
        /// any other class, such as alleGeraete, finds no entry.
        /// </summary>
        private readonly Dictionary<DeviceClasses, ListBox> listen = new Dictionary<DeviceClasses, ListBox>();
        /// <summary>
        /// Tab page per device class. AktuelleListe searches this map for the selected tab to find
        /// which list the context actions apply to.
        /// </summary>
        private readonly Dictionary<DeviceClasses, TabPage> reiter = new Dictionary<DeviceClasses, TabPage>();

        /// <summary>
        /// One table per device class, each bound to its own grid. The device-view properties below
        /// read and write only the table of their own class.
        /// </summary>
        private readonly ParameterTabelle tabelleEK15;
        private readonly ParameterTabelle tabelleEK22;
        private readonly ParameterTabelle tabelleSmart;
        private readonly ParameterTabelle tabelleAkkupumpe;
        private readonly ParameterTabelle tabelleAkkupumpeV2;
        private readonly ParameterTabelle tabelleEK50ML;
        private readonly ParameterTabelle tabelleMini108;

        // Werte der Geraete-Views mit get, die nicht in der Tabelle stehen: sie werden so
        // zurueckgegeben, wie der Geraete-Presenter sie gesetzt hat.
        private byte ek22FirmwareMaj;
        /// <summary>
        /// Smart values with a getter but no table row. They round-trip unchanged and stay at their
        /// defaults (0 or null) until the presenter sets them.
        /// </summary>
        private byte smartFirmwareMaj, smartFirmwareMin;
        private PressureValuesStatistic smartStatistikDelta, smartStatistikTotal;
        private PressValue[] smartLetzte5Pressungen;
        private FailPressData smartPMinManuell, smartPMinMotor;
        private uint smartDaycounterDelta, smartDaycounterTotal;
        /// <summary>
        /// Firmware numbers and day counters of the pump views are held for the same reason: the
        /// presenter can read back what it wrote, and the user never sees or edits them.
        /// </summary>
        private byte akkuFirmwareMaj, akkuFirmwareMin;
        private byte akkuV2FirmwareMaj, akkuV2FirmwareMin;
        private uint akkuV2DaycounterDelta, akkuV2DaycounterTotal;
        /// <summary>
        /// Set by the presenter through the write-only V2 properties. While they are null, the name
        /// lookups fall back to enum member names.
        /// </summary>
        private Programm[] verfuegbareProgramme;
        private ProgrammFilm[] verfuegbareFilme;

        public parameterDlg(EKClasses.EKParameterList ekparamlist)
        {
            InitializeComponent();

            // Registers the seven tab/list pairs. A second call for the same class would replace
            // the earlier pair rather than add one.
            Zuordnen(DeviceClasses.EK15, tabPageEK15, listEK15);
            Zuordnen(DeviceClasses.EK22, tabPageEK22, listEK22);
            Zuordnen(DeviceClasses.EK22Smart, tabPageSmart, listSmart);
            Zuordnen(DeviceClasses.Akkupumpe, tabPageAkkupumpe, listAkkupumpe);
            Zuordnen(DeviceClasses.AkkupumpeV2, tabPageAkkupumpeV2, listAkkupumpeV2);
            Zuordnen(DeviceClasses.EK50ML, tabPageEK50ML, listEK50ML);
            Zuordnen(DeviceClasses.Mini108, tabPageMini108, listMini108);

            // Each table subscribes to its grid's validation and data-error events in its
            // constructor, so the grids reject bad input from here on.
            tabelleEK15 = new ParameterTabelle(gridEK15);
            tabelleEK22 = new ParameterTabelle(gridEK22);
            tabelleSmart = new ParameterTabelle(gridSmart);
            tabelleAkkupumpe = new ParameterTabelle(gridAkkupumpe);
            tabelleAkkupumpeV2 = new ParameterTabelle(gridAkkupumpeV2);
            tabelleEK50ML = new ParameterTabelle(gridEK50ML);
            tabelleMini108 = new ParameterTabelle(gridMini108);
            // Only the AkkupumpeV2 table has Programm and ProgrammFilm fields, so only it needs
            // these lookups when a selected index is turned back into a struct.
            tabelleAkkupumpeV2.ProgrammNamen = ProgrammNameZuIndex;
            tabelleAkkupumpeV2.FilmNamen = FilmNameZuIndex;
            // Builds every group's rows now. Later Setze calls from the device presenters then
            // only replace values and never append rows.
            LeereTabellenAnlegen();

            // Der Presenter fuellt im Konstruktor schon die Listen und setzt die Kontextmenues,
            // deshalb muessen Listen und Tabellen vorher stehen.
            presenter = new ParameterPresenter(this, ekparamlist);

            // Every list shares the same presenter double-click handler. Right-click selection is
            // handled locally so the context menu works on the item under the mouse.
            foreach (ListBox liste in listen.Values)
            {
                liste.DoubleClick += new EventHandler(presenter.AkkupumpeParaList_DoubleClick);
                liste.MouseDown += new MouseEventHandler(Liste_MouseDown);
            }

            // Each save button goes to its class's presenter handler. That handler reads the
            // values back through this dialog's device-view getters, which end in
            // ParameterTabelle.Hole.
            btnParametersatzSpeichernEK15.Click += new EventHandler(presenter.EK15_ParameterSpeichern_Click);
            btnParametersatzSpeichernEK22.Click += new EventHandler(presenter.EK22_ParameterSpeichern_Click);
            btnParametersatzSpeichernSmart.Click += new EventHandler(presenter.Smart_ParameterSepichern_Click);
            btnParametersatzSpeichernAkkupumpe.Click += new EventHandler(presenter.Akku_ParameterSepichern_Click);
            btnParametersatzSpeichernAkkupumpeV2.Click += new EventHandler(presenter.AkkuV2_ParameterSepichern_Click);
            btnParametersatzSpeichernEK50ML.Click += new EventHandler(presenter.EK50ML_ParameterSpeichern_Click);
            btnParametersatzSpeichernMini108.Click += new EventHandler(presenter.Mini108_ParameterSpeichern_Click);

            // The presenter handles the file menu and form closing. Exit below calls Close, which
            // raises FormClosing and so reaches the same closing handler.
            menuDateiSpeichern.Click += new EventHandler(presenter.ParameterDateiSpeichern);
            menuDateiSpeichernUnter.Click += new EventHandler(presenter.ParameterDateiSpeichernUnter);
            menuDateiBeenden.Click += new EventHandler(presenter.exitToolStripMenuItem_Click);
            this.FormClosing += new FormClosingEventHandler(presenter.OnFormClosing);
        }

        /// <summary>
        /// Stores tab and list under the same key, so AktuelleListe can get from the selected tab
        /// to its list with one lookup.
        /// </summary>
        private void Zuordnen(DeviceClasses klasse, TabPage seite, ListBox liste)
        {
            reiter[klasse] = seite;
            listen[klasse] = liste;
        }

        /// <summary>
        /// Zeigt in jeder Tabelle die Felder eines leeren Parametersatzes, damit auch ohne
        /// geladenen Satz ein neuer angelegt werden kann. Die Reihenfolge ist die der Anzeige.
        /// </summary>
        private void LeereTabellenAnlegen()
        {
            // Each call here is the first for its group, so it appends the group's rows in this
            // order. The group names must match those in the accessors below exactly, because
            // Setze and Hole find rows only by group name; a mismatched name gets its own rows
            // appended on first use.
            tabelleEK15.Setze("PressingSettings", new PressingsStruct());
            tabelleEK15.Setze("AkkuWerte", new AkkuWerteStruct());

            // MaintanceValue and TemperatureValue occur in several tables. The names only have to
            // be unique within one table, since each table scans only its own grid.
            tabelleEK22.Setze("EK22Parameter", new EK22ParameterStruct());
            tabelleEK22.Setze("EK22Akkuwerte", new EK22AkkuWerteStruct());
            tabelleEK22.Setze("MaintanceValue", new MaintananceValues());
            tabelleEK22.Setze("TemperatureValue", new TemperaturValues());

            tabelleSmart.Setze("GeraeteEigenschaften", new EK22SmartGeraeteEigenschaften());
            tabelleSmart.Setze("EK22SmartParameter", new EK22SmartParameterStruct());
            tabelleSmart.Setze("MaintanceValue", new MaintananceValues());
            tabelleSmart.Setze("TemperatureValue", new TemperaturValues());
            tabelleSmart.Setze("RTCParameter", new RTCParams());

            tabelleAkkupumpe.Setze("StandardParameter", new AkkupumpeStandadParams());
            tabelleAkkupumpe.Setze("Program1", new Program1Params());
            tabelleAkkupumpe.Setze("Program2", new Program2Params());
            tabelleAkkupumpe.Setze("Program3", new Program3Params());
            tabelleAkkupumpe.Setze("AkkuSpannungenParameter", new AkkupumpeAkkuwerte());
            tabelleAkkupumpe.Setze("MaintanceValue", new MaintananceValues());
            tabelleAkkupumpe.Setze("TemperatureValue", new TemperaturValues());

            // Six program groups are created under the names ProgrammGruppe gives for 1 to 6.
            // SetProgrammParameter and GetProgrammParameter use those same names.
            tabelleAkkupumpeV2.Setze("StandardParameter", new AkkupumpeStandadParams());
            for (int nr = 1; nr <= 6; nr++)
                tabelleAkkupumpeV2.Setze(ProgrammGruppe(nr), new ProgrammParameter());
            tabelleAkkupumpeV2.Setze("AkkuSpannungenParameter", new AkkupumpeAkkuwerte());
            tabelleAkkupumpeV2.Setze("MaintanceValue", new MaintananceValues());
            tabelleAkkupumpeV2.Setze("TemperatureValue", new TemperaturValues());
            tabelleAkkupumpeV2.Setze("RTCParameter", new RTCParams());

            tabelleEK50ML.Setze("EK108Parameter", new EK108ParameterStruct());
            tabelleEK50ML.Setze("GeraeteEigenschaften", new EK108GeraeteEigenschaften());
            tabelleEK50ML.Setze("EK108Temperaturen", new EK108TemperaturStruct());
            tabelleEK50ML.Setze("EK50MLMotorSetup", new EK50MLMotorSetupStruct());
            tabelleEK50ML.Setze("MaintanceValue", new MaintananceValues());

            tabelleMini108.Setze("Mini108Parameter", new Mini108ParameterStruct());
            tabelleMini108.Setze("GeraeteEigenschaften", new Mini108GeraeteEigenschaften());
            // Two groups of the same struct type need distinct names so that PCB and battery
            // temperatures get separate rows and separate stored values.
            tabelleMini108.Setze("TemperatureValuePCB", new TemperaturValues());
            tabelleMini108.Setze("TemperatureValueAkku", new TemperaturValues());
            tabelleMini108.Setze("MaintanceValue", new MaintananceValues());
        }

        /// <summary>
        /// Ein Rechtsklick waehlt den Satz unter der Maus (oder keinen, auf freier Flaeche), damit
        /// das Kontextmenue auf ihm arbeitet und Einfuegen ohne Auswahl am Ende anhaengt.
        /// </summary>
        private void Liste_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button changes the selection here. Left clicks and double clicks keep
            // the ListBox's own handling.
            if (e.Button == MouseButtons.Right)
            {
                ListBox liste = (ListBox)sender;
                // IndexFromPoint returns a negative value when the point is not over an item. The
                // range check turns every such case into -1, which clears the selection.
                int index = liste.IndexFromPoint(e.Location);
                liste.SelectedIndex = (index >= 0 && index < liste.Items.Count) ? index : -1;
            }
        }

        /// <summary>
        /// Returns the list on the selected tab by scanning the tab map. Returns null when the
        /// selected tab is not one of the seven device pages, and callers treat that as "no
        /// selection".
        /// </summary>
        private ListBox AktuelleListe()
        {
            foreach (KeyValuePair<DeviceClasses, TabPage> paar in reiter)
            {
                if (paar.Value == tabGeraete.SelectedTab)
                    return listen[paar.Key];
            }
            return null;
        }

        /// <summary>
        /// Translates a parameter set's device type to the dialog's class key. Any type not listed
        /// maps to alleGeraete, which has no list registered in the maps.
        /// </summary>
        private static DeviceClasses KlasseVon(EKClasses.DeviceType typ)
        {
            switch (typ)
            {
                case EKClasses.DeviceType.EK15: return DeviceClasses.EK15;
                case EKClasses.DeviceType.EK22: return DeviceClasses.EK22;
                case EKClasses.DeviceType.SMART: return DeviceClasses.EK22Smart;
                case EKClasses.DeviceType.AKKUPUMPE: return DeviceClasses.Akkupumpe;
                case EKClasses.DeviceType.AKKUPUMPEV2: return DeviceClasses.AkkupumpeV2;
                case EKClasses.DeviceType.EK50ML: return DeviceClasses.EK50ML;
                case EKClasses.DeviceType.MINI108: return DeviceClasses.Mini108;
                default: return DeviceClasses.alleGeraete;
            }
        }

        /// <summary>
        /// Builds group names such as "Programm3" for 3. Seeding and the V2 program accessors both
        /// call it, so they address the same rows.
        /// </summary>
        private static string ProgrammGruppe(int programmNr)
        {
            return "Programm" + programmNr;
        }

        /// <summary>
        /// Linear search in the program list last set by the presenter. With no list or no match it
        /// returns the enum member name, so reading a Programm cell always yields a name.
        /// </summary>
        private string ProgrammNameZuIndex(AkkupumpenProgramme index)
        {
            if (verfuegbareProgramme != null)
            {
                foreach (Programm p in verfuegbareProgramme)
                    if (p.ProgrammIndex == index) return p.ProgrammName;
            }
            return index.ToString();
        }

        /// <summary>
        /// Same lookup for films. Example: with no film list set, an index whose member name is X
        /// is stored with FilmName "X".
        /// </summary>
        private string FilmNameZuIndex(AkkupumpenFilme index)
        {
            if (verfuegbareFilme != null)
            {
                foreach (ProgrammFilm f in verfuegbareFilme)
                    if (f.FilmIndex == index) return f.FilmName;
            }
            return index.ToString();
        }

        #region IParameterView

        /// <summary>
        /// Refills one class's list. Unknown classes are ignored, and a null array leaves the list
        /// empty. BeginUpdate/EndUpdate stop the list from redrawing once per item during the
        /// refill.
        /// </summary>
        public void FillParameterList(DeviceClasses deviceClasses, object[] p)
        {
            ListBox liste;
            if (!listen.TryGetValue(deviceClasses, out liste))
                return;
            liste.BeginUpdate();
            liste.Items.Clear();
            if (p != null)
                liste.Items.AddRange(p);
            liste.EndUpdate();
        }

        /// <summary>
        /// Clears every registered list, but leaves the value grids and name fields as they are.
        /// </summary>
        public void ClearAllParameterList()
        {
            foreach (ListBox liste in listen.Values)
                liste.Items.Clear();
        }

        /// <summary>
        /// Attaches the presenter's menu to one class's list. Unknown classes are ignored, so no
        /// menu is attached for them.
        /// </summary>
        public void AddContextMenu(DeviceClasses deviceClasses, ContextMenuStrip contextMenu)
        {
            ListBox liste;
            if (listen.TryGetValue(deviceClasses, out liste))
                liste.ContextMenuStrip = contextMenu;
        }

        /// <summary>
        /// Returns the current tab's selection as an EK set. Returns null when no device tab is
        /// active, nothing is selected, or the selected item is not an EK.
        /// </summary>
        public EKClasses.EK GetSelectedItem()
        {
            ListBox liste = AktuelleListe();
            return liste == null ? null : liste.SelectedItem as EKClasses.EK;
        }

        /// <summary>
        /// Fuegt den ausgeschnittenen Satz in die Liste der aktuellen Registerkarte vor dem
        /// gewaehlten Satz ein (ohne Auswahl am Ende). Gibt false zurueck, wenn der Satz nicht zu
        /// dieser Geraeteklasse gehoert.
        /// </summary>
        public bool EinfuegenParameter(EKClasses.EK ausgeschnittenerParametersatz)
        {
            // Gives up without changing anything when no device tab is active or the set is null.
            ListBox liste = AktuelleListe();
            if (liste == null || ausgeschnittenerParametersatz == null)
                return false;
            // Accepts only a set of the current tab's class. For example, a cut EK22 set cannot be
            // pasted into the Smart list and false is returned.
            if (listen[KlasseVon(ausgeschnittenerParametersatz.DevType)] != liste)
                return false;

            // Example: with index 2 selected, the set goes in at 2 and the former item 2 moves to
            // 3. With no selection (-1) the set is appended at the end.
            int index = liste.SelectedIndex;
            if (index >= 0)
            {
                liste.Items.Insert(index, ausgeschnittenerParametersatz);
                // Die Auswahl bleibt bestehen (jetzt auf dem eingefuegten Satz), der Presenter
                // fragt danach, ob eingefuegt wurde.
                liste.SelectedIndex = index;
            }
            else
            {
                liste.Items.Add(ausgeschnittenerParametersatz);
            }
            return true;
        }

        /// <summary>
        /// Returns -1 both for "no device tab" and for "nothing selected", so callers cannot tell
        /// the two apart from the value alone.
        /// </summary>
        public int SelectedParameterIndex()
        {
            ListBox liste = AktuelleListe();
            return liste == null ? -1 : liste.SelectedIndex;
        }

        /// <summary>
        /// Same result as GetSelectedItem. The view contract asks for both names.
        /// </summary>
        public EKClasses.EK SelectedParameterItem()
        {
            return GetSelectedItem();
        }

        /// <summary>
        /// Plain pass-through to the name text box of each class's tab. Nothing is trimmed or
        /// checked here.
        /// </summary>
        public string ParamNameAkkupumpe
        {
            get { return txtParamNameAkkupumpe.Text; }
            set { txtParamNameAkkupumpe.Text = value; }
        }

        public string ParamNameAkkupumpeV2
        {
            get { return txtParamNameAkkupumpeV2.Text; }
            set { txtParamNameAkkupumpeV2.Text = value; }
        }

        public string ParamNameSmart
        {
            get { return txtParamNameSmart.Text; }
            set { txtParamNameSmart.Text = value; }
        }

        public string ParamNameEK15
        {
            get { return txtParamNameEK15.Text; }
            set { txtParamNameEK15.Text = value; }
        }

        public string ParamNameEK22
        {
            get { return txtParamNameEK22.Text; }
            set { txtParamNameEK22.Text = value; }
        }

        public string ParamNameEK50ML
        {
            get { return txtParamNameEK50ML.Text; }
            set { txtParamNameEK50ML.Text = value; }
        }

        public string ParamNameMini108
        {
            get { return txtParamNameMini108.Text; }
            set { txtParamNameMini108.Text = value; }
        }

        public void Exit()
        {
            // Close loest FormClosing aus; dort fragt der Presenter nach ungespeicherten Aenderungen.
            this.Close();
        }

        #endregion

        #region IEKDeviceEK15View

        /// <summary>
        /// Setters with empty bodies accept display-only values the presenter pushes while loading
        /// a set and throw them away. With no getter, nothing is ever read back from them.
        /// </summary>
        Firmware IEKDeviceEK15View.FW { set { } }

        /// <summary>
        /// Getter and setter share one group name. The getter builds a new struct from the grid, so
        /// changing the returned value does nothing to the table until it is assigned back.
        /// </summary>
        PressingsStruct IEKDeviceEK15View.PressingSettings
        {
            get { return tabelleEK15.Hole<PressingsStruct>("PressingSettings"); }
            set { tabelleEK15.Setze("PressingSettings", value); }
        }

        AkkuWerteStruct IEKDeviceEK15View.AkkuWerte
        {
            get { return tabelleEK15.Hole<AkkuWerteStruct>("AkkuWerte"); }
            set { tabelleEK15.Setze("AkkuWerte", value); }
        }

        PressungenStruct IEKDeviceEK15View.PressungsZaehler { set { } }

        XPressInfoStruct IEKDeviceEK15View.XPressInfo { set { } }

        #endregion

        #region IEKDeviceEK22View

        /// <summary>
        /// EK22 groups use the names seeded in LeereTabellenAnlegen. Reading any of them first
        /// commits a pending cell edit, so a save click directly after typing still sees the new
        /// text.
        /// </summary>
        EK22ParameterStruct IEKDeviceEK22View.EK22Parameter
        {
            get { return tabelleEK22.Hole<EK22ParameterStruct>("EK22Parameter"); }
            set { tabelleEK22.Setze("EK22Parameter", value); }
        }

        EK22AkkuWerteStruct IEKDeviceEK22View.EK22Akkuwerte
        {
            get { return tabelleEK22.Hole<EK22AkkuWerteStruct>("EK22Akkuwerte"); }
            set { tabelleEK22.Setze("EK22Akkuwerte", value); }
        }

        MaintananceValues IEKDeviceEK22View.MaintanceValue
        {
            get { return tabelleEK22.Hole<MaintananceValues>("MaintanceValue"); }
            set { tabelleEK22.Setze("MaintanceValue", value); }
        }

        TemperaturValues IEKDeviceEK22View.TemperatureValue
        {
            get { return tabelleEK22.Hole<TemperaturValues>("TemperatureValue"); }
            set { tabelleEK22.Setze("TemperatureValue", value); }
        }

        PressData IEKDeviceEK22View.PressDataTotal { set { } }

        PressData IEKDeviceEK22View.PressDataDelta { set { } }

        XPressInfoStruct IEKDeviceEK22View.XPressInfo { set { } }

        /// <summary>
        /// No row shows this value. It is stored so the getter returns exactly what the presenter
        /// last set, which is 0 before any set.
        /// </summary>
        byte IEKDeviceEK22View.FirmwareMaj
        {
            get { return ek22FirmwareMaj; }
            set { ek22FirmwareMaj = value; }
        }

        #endregion

        #region IEKDeviceSmartView

        byte IEKDeviceSmartView.FirmwareMaj
        {
            get { return smartFirmwareMaj; }
            set { smartFirmwareMaj = value; }
        }

        byte IEKDeviceSmartView.FirmwareMin
        {
            get { return smartFirmwareMin; }
            set { smartFirmwareMin = value; }
        }

        PressData IEKDeviceSmartView.PressDataTotal { set { } }

        PressData IEKDeviceSmartView.PressDataDelta { set { } }

        /// <summary>
        /// Smart statistics are kept in fields rather than dropped, because this view's contract
        /// gives them a getter. They are never displayed.
        /// </summary>
        PressureValuesStatistic IEKDeviceSmartView.PressureValuesStatisticDelta
        {
            get { return smartStatistikDelta; }
            set { smartStatistikDelta = value; }
        }

        PressureValuesStatistic IEKDeviceSmartView.PressureValuesStatisticTotal
        {
            get { return smartStatistikTotal; }
            set { smartStatistikTotal = value; }
        }

        PressValue[] IEKDeviceSmartView.Last5PressureValues
        {
            get { return smartLetzte5Pressungen; }
            set { smartLetzte5Pressungen = value; }
        }

        /// <summary>
        /// Maintenance values are editable rows, unlike the statistics above, so they go through
        /// the table.
        /// </summary>
        MaintananceValues IEKDeviceSmartView.MaintanceValue
        {
            get { return tabelleSmart.Hole<MaintananceValues>("MaintanceValue"); }
            set { tabelleSmart.Setze("MaintanceValue", value); }
        }

        FailPressData IEKDeviceSmartView.PMinNotReachedManually
        {
            get { return smartPMinManuell; }
            set { smartPMinManuell = value; }
        }

        FailPressData IEKDeviceSmartView.PMinNotReachedMotor
        {
            get { return smartPMinMotor; }
            set { smartPMinMotor = value; }
        }

        /// <summary>
        /// Unlike the two other fail-press values of this view, this one has only a setter and is
        /// discarded.
        /// </summary>
        FailPressData IEKDeviceSmartView.PMaxBurst { set { } }

        EK22SmartGeraeteEigenschaften IEKDeviceSmartView.GeraeteEigenschaften
        {
            get { return tabelleSmart.Hole<EK22SmartGeraeteEigenschaften>("GeraeteEigenschaften"); }
            set { tabelleSmart.Setze("GeraeteEigenschaften", value); }
        }

        EK22SmartParameterStruct IEKDeviceSmartView.EK22SmartParameter
        {
            get { return tabelleSmart.Hole<EK22SmartParameterStruct>("EK22SmartParameter"); }
            set { tabelleSmart.Setze("EK22SmartParameter", value); }
        }

        TemperaturValues IEKDeviceSmartView.TemperatureValue
        {
            get { return tabelleSmart.Hole<TemperaturValues>("TemperatureValue"); }
            set { tabelleSmart.Setze("TemperatureValue", value); }
        }

        /// <summary>
        /// Device classes, info and project data are not part of a parameter set and are discarded.
        /// </summary>
        DeviceTypeStruct[] IEKDeviceSmartView.GeraeteKlassen { set { } }

        XPressInfoStruct IEKDeviceSmartView.XPressInfo { set { } }

        Projekt IEKDeviceSmartView.ProjektDaten { set { } }

        /// <summary>
        /// RTC values are shown and edited like the other parameter groups.
        /// </summary>
        RTCParams IEKDeviceSmartView.RTCParameter
        {
            get { return tabelleSmart.Hole<RTCParams>("RTCParameter"); }
            set { tabelleSmart.Setze("RTCParameter", value); }
        }

        /// <summary>
        /// Day counters are stored but not shown, so saving a set returns them unchanged.
        /// </summary>
        uint IEKDeviceSmartView.DaycounterDelta
        {
            get { return smartDaycounterDelta; }
            set { smartDaycounterDelta = value; }
        }

        uint IEKDeviceSmartView.DaycounterTotal
        {
            get { return smartDaycounterTotal; }
            set { smartDaycounterTotal = value; }
        }

        #endregion

        #region IEKDeviceAkkupumpeView

        /// <summary>
        /// For the first pump generation, statistics, fail data and live battery voltages have
        /// setters only and are discarded, unlike on the Smart view.
        /// </summary>
        XPressInfoStruct IEKDeviceAkkupumpeView.XPressInfo { set { } }

        AkkuSpannungenStruct IEKDeviceAkkupumpeView.AkkuSpannungen { set { } }

        Projekt IEKDeviceAkkupumpeView.ProjektDaten { set { } }

        byte IEKDeviceAkkupumpeView.FirmwareMaj
        {
            get { return akkuFirmwareMaj; }
            set { akkuFirmwareMaj = value; }
        }

        byte IEKDeviceAkkupumpeView.FirmwareMin
        {
            get { return akkuFirmwareMin; }
            set { akkuFirmwareMin = value; }
        }

        PressData IEKDeviceAkkupumpeView.PressDataTotal { set { } }

        PressData IEKDeviceAkkupumpeView.PressDataDelta { set { } }

        PressureValuesStatistic IEKDeviceAkkupumpeView.PressureValuesStatisticDelta { set { } }

        PressureValuesStatistic IEKDeviceAkkupumpeView.PressureValuesStatisticTotal { set { } }

        PressValue[] IEKDeviceAkkupumpeView.Last5PressureValues { set { } }

        FailPressData IEKDeviceAkkupumpeView.PMinNotReachedManually { set { } }

        FailPressData IEKDeviceAkkupumpeView.PMinNotReachedMotor { set { } }

        /// <summary>
        /// Each group is read from the grid on every get. A save that reads several groups
        /// therefore parses the grid once per group.
        /// </summary>
        MaintananceValues IEKDeviceAkkupumpeView.MaintanceValue
        {
            get { return tabelleAkkupumpe.Hole<MaintananceValues>("MaintanceValue"); }
            set { tabelleAkkupumpe.Setze("MaintanceValue", value); }
        }

        TemperaturValues IEKDeviceAkkupumpeView.TemperatureValue
        {
            get { return tabelleAkkupumpe.Hole<TemperaturValues>("TemperatureValue"); }
            set { tabelleAkkupumpe.Setze("TemperatureValue", value); }
        }

        AkkupumpeStandadParams IEKDeviceAkkupumpeView.StandardParameter
        {
            get { return tabelleAkkupumpe.Hole<AkkupumpeStandadParams>("StandardParameter"); }
            set { tabelleAkkupumpe.Setze("StandardParameter", value); }
        }

        /// <summary>
        /// Programs 1 to 3 have distinct struct types, each stored under its own group name.
        /// </summary>
        Program1Params IEKDeviceAkkupumpeView.Program1
        {
            get { return tabelleAkkupumpe.Hole<Program1Params>("Program1"); }
            set { tabelleAkkupumpe.Setze("Program1", value); }
        }

        Program2Params IEKDeviceAkkupumpeView.Program2
        {
            get { return tabelleAkkupumpe.Hole<Program2Params>("Program2"); }
            set { tabelleAkkupumpe.Setze("Program2", value); }
        }

        Program3Params IEKDeviceAkkupumpeView.Program3
        {
            get { return tabelleAkkupumpe.Hole<Program3Params>("Program3"); }
            set { tabelleAkkupumpe.Setze("Program3", value); }
        }

        /// <summary>
        /// The editable voltage parameters are separate from the discarded live AkkuSpannungen
        /// above.
        /// </summary>
        AkkupumpeAkkuwerte IEKDeviceAkkupumpeView.AkkuSpannungenParameter
        {
            get { return tabelleAkkupumpe.Hole<AkkupumpeAkkuwerte>("AkkuSpannungenParameter"); }
            set { tabelleAkkupumpe.Setze("AkkuSpannungenParameter", value); }
        }

        #endregion

        #region IEKDeviceAkkupumpeV2View

        XPressInfoStruct IEKDeviceAkkupumpeV2View.XPressInfo { set { } }

        AkkuSpannungenStruct IEKDeviceAkkupumpeV2View.AkkuSpannungen { set { } }

        Projekt IEKDeviceAkkupumpeV2View.ProjektDaten { set { } }

        /// <summary>
        /// Firmware numbers of the second pump generation are kept in fields so they round-trip
        /// without a row.
        /// </summary>
        byte IEKDeviceAkkupumpeV2View.FirmwareMaj
        {
            get { return akkuV2FirmwareMaj; }
            set { akkuV2FirmwareMaj = value; }
        }

        byte IEKDeviceAkkupumpeV2View.FirmwareMin
        {
            get { return akkuV2FirmwareMin; }
            set { akkuV2FirmwareMin = value; }
        }

        PressData IEKDeviceAkkupumpeV2View.PressDataTotal { set { } }

        PressData IEKDeviceAkkupumpeV2View.PressDataDelta { set { } }

        PressureValuesStatistic IEKDeviceAkkupumpeV2View.PressureValuesStatisticDelta { set { } }

        PressureValuesStatistic IEKDeviceAkkupumpeV2View.PressureValuesStatisticTotal { set { } }

        PressValue[] IEKDeviceAkkupumpeV2View.Last5PressureValues { set { } }

        FailPressData IEKDeviceAkkupumpeV2View.PMinNotReachedManually { set { } }

        FailPressData IEKDeviceAkkupumpeV2View.PMinNotReachedMotor { set { } }

        MaintananceValues IEKDeviceAkkupumpeV2View.MaintanceValue
        {
            get { return tabelleAkkupumpeV2.Hole<MaintananceValues>("MaintanceValue"); }
            set { tabelleAkkupumpeV2.Setze("MaintanceValue", value); }
        }

        TemperaturValues IEKDeviceAkkupumpeV2View.TemperatureValue
        {
            get { return tabelleAkkupumpeV2.Hole<TemperaturValues>("TemperatureValue"); }
            set { tabelleAkkupumpeV2.Setze("TemperatureValue", value); }
        }

        AkkupumpeStandadParams IEKDeviceAkkupumpeV2View.StandardParameter
        {
            get { return tabelleAkkupumpeV2.Hole<AkkupumpeStandadParams>("StandardParameter"); }
            set { tabelleAkkupumpeV2.Setze("StandardParameter", value); }
        }

        /// <summary>
        /// Combines the separate groups into one ParameterAkkupumpe. Every read rebuilds it from
        /// the grid, and the setter splits a whole set back into the same groups.
        /// </summary>
        ParameterAkkupumpe IEKDeviceAkkupumpeV2View.ProgrammParameter
        {
            get
            {
                // Explicitly implemented members can only be reached through the interface type,
                // hence the local variable of that type.
                IEKDeviceAkkupumpeV2View v = this;
                ParameterAkkupumpe p = new ParameterAkkupumpe();
                p.StandardParameter = v.StandardParameter;
                p.AkkuSpannungen = v.AkkuSpannungenParameter;
                p.Program1 = v.GetProgrammParameter(1);
                p.Program2 = v.GetProgrammParameter(2);
                p.Program3 = v.GetProgrammParameter(3);
                p.Program4 = v.GetProgrammParameter(4);
                p.Program5 = v.GetProgrammParameter(5);
                p.Program6 = v.GetProgrammParameter(6);
                return p;
            }
            set
            {
                IEKDeviceAkkupumpeV2View v = this;
                // Each assignment calls Setze on its own group, so the order only sets the order
                // in which groups are refreshed. Rows already exist from seeding.
                v.StandardParameter = value.StandardParameter;
                v.AkkuSpannungenParameter = value.AkkuSpannungen;
                v.SetProgrammParameter(value.Program1, 1);
                v.SetProgrammParameter(value.Program2, 2);
                v.SetProgrammParameter(value.Program3, 3);
                v.SetProgrammParameter(value.Program4, 4);
                v.SetProgrammParameter(value.Program5, 5);
                v.SetProgrammParameter(value.Program6, 6);
            }
        }

        AkkupumpeAkkuwerte IEKDeviceAkkupumpeV2View.AkkuSpannungenParameter
        {
            get { return tabelleAkkupumpeV2.Hole<AkkupumpeAkkuwerte>("AkkuSpannungenParameter"); }
            set { tabelleAkkupumpeV2.Setze("AkkuSpannungenParameter", value); }
        }

        /// <summary>
        /// Write-only. The names only affect ProgrammName and FilmName in structs read back from
        /// the grid; the combo cells list enum member names.
        /// </summary>
        Programm[] IEKDeviceAkkupumpeV2View.VerfuegbareProgramme { set { verfuegbareProgramme = value; } }

        ProgrammFilm[] IEKDeviceAkkupumpeV2View.VerfuegbareFilme { set { verfuegbareFilme = value; } }

        RTCParams IEKDeviceAkkupumpeV2View.RTCParameter
        {
            get { return tabelleAkkupumpeV2.Hole<RTCParams>("RTCParameter"); }
            set { tabelleAkkupumpeV2.Setze("RTCParameter", value); }
        }

        /// <summary>
        /// Day counters of the second pump generation round-trip through fields like those of the
        /// Smart view.
        /// </summary>
        uint IEKDeviceAkkupumpeV2View.DaycounterDelta
        {
            get { return akkuV2DaycounterDelta; }
            set { akkuV2DaycounterDelta = value; }
        }

        uint IEKDeviceAkkupumpeV2View.DaycounterTotal
        {
            get { return akkuV2DaycounterTotal; }
            set { akkuV2DaycounterTotal = value; }
        }

        /// <summary>
        /// Program numbers 1 to 6 address the groups seeded in LeereTabellenAnlegen. Any other
        /// number would make Setze append rows for a new group on first use.
        /// </summary>
        void IEKDeviceAkkupumpeV2View.SetProgrammParameter(ProgrammParameter parameter, int ProgrammNr)
        {
            tabelleAkkupumpeV2.Setze(ProgrammGruppe(ProgrammNr), parameter);
        }

        /// <summary>
        /// Returns the program group as read from the grid, with names resolved through the
        /// presenter's program and film lists.
        /// </summary>
        ProgrammParameter IEKDeviceAkkupumpeV2View.GetProgrammParameter(int ProgrammNr)
        {
            return tabelleAkkupumpeV2.Hole<ProgrammParameter>(ProgrammGruppe(ProgrammNr));
        }

        #endregion

        #region IEKDeviceMicroView (EK50ML)

        /// <summary>
        /// EK50ML uses the micro view. Production dates, counters, firmware, statistics, failures
        /// and status are discarded; only the parameter groups are editable.
        /// </summary>
        ProdMaintDate IEKDeviceMicroView.HerstellWartungsZeiten { set { } }

        PressData IEKDeviceMicroView.PressDataTotal { set { } }

        PressData IEKDeviceMicroView.PressDataDelta { set { } }

        byte IEKDeviceMicroView.FirmwareMin { set { } }

        byte IEKDeviceMicroView.FirmwareMaj { set { } }

        MaintananceValues IEKDeviceMicroView.MaintanceValue
        {
            get { return tabelleEK50ML.Hole<MaintananceValues>("MaintanceValue"); }
            set { tabelleEK50ML.Setze("MaintanceValue", value); }
        }

        /// <summary>
        /// Group names for EK50ML follow the EK108 struct names and must match the seeding order in
        /// LeereTabellenAnlegen.
        /// </summary>
        EK108ParameterStruct IEKDeviceMicroView.EK108Parameter
        {
            get { return tabelleEK50ML.Hole<EK108ParameterStruct>("EK108Parameter"); }
            set { tabelleEK50ML.Setze("EK108Parameter", value); }
        }

        EK50MLStatisticInfoStruct IEKDeviceMicroView.EK50MLStatistic { set { } }

        EK108FailureInfoStruct IEKDeviceMicroView.EK108Failure { set { } }

        EK108GeraeteEigenschaften IEKDeviceMicroView.GeraeteEigenschaften
        {
            get { return tabelleEK50ML.Hole<EK108GeraeteEigenschaften>("GeraeteEigenschaften"); }
            set { tabelleEK50ML.Setze("GeraeteEigenschaften", value); }
        }

        EK108TemperaturStruct IEKDeviceMicroView.EK108Temperaturen
        {
            get { return tabelleEK50ML.Hole<EK108TemperaturStruct>("EK108Temperaturen"); }
            set { tabelleEK50ML.Setze("EK108Temperaturen", value); }
        }

        EK50MLStatusStruct IEKDeviceMicroView.EK50MLStatus { set { } }

        EK50MLMotorSetupStruct IEKDeviceMicroView.EK50MLMotorSetup
        {
            get { return tabelleEK50ML.Hole<EK50MLMotorSetupStruct>("EK50MLMotorSetup"); }
            set { tabelleEK50ML.Setze("EK50MLMotorSetup", value); }
        }

        Projekt IEKDeviceMicroView.ProjektDaten { set { } }

        #endregion

        #region IEKDeviceMini108View

        /// <summary>
        /// The Mini108 view works the same way: only the parameter, property, temperature and
        /// maintenance groups are kept, and everything else is discarded.
        /// </summary>
        PressData IEKDeviceMini108View.PressDataTotal { set { } }

        PressData IEKDeviceMini108View.PressDataDelta { set { } }

        Mini108GeraeteEigenschaften IEKDeviceMini108View.GeraeteEigenschaften
        {
            get { return tabelleMini108.Hole<Mini108GeraeteEigenschaften>("GeraeteEigenschaften"); }
            set { tabelleMini108.Setze("GeraeteEigenschaften", value); }
        }

        Mini108ParameterStruct IEKDeviceMini108View.Mini108Parameter
        {
            get { return tabelleMini108.Hole<Mini108ParameterStruct>("Mini108Parameter"); }
            set { tabelleMini108.Setze("Mini108Parameter", value); }
        }

        MaintananceValues IEKDeviceMini108View.MaintanceValue
        {
            get { return tabelleMini108.Hole<MaintananceValues>("MaintanceValue"); }
            set { tabelleMini108.Setze("MaintanceValue", value); }
        }

        /// <summary>
        /// The two temperature properties map to the two distinctly named groups seeded for the PCB
        /// and the battery.
        /// </summary>
        TemperaturValues IEKDeviceMini108View.TemperatureValuePCB
        {
            get { return tabelleMini108.Hole<TemperaturValues>("TemperatureValuePCB"); }
            set { tabelleMini108.Setze("TemperatureValuePCB", value); }
        }

        TemperaturValues IEKDeviceMini108View.TemperatureValueAkku
        {
            get { return tabelleMini108.Hole<TemperaturValues>("TemperatureValueAkku"); }
            set { tabelleMini108.Setze("TemperatureValueAkku", value); }
        }

        Mini108StatusStruct IEKDeviceMini108View.Mini108Status { set { } }

        ProdMaintDate IEKDeviceMini108View.HerstellWartungsZeiten { set { } }

        Projekt IEKDeviceMini108View.ProjektDaten { set { } }

        Mini108StatisticInfoStruct IEKDeviceMini108View.Mini108Statistic { set { } }

        byte IEKDeviceMini108View.FirmwareMaj { set { } }

        byte IEKDeviceMini108View.FirmwareMin { set { } }

        byte IEKDeviceMini108View.FirmwareBuild { set { } }

        #endregion

        /// <summary>
        /// Zeigt Parametergruppen (Strukturen) in einer zweispaltigen Tabelle "Parameter | Wert",
        /// ein Feld je Zeile (verschachtelte Strukturen aufgeloest, z.B.
        /// "Program1.PressureLimits.PMax"), und liest die bearbeiteten Werte zurueck.
        /// Zahlen und Texte stehen als Text in der Zelle (Zahlen im Format der eingestellten
        /// Kultur), Ja/Nein-Werte als Kontrollkaestchen, Aufzaehlungen als Auswahlliste.
        /// Eine ungueltige Eingabe wird beim Verlassen der Zelle abgewiesen.
        /// </summary>
        private sealed class ParameterTabelle
        {
            /// <summary>
            /// Tag of every value row: the group it belongs to, the field chain from the group
            /// struct down to the shown field, and that field's type.
            /// </summary>
            private sealed class Zeile
            {
                public string Gruppe;
                public FieldInfo[] Pfad;
                public Type Typ;
            }

            /// <summary>
            /// The grid holds the name in cell 0 and the value in cell 1 of every row this table
            /// creates.
            /// </summary>
            private readonly DataGridView grid;
            /// <summary>
            /// The last value passed to Setze for each group. Hole copies it and lays the grid
            /// cells over it, so fields without a row, such as arrays, come back unchanged.
            /// </summary>
            private readonly Dictionary<string, object> werte = new Dictionary<string, object>();

            /// <summary>Liefert den Programmnamen zu einem Programm der AkkupumpeV2.</summary>
            public Func<AkkupumpenProgramme, string> ProgrammNamen;

            /// <summary>Liefert den Filmnamen zu einem Film der AkkupumpeV2.</summary>
            public Func<AkkupumpenFilme, string> FilmNamen;

            /// <summary>
            /// Rows are built with exactly two cells, name at 0 and value at 1, so the grid is used
            /// with two columns.
            /// </summary>
            public ParameterTabelle(DataGridView grid)
            {
                this.grid = grid;
                grid.CellValidating += new DataGridViewCellValidatingEventHandler(Grid_CellValidating);
                grid.DataError += new DataGridViewDataErrorEventHandler(Grid_DataError);
            }

            /// <summary>
            /// Zeigt die Felder von wert unter dem Gruppennamen. Beim ersten Aufruf einer Gruppe
            /// werden ihre Zeilen angehaengt, spaeter nur die Werte ersetzt.
            /// </summary>
            public void Setze(string gruppe, object wert)
            {
                // Stored before rows are built, so Hole has a base value even for fields that
                // never get a row.
                werte[gruppe] = wert;
                List<DataGridViewRow> zeilen = ZeilenDerGruppe(gruppe);
                // Rows are built from wert's runtime type the first time the group appears. Later
                // calls reuse the stored field paths and only refresh cell values.
                if (zeilen.Count == 0)
                {
                    ZeilenAnlegen(gruppe, wert.GetType(), gruppe, new List<FieldInfo>());
                    zeilen = ZeilenDerGruppe(gruppe);
                }
                foreach (DataGridViewRow zeile in zeilen)
                {
                    Zeile z = (Zeile)zeile.Tag;
                    // Walks the field chain from the group value to the leaf. Example: for a path
                    // [A, B] it reads field A of wert, then field B of that result.
                    object feldwert = wert;
                    foreach (FieldInfo f in z.Pfad)
                        feldwert = f.GetValue(feldwert);
                    ZelleSetzen(zeile.Cells[1], z.Typ, feldwert);
                    // Clears any marker left by a rejected edit, because the cell now holds a
                    // value the program set.
                    zeile.Cells[1].ErrorText = string.Empty;
                }
            }

            /// <summary>
            /// Liefert die Gruppe mit den Werten aus der Tabelle. Felder, die die Tabelle nicht
            /// zeigt, behalten den zuletzt gesetzten Wert.
            /// </summary>
            public T Hole<T>(string gruppe)
            {
                // Eine noch offene Eingabe uebernehmen (z.B. wenn direkt auf "speichern" geklickt wird).
                if (grid.IsCurrentCellInEditMode)
                    grid.EndEdit();

                // A group never set starts from default(T), so fields without a row read back as
                // zero or default.
                object box;
                if (!werte.TryGetValue(gruppe, out box) || box == null)
                    box = default(T);
                // Eigene Kopie, damit der gespeicherte Wert nur ueber Setze geaendert wird.
                box = FeldKopie(box);

                // Cells that do not parse are skipped and keep the copied value. Validation
                // normally keeps such text from being committed in the first place.
                foreach (DataGridViewRow zeile in ZeilenDerGruppe(gruppe))
                {
                    Zeile z = (Zeile)zeile.Tag;
                    object neu;
                    // PfadSetzen returns the updated container. Reassigning matters when a nested
                    // field is a value type and its copy has to be written back.
                    if (Lesen(zeile.Cells[1].Value, z.Typ, out neu))
                        box = PfadSetzen(box, z.Pfad, 0, neu);
                }
                return (T)box;
            }

            /// <summary>
            /// Shallow copy by reflection: creates an instance with the parameterless constructor
            /// and copies every instance field, public or private. For a boxed struct this gives a
            /// separate box, so writes through FieldInfo.SetValue, which change the box itself,
            /// never reach the value stored in werte. Reference fields such as arrays are shared,
            /// not copied.
            /// </summary>
            private static object FeldKopie(object box)
            {
                Type t = box.GetType();
                object kopie = Activator.CreateInstance(t);
                foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
                    f.SetValue(kopie, f.GetValue(box));
                return kopie;
            }

            /// <summary>
            /// Writes wert at the end of the path and returns the changed container. A nested
            /// struct comes out of GetValue as a boxed copy, so the copy is changed recursively and
            /// then stored back into its parent with SetValue. Example: for path [A, B], level 0
            /// takes box.A, level 1 sets B on it, and level 0 assigns the changed A back to box.
            /// </summary>
            private static object PfadSetzen(object box, FieldInfo[] pfad, int stufe, object wert)
            {
                FieldInfo f = pfad[stufe];
                if (stufe == pfad.Length - 1)
                {
                    f.SetValue(box, wert);
                }
                else
                {
                    object kind = f.GetValue(box);
                    kind = PfadSetzen(kind, pfad, stufe + 1, wert);
                    f.SetValue(box, kind);
                }
                return box;
            }

            /// <summary>
            /// Scans every row of the grid on each call and returns the matches in display order.
            /// Rows without a Zeile tag are skipped.
            /// </summary>
            private List<DataGridViewRow> ZeilenDerGruppe(string gruppe)
            {
                List<DataGridViewRow> ergebnis = new List<DataGridViewRow>();
                foreach (DataGridViewRow zeile in grid.Rows)
                {
                    Zeile z = zeile.Tag as Zeile;
                    if (z != null && z.Gruppe == gruppe)
                        ergebnis.Add(zeile);
                }
                return ergebnis;
            }

            /// <summary>
            /// Types shown as one row. Programm and ProgrammFilm count as one value, shown by their
            /// index in a selection list, instead of being expanded field by field.
            /// </summary>
            private static bool IstEinzelwert(Type t)
            {
                return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal)
                    || t == typeof(DateTime) || t == typeof(Programm) || t == typeof(ProgrammFilm);
            }

            /// <summary>
            /// Only public instance fields get rows, in the order reflection returns them.
            /// Non-single value types are expanded recursively, each level adding a dotted name
            /// part and a path step. All other fields get no row.
            /// </summary>
            private void ZeilenAnlegen(string gruppe, Type typ, string bezeichnung, List<FieldInfo> pfad)
            {
                foreach (FieldInfo f in typ.GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    Type ft = f.FieldType;
                    // A new list per field, so sibling fields never share and extend one path
                    // list.
                    List<FieldInfo> neuerPfad = new List<FieldInfo>(pfad);
                    neuerPfad.Add(f);
                    string name = bezeichnung + "." + f.Name;
                    if (IstEinzelwert(ft))
                    {
                        // Die Zellen werden einzeln angelegt: Mono fuegt beim Ersetzen einer
                        // Zelle (Cells[i] = ...) ein, statt zu ersetzen.
                        DataGridViewCell wertZelle;
                        // Picks the value cell by type: a checkbox for bool, a selection list for
                        // enums and program or film values, and text for everything else.
                        if (ft == typeof(bool))
                            wertZelle = new DataGridViewCheckBoxCell();
                        else if (ft.IsEnum || ft == typeof(Programm) || ft == typeof(ProgrammFilm))
                            wertZelle = new DataGridViewComboBoxCell();
                        else
                            wertZelle = new DataGridViewTextBoxCell();
                        DataGridViewRow zeile = new DataGridViewRow();
                        zeile.Cells.Add(new DataGridViewTextBoxCell());
                        zeile.Cells.Add(wertZelle);
                        // The dotted name shown to the user, e.g. "Group.Field" at top level and
                        // "Group.Inner.Field" one level down.
                        zeile.Cells[0].Value = name;
                        Zeile z = new Zeile();
                        z.Gruppe = gruppe;
                        z.Pfad = neuerPfad.ToArray();
                        z.Typ = ft;
                        zeile.Tag = z;
                        // Added one row at a time; Setze looks the new rows up again by group
                        // right afterwards.
                        grid.Rows.Add(zeile);
                    }
                    else if (ft.IsValueType)
                    {
                        ZeilenAnlegen(gruppe, ft, name, neuerPfad);
                    }
                    // Felder mit Feldern (Arrays) gehoeren zu keinem Parametersatz und werden nicht gezeigt.
                }
            }

            /// <summary>
            /// The enum whose names fill the selection list for a program or film cell. Any other
            /// type is returned unchanged.
            /// </summary>
            private static Type AuswahlTyp(Type t)
            {
                if (t == typeof(Programm)) return typeof(AkkupumpenProgramme);
                if (t == typeof(ProgrammFilm)) return typeof(AkkupumpenFilme);
                return t;
            }

            /// <summary>
            /// Puts a field value into its cell in the form the cell type expects. Program and film
            /// values are reduced to their index enum first.
            /// </summary>
            private static void ZelleSetzen(DataGridViewCell zelle, Type typ, object wert)
            {
                if (typ == typeof(bool))
                {
                    // The checkbox cell holds the bool itself, so a checked box reads back as true
                    // without any parsing.
                    zelle.Value = (bool)wert;
                    return;
                }
                if (typ == typeof(Programm))
                    wert = ((Programm)wert).ProgrammIndex;
                else if (typ == typeof(ProgrammFilm))
                    wert = ((ProgrammFilm)wert).FilmIndex;

                DataGridViewComboBoxCell auswahl = zelle as DataGridViewComboBoxCell;
                if (auswahl != null)
                {
                    // An enum value's ToString gives the member name, or the plain number when no
                    // member has that value. The text is also what Lesen parses back.
                    string text = wert.ToString();
                    // The item list is filled once from the enum's names. Later calls only add
                    // unknown values.
                    if (auswahl.Items.Count == 0)
                        auswahl.Items.AddRange(Enum.GetNames(AuswahlTyp(typ)));
                    // Ein Wert ohne Namen (z.B. eine Zahl aus einer fremden Datei) bleibt waehlbar.
                    if (!auswahl.Items.Contains(text))
                        auswahl.Items.Add(text);
                    zelle.Value = text;
                    return;
                }
                // Numbers, strings and dates end up as text. Lesen parses that text back with the
                // same culture.
                zelle.Value = Text(wert);
            }

            /// <summary>
            /// Formats with the current culture, the same one Lesen parses with. Null becomes an
            /// empty string, and types that are not formattable use ToString.
            /// </summary>
            private static string Text(object wert)
            {
                if (wert == null) return string.Empty;
                // "R", damit ein unveraenderter Wert genau so zurueckgelesen wird, wie er kam.
                if (wert is float) return ((float)wert).ToString("R", CultureInfo.CurrentCulture);
                if (wert is double) return ((double)wert).ToString("R", CultureInfo.CurrentCulture);
                IFormattable f = wert as IFormattable;
                // Example: under a German culture a decimal 1.5 shows as "1,5", and
                // Convert.ChangeType in Lesen reads "1,5" back as 1.5.
                return f != null ? f.ToString(null, CultureInfo.CurrentCulture) : wert.ToString();
            }

            /// <summary>Wandelt einen Zellinhalt in den Feldtyp; false, wenn das nicht geht.</summary>
            private bool Lesen(object zellwert, Type typ, out object wert)
            {
                // wert stays null whenever false is returned. Callers only use it on true.
                wert = null;
                try
                {
                    if (typ == typeof(bool))
                    {
                        // A checkbox cell usually already holds a bool. Otherwise
                        // Convert.ToBoolean turns null into false and parses "True"/"False".
                        wert = zellwert is bool ? (bool)zellwert : Convert.ToBoolean(zellwert, CultureInfo.CurrentCulture);
                        return true;
                    }
                    // A null cell is read as empty text. That is valid for strings but fails for
                    // numbers and enums.
                    string text = zellwert == null ? string.Empty : zellwert.ToString();
                    if (typ == typeof(string))
                    {
                        wert = text;
                        return true;
                    }
                    if (typ.IsEnum)
                    {
                        // Enum.Parse accepts member names and numeric strings, so an unnamed value
                        // such as "7" that ZelleSetzen added as an item reads back as 7. Names
                        // must match case exactly.
                        wert = Enum.Parse(typ, text.Trim());
                        return true;
                    }
                    if (typ == typeof(Programm))
                    {
                        Programm p = new Programm();
                        // Only the index is taken from the cell. The name comes from the delegate,
                        // or from the member name when no delegate is set.
                        p.ProgrammIndex = (AkkupumpenProgramme)Enum.Parse(typeof(AkkupumpenProgramme), text.Trim());
                        p.ProgrammName = ProgrammNamen != null ? ProgrammNamen(p.ProgrammIndex) : p.ProgrammIndex.ToString();
                        wert = p;
                        return true;
                    }
                    if (typ == typeof(ProgrammFilm))
                    {
                        ProgrammFilm f = new ProgrammFilm();
                        f.FilmIndex = (AkkupumpenFilme)Enum.Parse(typeof(AkkupumpenFilme), text.Trim());
                        f.FilmName = FilmNamen != null ? FilmNamen(f.FilmIndex) : f.FilmIndex.ToString();
                        wert = f;
                        return true;
                    }
                    // Numbers and dates are converted with the current culture after trimming.
                    // Example: "300" for a byte throws OverflowException and empty text for an int
                    // throws FormatException, and both return false.
                    wert = Convert.ChangeType(text.Trim(), typ, CultureInfo.CurrentCulture);
                    return true;
                }
                catch (FormatException) { }
                catch (OverflowException) { }
                catch (InvalidCastException) { }
                catch (ArgumentException) { }
                // Only the caught exception types count as "not convertible". Any other exception
                // propagates to the caller.
                return false;
            }

            /// <summary>
            /// Checks only the value column of rows this table created. Checkboxes and selection
            /// lists cannot hold free text, so they are skipped.
            /// </summary>
            private void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
            {
                if (e.RowIndex < 0 || e.ColumnIndex != 1)
                    return;
                DataGridViewRow zeile = grid.Rows[e.RowIndex];
                Zeile z = zeile.Tag as Zeile;
                if (z == null || z.Typ == typeof(bool) || zeile.Cells[1] is DataGridViewComboBoxCell)
                    return;
                object wert;
                // FormattedValue is the text about to be committed, so it is checked before it
                // reaches the cell.
                if (Lesen(e.FormattedValue, z.Typ, out wert))
                {
                    zeile.Cells[1].ErrorText = string.Empty;
                }
                else
                {
                    // The message names the CLR type, e.g. "Byte" for a byte field. It stays on
                    // the cell until a valid edit or the next Setze clears it.
                    zeile.Cells[1].ErrorText = "Ungültiger Wert für " + z.Typ.Name;
                    // Cancelling keeps the cell in edit mode, so the user cannot leave it until
                    // the input is corrected or the edit is cancelled.
                    e.Cancel = true;
                }
            }

            private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
            {
                // Stops the grid from rethrowing data errors raised when it formats or commits a
                // cell value.
                e.ThrowException = false;
            }
        }
    }
}
