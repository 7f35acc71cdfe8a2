/*
 * A single shared window shows and edits the data of several tool variants through many view
 * interfaces, while an XPressWinDetailPresenter does the device work behind the buttons.
 * GetInstance keeps one form and gives it a new presenter on each call; SetPresenter detaches the
 * old presenter's handlers before creating the new presenter and attaching its handlers again.
 * Besides this wiring, the form applies AkkuV2 input rules itself: only one program at a time may
 * record statistics, a program with user-defined pressure cannot record them, and some
 * opening-automatic variants hide their drop-rate and holding-pressure fields. The setters at the
 * end copy values from the presenter's structs into text boxes.
 */
using System;
using System.Windows.Forms;
using obdaVo.Model.EKDevices;
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.Presenter;
using obdaVo.Presenter.EKDevices;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.Properties;
using obdaVo.View.Interfaces;
using obdaVo.View.Interfaces.EKDevices;
using obdaVo.Views.Interfaces;
using obdaVo.Model;

namespace obdaVo.View
{
  public partial class XPressDetail : Form, IEKDeviceAkkupumpeView, IEKDeviceDetailView, IEKDeviceAkkupumpeV2View, IEKDeviceSmartView, IXPressWinDetail, IEKDeviceEK15View, IEKDeviceEK22View, IEKDeviceMicroView, IEKDeviceMini108View
  {
    /// <summary>
    /// The one form that GetInstance hands out; it is created on the first call and reused by every
    /// later call.
    /// </summary>
    private static XPressDetail instance;
    /// <summary>
    /// The presenter whose methods are attached to the buttons; SetPresenter replaces it, and
    /// RemoveEvents needs this reference to detach the handlers it owns.
    /// </summary>
    private XPressWinDetailPresenter presenter;
    /// <summary>
    /// The image SchliessenUndSchreiben hands over for writing to the tool.
    /// </summary>
    public byte[] data;

    /// <summary>
    /// Both branches call SetPresenter, so every call rebinds the existing form to the given device
    /// presenter, not only the first call.
    /// </summary>
    public static XPressDetail GetInstance(IEKDevicePresenter devicePresenter)
    {
      if (instance == null)
      {
        instance = new XPressDetail();
        instance.SetPresenter(devicePresenter);
      }
      else
      {
        instance.SetPresenter(devicePresenter);
      }
      return instance;
    }
    /// <summary>
    /// Rebinds the form to a new presenter, for example when GetInstance is called for a different
    /// device.
    /// </summary>
    private void SetPresenter(IEKDevicePresenter devicePresenter)
    {
      // RemoveEvents must run while presenter still refers to the old object, because a -= only
      // detaches a delegate with the same target and method. Detaching after the reassignment
      // would leave the old presenter's handlers in place. On the first call presenter is null and
      // there is nothing to detach.
      if (presenter != null)
      {
        RemoveEvents();
      }
      // The form is passed as both of the first two arguments, so the presenter can use it through
      // both view roles it expects.
      presenter = new XPressWinDetailPresenter(this, this, devicePresenter);
      // This must follow the assignment above, because InitEvents builds its delegates from the
      // new presenter's methods.
      InitEvents();
    }
    public XPressDetail()
    {
      InitializeComponent();
    }
    #region Events
    /// <summary>
    /// Undoes InitEvents handler by handler, so that rebinding leaves no duplicate subscriptions.
    /// Several buttons on different device tabs share one presenter handler, and each pairing
    /// appears here once. Removing a handler that was never added has no effect, which covers the
    /// EEPROM buttons when InitVeldalorVersion ran with false.
    /// </summary>
    private void RemoveEvents()
    {
      //Pressungen
      SaveButton.Click -= new EventHandler(presenter.Speichern);
      BackButton.Click -= new EventHandler(presenter.Schliessen);
      ResetDelta.Click -= new EventHandler(presenter.BtnResetPressungenDelta);
      ResetTotal.Click -= new EventHandler(presenter.BtnResetPressungenTotal);
      button7.Click -= new EventHandler(presenter.BtnResetPressungenDelta);
      button6.Click -= new EventHandler(presenter.BtnResetPressungenTotal);
      Smart_ResetDelta.Click -= new EventHandler(presenter.BtnResetPressungenDelta);
      Smart_ResetTotal.Click -= new EventHandler(presenter.BtnResetPressungenTotal);
      button4.Click -= new EventHandler(presenter.BtnResetStatistikTotal);
      button3.Click -= new EventHandler(presenter.BtnResetStatistikDelta);
     button5.Click -= new EventHandler(presenter.BtnResetPressungenDelta);
    button8.Click -= new EventHandler(presenter.BtnResetPressungenTotal);
    button9.Click -= new EventHandler(presenter.BtnResetStatistikTotal);
    button10.Click -= new EventHandler(presenter.BtnResetStatistikDelta);
    button17.Click -= new EventHandler(presenter.BtnResetPressungenDelta);
    button18.Click -= new EventHandler(presenter.BtnResetPressungenTotal);
    button19.Click -= new EventHandler(presenter.BtnResetStatistikTotal);
    button20.Click -= new EventHandler(presenter.BtnResetStatistikDelta);
    button1.Click -= new EventHandler(presenter.BtnResetPressungenDelta);
    button2.Click -= new EventHandler(presenter.BtnResetPressungenTotal);
    // The form's own handlers are removed as well, because InitEvents adds them again on every
    // rebind and would otherwise attach them twice.
    Smart_DeviceType.SelectedIndexChanged -= new EventHandler(Smart_DeviceType_SelectedIndexChanged);
    //AkkuV2
    AkkuV2_Programm_Schalter1.SelectedIndexChanged -= new EventHandler(AkkuV2_Programm_SchalterX_SelectedIndexChanged);
    AkkuV2_Programm_Schalter2.SelectedIndexChanged -= new EventHandler(AkkuV2_Programm_SchalterX_SelectedIndexChanged);
    AkkuV2_Programm_Schalter3.SelectedIndexChanged -= new EventHandler(AkkuV2_Programm_SchalterX_SelectedIndexChanged);
    AkkuV2_Programm_Schalter4.SelectedIndexChanged -= new EventHandler(AkkuV2_Programm_SchalterX_SelectedIndexChanged);
    AkkuV2_Programm_Schalter5.SelectedIndexChanged -= new EventHandler(AkkuV2_Programm_SchalterX_SelectedIndexChanged);
    AkkuV2_Programm_Schalter6.SelectedIndexChanged -= new EventHandler(AkkuV2_Programm_SchalterX_SelectedIndexChanged);
    AkkuV2_Pressen_StatistikErfassen_Prog1.ValueChanged -= new EventHandler(AkkuV2_Pressen_StatistikErfassen_ValueChanged);
    AkkuV2_Pressen_StatistikErfassen_Prog2.ValueChanged -= new EventHandler(AkkuV2_Pressen_StatistikErfassen_ValueChanged);
    AkkuV2_Pressen_StatistikErfassen_Prog3.ValueChanged -= new EventHandler(AkkuV2_Pressen_StatistikErfassen_ValueChanged);
    AkkuV2_Pressen_StatistikErfassen_Prog4.ValueChanged -= new EventHandler(AkkuV2_Pressen_StatistikErfassen_ValueChanged);
    AkkuV2_Pressen_StatistikErfassen_Prog5.ValueChanged -= new EventHandler(AkkuV2_Pressen_StatistikErfassen_ValueChanged);
    AkkuV2_Pressen_StatistikErfassen_Prog6.ValueChanged -= new EventHandler(AkkuV2_Pressen_StatistikErfassen_ValueChanged);
    AkkuV2_BenutzerDruck_Schalter1.ValueChanged -= new EventHandler(AkkuV2_BenutzerdefinierterDruck_ValueChanged);
    AkkuV2_BenutzerDruck_Schalter2.ValueChanged -= new EventHandler(AkkuV2_BenutzerdefinierterDruck_ValueChanged);
    AkkuV2_BenutzerDruck_Schalter3.ValueChanged -= new EventHandler(AkkuV2_BenutzerdefinierterDruck_ValueChanged);
    AkkuV2_BenutzerDruck_Schalter4.ValueChanged -= new EventHandler(AkkuV2_BenutzerdefinierterDruck_ValueChanged);
    AkkuV2_BenutzerDruck_Schalter5.ValueChanged -= new EventHandler(AkkuV2_BenutzerdefinierterDruck_ValueChanged);
    AkkuV2_BenutzerDruck_Schalter6.ValueChanged -= new EventHandler(AkkuV2_BenutzerdefinierterDruck_ValueChanged);
    AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog1.SelectedIndexChanged -= new EventHandler(AkkuV2_Pressen_Oeffnungsautomaitk_Variante_SelectedIndexChanged);
    AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog2.SelectedIndexChanged -= new EventHandler(AkkuV2_Pressen_Oeffnungsautomaitk_Variante_SelectedIndexChanged);
    AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog3.SelectedIndexChanged -= new EventHandler(AkkuV2_Pressen_Oeffnungsautomaitk_Variante_SelectedIndexChanged);
    AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog4.SelectedIndexChanged -= new EventHandler(AkkuV2_Pressen_Oeffnungsautomaitk_Variante_SelectedIndexChanged);
    AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog5.SelectedIndexChanged -= new EventHandler(AkkuV2_Pressen_Oeffnungsautomaitk_Variante_SelectedIndexChanged);
    AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog6.SelectedIndexChanged -= new EventHandler(AkkuV2_Pressen_Oeffnungsautomaitk_Variante_SelectedIndexChanged);
    //Veldalor
    btnEEPromLaden.Click -= new EventHandler(presenter.btnEEPromLaden_Click);
    btnEEPromSpeichern.Click -= new EventHandler(presenter.btnEEPromSpeichern_Click);
    btnAkkuV2_RTC_Reset_Daycounter_Ongoing.Click -= new EventHandler(presenter.BtnResetRTCDelta);
    btnAkkuV2_RTC_Reset_Daycounter_Total.Click -= new EventHandler(presenter.BtnResetRTCTotal);
    btnSmart_RTC_Reset_Daycounter_Ongoing.Click -= new EventHandler(presenter.BtnResetRTCDelta);
    btnSmart_RTC_Reset_Daycounter_Total.Click -= new EventHandler(presenter.BtnResetRTCTotal);
    Mini_ResetDelta.Click -= new EventHandler(presenter.BtnResetPressungenDelta);
    Mini_ResetTotal.Click -= new EventHandler(presenter.BtnResetPressungenTotal);
    }
        /// <summary>
        /// Attaches the presenter's click handlers and the form's own change handlers. It runs on
        /// every SetPresenter call, right after the new presenter exists. The AkkuV2 switch
        /// handlers are attached first, and then the current selection of each switch is pushed
        /// through AkkuV2_SetProgramm.
        /// </summary>
        private void InitEvents()
        {
      // Pressungen
      SaveButton.Click += new EventHandler(presenter.Speichern);
      BackButton.Click += new EventHandler(presenter.Schliessen);
      ResetDelta.Click += new EventHandler(presenter.BtnResetPressungenDelta);
      ResetTotal.Click += new EventHandler(presenter.BtnResetPressungenTotal);
      button7.Click += new EventHandler(presenter.BtnResetPressungenDelta);
      button6.Click += new EventHandler(presenter.BtnResetPressungenTotal);
      Smart_ResetDelta.Click += new EventHandler(presenter.BtnResetPressungenDelta);
      Smart_ResetTotal.Click += new EventHandler(presenter.BtnResetPressungenTotal);
      button4.Click += new EventHandler(presenter.BtnResetStatistikTotal);
      button3.Click += new EventHandler(presenter.BtnResetStatistikDelta);
      btnSmart_RTC_Reset_Daycounter_Ongoing.Click += new EventHandler(presenter.BtnResetRTCDelta);
      btnSmart_RTC_Reset_Daycounter_Total.Click += new EventHandler(presenter.BtnResetRTCTotal);
      button5.Click += new EventHandler(presenter.BtnResetPressungenDelta);
      button8.Click += new EventHandler(presenter.BtnResetPressungenTotal);
      button9.Click += new EventHandler(presenter.BtnResetStatistikTotal);
      button10.Click += new EventHandler(presenter.BtnResetStatistikDelta);
      button17.Click += new EventHandler(presenter.BtnResetPressungenDelta);
      button18.Click += new EventHandler(presenter.BtnResetPressungenTotal);
      button19.Click += new EventHandler(presenter.BtnResetStatistikTotal);
      button20.Click += new EventHandler(presenter.BtnResetStatistikDelta);
      btnAkkuV2_RTC_Reset_Daycounter_Ongoing.Click += new EventHandler(presenter.BtnResetRTCDelta);
      btnAkkuV2_RTC_Reset_Daycounter_Total.Click += new EventHandler(presenter.BtnResetRTCTotal);
      button1.Click += new EventHandler(presenter.BtnResetPressungenDelta);
      button2.Click += new EventHandler(presenter.BtnResetPressungenTotal);
      Mini_ResetDelta.Click += new EventHandler(presenter.BtnResetPressungenDelta);
      Mini_ResetTotal.Click += new EventHandler(presenter.BtnResetPressungenTotal);
      // The device type combo drives which Smart calibration fields can be edited; see
      // Smart_DeviceType_SelectedIndexChanged.
      Smart_DeviceType.SelectedIndexChanged += new EventHandler(Smart_DeviceType_SelectedIndexChanged);
      //Veldalor
      if(Settings.Default.HabKey == "86470")
      {
        InitVeldalorVersion(true);
      }
      else
      {
        InitVeldalorVersion(false);
      }
      //AkkuV2
      AkkuV2_Programm_Schalter1.SelectedIndexChanged += new EventHandler(AkkuV2_Programm_SchalterX_SelectedIndexChanged);
      AkkuV2_Programm_Schalter2.SelectedIndexChanged += new EventHandler(AkkuV2_Programm_SchalterX_SelectedIndexChanged);
      AkkuV2_Programm_Schalter3.SelectedIndexChanged += new EventHandler(AkkuV2_Programm_SchalterX_SelectedIndexChanged);
      AkkuV2_Programm_Schalter4.SelectedIndexChanged += new EventHandler(AkkuV2_Programm_SchalterX_SelectedIndexChanged);
      AkkuV2_Programm_Schalter5.SelectedIndexChanged += new EventHandler(AkkuV2_Programm_SchalterX_SelectedIndexChanged);
      AkkuV2_Programm_Schalter6.SelectedIndexChanged += new EventHandler(AkkuV2_Programm_SchalterX_SelectedIndexChanged);
      // Each call passes the switch's current SelectedIndex, cast to AkkupumpenProgramme, together
      // with the switch's 1-based number, so the form starts out matching the selections already
      // in the combos.
      AkkuV2_SetProgramm((AkkupumpenProgramme)AkkuV2_Programm_Schalter1.SelectedIndex, 1);
      AkkuV2_SetProgramm((AkkupumpenProgramme)AkkuV2_Programm_Schalter2.SelectedIndex, 2);
      AkkuV2_SetProgramm((AkkupumpenProgramme)AkkuV2_Programm_Schalter3.SelectedIndex, 3);
      AkkuV2_SetProgramm((AkkupumpenProgramme)AkkuV2_Programm_Schalter4.SelectedIndex, 4);
      AkkuV2_SetProgramm((AkkupumpenProgramme)AkkuV2_Programm_Schalter5.SelectedIndex, 5);
      AkkuV2_SetProgramm((AkkupumpenProgramme)AkkuV2_Programm_Schalter6.SelectedIndex, 6);
      // The statistic and user-pressure handlers are attached after the program switches. The two
      // groups constrain each other through the handlers below.
      AkkuV2_Pressen_StatistikErfassen_Prog1.ValueChanged += new EventHandler(AkkuV2_Pressen_StatistikErfassen_ValueChanged);
      AkkuV2_Pressen_StatistikErfassen_Prog2.ValueChanged += new EventHandler(AkkuV2_Pressen_StatistikErfassen_ValueChanged);
      AkkuV2_Pressen_StatistikErfassen_Prog3.ValueChanged += new EventHandler(AkkuV2_Pressen_StatistikErfassen_ValueChanged);
      AkkuV2_Pressen_StatistikErfassen_Prog4.ValueChanged += new EventHandler(AkkuV2_Pressen_StatistikErfassen_ValueChanged);
      AkkuV2_Pressen_StatistikErfassen_Prog5.ValueChanged += new EventHandler(AkkuV2_Pressen_StatistikErfassen_ValueChanged);
      AkkuV2_Pressen_StatistikErfassen_Prog6.ValueChanged += new EventHandler(AkkuV2_Pressen_StatistikErfassen_ValueChanged);
      AkkuV2_BenutzerDruck_Schalter1.ValueChanged += new EventHandler(AkkuV2_BenutzerdefinierterDruck_ValueChanged);
      AkkuV2_BenutzerDruck_Schalter2.ValueChanged += new EventHandler(AkkuV2_BenutzerdefinierterDruck_ValueChanged);
      AkkuV2_BenutzerDruck_Schalter3.ValueChanged += new EventHandler(AkkuV2_BenutzerdefinierterDruck_ValueChanged);
      AkkuV2_BenutzerDruck_Schalter4.ValueChanged += new EventHandler(AkkuV2_BenutzerdefinierterDruck_ValueChanged);
      AkkuV2_BenutzerDruck_Schalter5.ValueChanged += new EventHandler(AkkuV2_BenutzerdefinierterDruck_ValueChanged);
      AkkuV2_BenutzerDruck_Schalter6.ValueChanged += new EventHandler(AkkuV2_BenutzerdefinierterDruck_ValueChanged);
      AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog1.SelectedIndexChanged += new EventHandler(AkkuV2_Pressen_Oeffnungsautomaitk_Variante_SelectedIndexChanged);
      AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog2.SelectedIndexChanged += new EventHandler(AkkuV2_Pressen_Oeffnungsautomaitk_Variante_SelectedIndexChanged);
      AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog3.SelectedIndexChanged += new EventHandler(AkkuV2_Pressen_Oeffnungsautomaitk_Variante_SelectedIndexChanged);
      AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog4.SelectedIndexChanged += new EventHandler(AkkuV2_Pressen_Oeffnungsautomaitk_Variante_SelectedIndexChanged);
      AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog5.SelectedIndexChanged += new EventHandler(AkkuV2_Pressen_Oeffnungsautomaitk_Variante_SelectedIndexChanged);
      AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog6.SelectedIndexChanged += new EventHandler(AkkuV2_Pressen_Oeffnungsautomaitk_Variante_SelectedIndexChanged);
     }
    
    /// <summary>
    /// Shows or hides the opening-automatic detail fields of one program when its variant combo
    /// changes. The program number is read from the last character of the combo's name. For
    /// example, the name ending "_Prog3" gives '3', then byte 3, then index 2 after the decrement.
    /// This relies on the names ending in a single digit from 1 to 6.
    /// </summary>
    private void AkkuV2_Pressen_Oeffnungsautomaitk_Variante_SelectedIndexChanged(object sender, EventArgs e)
    {
      byte index = byte.Parse(((ComboBox)sender).Name.Substring(((ComboBox)sender).Name.Length - 1));
      // This turns the 1-based program number from the name into the 0-based index that
      // EnableOeffnungsautomatik uses for its arrays.
      index--;
      // Variant entries 0, 3, 4 and 5 hide the drop-rate and holding-pressure fields; any other
      // entry, such as 1 or 2, shows them.
      if (((ComboBox)sender).SelectedIndex == 0 || ((ComboBox)sender).SelectedIndex == 3 || ((ComboBox)sender).SelectedIndex == 4 || ((ComboBox)sender).SelectedIndex == 5)
      {
        EnableOeffnungsautomatik(false, index);
      }
      else
      {
        EnableOeffnungsautomatik(true, index);
      }
    }
    /// <summary>
    /// Keeps user-defined pressure and statistic recording apart for each program. The changed
    /// control is located by comparing names against the six user-pressure controls. For example,
    /// setting Schalter4 to 1 gives index 3 and disables and clears StatistikErfassen_Prog4. Any
    /// other value re-enables that statistic control.
    /// </summary>
    private void AkkuV2_BenutzerdefinierterDruck_ValueChanged(object sender, EventArgs e)
    {
      NumericUpDown[] enables = { this.AkkuV2_Pressen_StatistikErfassen_Prog1, this.AkkuV2_Pressen_StatistikErfassen_Prog2, this.AkkuV2_Pressen_StatistikErfassen_Prog3, this.AkkuV2_Pressen_StatistikErfassen_Prog4, this.AkkuV2_Pressen_StatistikErfassen_Prog5, this.AkkuV2_Pressen_StatistikErfassen_Prog6 };
      NumericUpDown[] BenutzerdefinierteDrucke = { this.AkkuV2_BenutzerDruck_Schalter1, this.AkkuV2_BenutzerDruck_Schalter2, this.AkkuV2_BenutzerDruck_Schalter3, this.AkkuV2_BenutzerDruck_Schalter4, this.AkkuV2_BenutzerDruck_Schalter5, this.AkkuV2_BenutzerDruck_Schalter6 };
      int index = -1;
      for (int i = 0; i < BenutzerdefinierteDrucke.Length; i++)
      {
        if (((NumericUpDown)sender).Name == BenutzerdefinierteDrucke[i].Name)
        {
          index = i;
          break;
        }
      }
      if (BenutzerdefinierteDrucke[index].Value == 1)
      {
        enables[index].Enabled = false;
        // If this changes the value, NumericUpDown raises ValueChanged, which runs
        // AkkuV2_Pressen_StatistikErfassen_ValueChanged for that program.
        enables[index].Value = 0;
      }
      else
      {
        // The control is re-enabled here without checking whether another program currently holds
        // the statistic recording.
        enables[index].Enabled = true;
      }
    }

    /// <summary>
    /// Sets both enabled state and visibility of one program's drop-rate and holding-pressure
    /// inputs, and the visibility of their labels. The index is 0-based and runs from 0 to 5,
    /// matching the six Prog controls in each array.
    /// </summary>
    private void EnableOeffnungsautomatik(bool enable, byte index)
    {
      NumericUpDown[] Senkrate = { this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog1, this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog2, this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog3, this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog4, this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog5, this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog6 };
      NumericUpDown[] Haltedruck = { this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog1, this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog2, this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog3, this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog4, this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog5, this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog6 };
      Label[] labelHaltedruck={this.lbl_Haltedruck_Prog1,this.lbl_Haltedruck_Prog2,this.lbl_Haltedruck_Prog3,this.lbl_Haltedruck_Prog4,this.lbl_Haltedruck_Prog5,this.lbl_Haltedruck_Prog6};
      Label[] labelSenkrate = { this.lbl_Senkrate_Prog1, this.lbl_Senkrate_Prog2, this.lbl_Senkrate_Prog3, this.lbl_Senkrate_Prog4, this.lbl_Senkrate_Prog5, this.lbl_Senkrate_Prog6 };
      Senkrate[index].Enabled = enable;
      Haltedruck[index].Enabled = enable;
      Senkrate[index].Visible = enable;
      Haltedruck[index].Visible = enable;
      labelSenkrate [index].Visible= enable;
      labelHaltedruck[index].Visible= enable;
    }
    /// <summary>
    /// Returns true only if no other program has statistic recording set to 1 and this program's
    /// user-defined pressure is not 1. The program's own statistic value is ignored. For example,
    /// with Prog5 at 1, asking for index 1 gives false. With nothing set, any index gives true.
    /// </summary>
    private bool CheckStatistikErfassenErlaubt(int programmIndex)
    {
      bool isValid = true;
      NumericUpDown[] StatistikErlaubt = { this.AkkuV2_Pressen_StatistikErfassen_Prog1, this.AkkuV2_Pressen_StatistikErfassen_Prog2, this.AkkuV2_Pressen_StatistikErfassen_Prog3, this.AkkuV2_Pressen_StatistikErfassen_Prog4, this.AkkuV2_Pressen_StatistikErfassen_Prog5, this.AkkuV2_Pressen_StatistikErfassen_Prog6 };
      NumericUpDown[] BenutzerdefinierteDrucke = { this.AkkuV2_BenutzerDruck_Schalter1, this.AkkuV2_BenutzerDruck_Schalter2, this.AkkuV2_BenutzerDruck_Schalter3, this.AkkuV2_BenutzerDruck_Schalter4, this.AkkuV2_BenutzerDruck_Schalter5, this.AkkuV2_BenutzerDruck_Schalter6 };
      for (int i = 0; i < StatistikErlaubt.Length; i++)
      {
        // Only other programs count here, so a program that already holds the statistic can still
        // be checked and released.
        if (i != programmIndex && StatistikErlaubt[i].Value == 1)
        {
          isValid = false;
        }
      }
      if (BenutzerdefinierteDrucke[programmIndex].Value == 1)
      {
        isValid = false;
      }
      return isValid;
    }
    /// <summary>
    /// Enforces that at most one program records statistics. The sender is located by name among
    /// the six statistic controls. When the check passes and the value is 1, the program claims the
    /// statistic: the other five are disabled and zeroed, and its own user-pressure control is
    /// disabled and zeroed. When the check passes and the value is 0, all six are released again.
    /// If the check fails, nothing changes.
    /// </summary>
    private void AkkuV2_Pressen_StatistikErfassen_ValueChanged(object sender, EventArgs e)
    {
      NumericUpDown[] StatistikErlaubt = { this.AkkuV2_Pressen_StatistikErfassen_Prog1, this.AkkuV2_Pressen_StatistikErfassen_Prog2, this.AkkuV2_Pressen_StatistikErfassen_Prog3, this.AkkuV2_Pressen_StatistikErfassen_Prog4, this.AkkuV2_Pressen_StatistikErfassen_Prog5, this.AkkuV2_Pressen_StatistikErfassen_Prog6 };
      NumericUpDown[] BenutzerdefinierteDrucke = { this.AkkuV2_BenutzerDruck_Schalter1, this.AkkuV2_BenutzerDruck_Schalter2, this.AkkuV2_BenutzerDruck_Schalter3, this.AkkuV2_BenutzerDruck_Schalter4, this.AkkuV2_BenutzerDruck_Schalter5, this.AkkuV2_BenutzerDruck_Schalter6 };
      int index = -1;
      for (int i = 0; i < StatistikErlaubt.Length; i++)
      {
        if (((NumericUpDown)sender).Name == StatistikErlaubt[i].Name)
        {
          index = i;
          break;
        }
      }


      // The check is evaluated separately in each branch against the current control values, which
      // these branch bodies have not yet changed.
      if (CheckStatistikErfassenErlaubt(index) && ((NumericUpDown)sender).Value == 1)
      {
        for (int i = 0; i < StatistikErlaubt.Length; i++)
        {
          if (i != index)
          {
            StatistikErlaubt[i].Enabled = false;
            StatistikErlaubt[i].Value = 0;
          }
        }
        BenutzerdefinierteDrucke[index].Enabled = false;
        // Zeroing the user pressure can raise its ValueChanged, which then runs
        // AkkuV2_BenutzerdefinierterDruck_ValueChanged for the same program.
        BenutzerdefinierteDrucke[index].Value = 0;
      }
      else if (CheckStatistikErfassenErlaubt(index) && ((NumericUpDown)sender).Value == 0)
      {
        BenutzerdefinierteDrucke[index].Enabled = true;
        for (int i = 0; i < StatistikErlaubt.Length; i++)
        {
          // A program whose user-defined pressure is 1 stays blocked. For example, with Schalter3
          // at 1, StatistikErfassen_Prog3 remains disabled while the other statistic controls
          // become selectable again.
          StatistikErlaubt[i].Enabled = BenutzerdefinierteDrucke[i].Value != 1;
          StatistikErlaubt[i].Value = 0;
        }
        BenutzerdefinierteDrucke[index].Enabled = true;
      }
    }

    /// <summary>
    /// With the flag true, this shows the EEPROM buttons and attaches their presenter handlers. It
    /// also makes the listed Smart statistic text boxes editable on a LemonChiffon background, and
    /// shows groupBoxStatistikHabemus. With false it only hides the two buttons and leaves the text
    /// boxes as they were. Because InitEvents calls it on every rebind, the EEPROM handlers are
    /// added each time, after RemoveEvents has detached the previous ones.
    /// </summary>
    private void InitVeldalorVersion(bool VeldalorVersion)
        {
            if(VeldalorVersion)
            {
                btnEEPromLaden.Visible = true;
                btnEEPromSpeichern.Visible = true;
                btnEEPromLaden.Click += new EventHandler(presenter.btnEEPromLaden_Click);
                btnEEPromSpeichern.Click += new EventHandler(presenter.btnEEPromSpeichern_Click);
              TextBox[] SmartReadonlys ={ Smart_PressPowerAll0, Smart_PressPowerAll1, Smart_PressPowerAll2,
                                  Smart_PressPowerAll3, Smart_PressPowerAll4, Smart_PNR5P,
                                  Smart_PNR4P, Smart_PNR3P, Smart_PNR2P, Smart_PNR1P, Smart_PNR5,
                                  Smart_PNR4, Smart_PNR3, Smart_PNR2, Smart_PNR1,
                                  Smart_PNR_Pressure_Manually4, Smart_PNR_Pressure_Manually3,
                                  Smart_PNR_Pressure_Manually2, Smart_PNR_Pressure_Manually1,
                                  Smart_PNR_Pressure_Manually0, Smart_PNR_Manually4,
                                  Smart_PNR_Manually3, Smart_PNR_Manually2, Smart_PNR_Manually1,
                                  Smart_PNR_Manually0, Smart_minpressnotreached_motor, Smart_minpressnotreached_motor_total,
                                  Smart_PNR_Manually_Counter_Delta, Smart_PNR_Manually_Counter_Total, 
                                  Smart_Statistik_AnzahlPressungen_Hab_Delta, Smart_Statistik_AnzahlPressungen_Hab_Total, 
                                  Smart_Statistik_AnzahlPressungen_Hab_Projekt, Smart_Statistik_SummeAD_Hab_Delta, 
                                  Smart_Statistik_SummeAD_Hab_Total, Smart_Statistik_SummeAD_Hab_Projekt, 
                                  Smart_Statistik_SummeAD_Quadrat_Hab_Delta, Smart_Statistik_SummeAD_Quadrat_Hab_Total, 
                                  Smart_Statistik_SummeAD_Quadrat_Hab_Projekt };
                // Each listed box gets the same treatment: highlighted background, black text and
                // ReadOnly switched off so its value can be typed in.
                for (int i = 0; i < SmartReadonlys.Length; i++)
                {
                    SmartReadonlys[i].BackColor = System.Drawing.Color.LemonChiffon;
                    SmartReadonlys[i].ForeColor = System.Drawing.Color.Black;
                    SmartReadonlys[i].ReadOnly = false;
                }
                groupBoxStatistikHabemus.Visible = true;
            }
            else
            {
                btnEEPromLaden.Visible = false;
                btnEEPromSpeichern.Visible = false;
            }
    }
    /// <summary>
    /// Enables the idle-shutdown, idle-offset and calibration min/max fields only when the selected
    /// DeviceTypeStruct has o_class equal to 1; any other class disables all four. The cast expects
    /// the combo's items to be DeviceTypeStruct values.
    /// </summary>
    private void Smart_DeviceType_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (((DeviceTypeStruct)Smart_DeviceType.SelectedItem).o_class == 1)
        {
            this.Smart_IdleShut.Enabled = true;
            this.Smart_IdleOffset.Enabled = true;
            this.Smart_CalibMin.Enabled = true;
            this.Smart_CalibMax.Enabled = true;
        }
        else
        {
            this.Smart_IdleShut.Enabled = false;
            this.Smart_IdleOffset.Enabled = false;
            this.Smart_CalibMin.Enabled = false;
            this.Smart_CalibMax.Enabled = false;
        }
    }
        #endregion

    /// <summary>
    /// Writes the device info into the Akku fields. The date is shown as day, month and two-digit
    /// year without separators, and the time as 24-hour hours and minutes.
    /// </summary>
    public XPressInfoStruct XPressInfo
    {
      set
      {
        Akku_XPRESS.Text = value.XPressVersion;
        Akku_Date.Text = value.DatumUndUhrzeit.ToString("ddMMyy");
        Akku_Time.Text = value.DatumUndUhrzeit.ToString("HHmm");
        Akku_BoardNr.Text = value.BoardNummer;
        Akku_PG1.Text = value.PG1;
      }
    }

    /// <summary>
    /// This explicit implementation is used only when the form is reached through
    /// IEKDeviceEK15View. It writes the same struct into the EK15 fields, while every other caller
    /// reaches the public Akku version above.
    /// </summary>
    XPressInfoStruct IEKDeviceEK15View.XPressInfo
    {
      set
      {
        EK15_XPRESS.Text = value.XPressVersion;
        EK15_Date.Text = value.DatumUndUhrzeit.ToString("ddMMyy");
        EK15_Time.Text = value.DatumUndUhrzeit.ToString("HHmm");
        EK15_BoardNr.Text = value.BoardNummer;
        EK15_PG.Text = value.PG1;
      }
    }

    /// <summary>
    /// The voltages are shown through the default ToString of the struct's fields, so their format
    /// follows the current culture.
    /// </summary>
    public AkkuSpannungenStruct AkkuSpannungen
    {
      set
      {
        Akku_AkkuSpannungMain.Text = value.HauptAkkuInV.ToString();
        Akku_AkkuSpannungRes.Text = value.ResAkkuInV.ToString();
      }
    }

    /// <summary>
    /// The getter parses whatever the text box holds. Text that is not a whole number from 0 to 255
    /// makes byte.Parse throw instead of returning a value.
    /// </summary>
    public byte FirmwareMaj
    {
      get { return byte.Parse(Akku_FWMaj.Text); }
      set { Akku_FWMaj.Text = value.ToString(); }
    }

    /// <summary>
    /// Same parsing rules as FirmwareMaj, applied to the minor-version box.
    /// </summary>
    public byte FirmwareMin
    {
      get { return byte.Parse(Akku_FWMin.Text); }
      set { Akku_FWMin.Text = value.ToString(); }
    }

    /// <summary>
    /// Total counters, shown as plain text; PressDataDelta below fills the matching delta boxes
    /// from the same kind of struct.
    /// </summary>
    public PressData PressDataTotal
    {
      set
      {
        Akku_EnergyTotal.Text = value.Energy.ToString();
        Akku_SamplesTotal.Text = value.Samples.ToString();
        Akku_PressTotal.Text = value.Press.ToString();
      }
    }

    public PressData PressDataDelta
    {
      set
      {
        Akku_EnergyDelta.Text = value.Energy.ToString();
        Akku_SamplesDelta.Text = value.Samples.ToString();
        Akku_PressDelta.Text = value.Press.ToString();
      }
    }

    /// <summary>
    /// Statistics since the last delta reset. PressureValuesStatisticTotal below shows the same
    /// four figures for the whole lifetime in the fields suffixed Total.
    /// </summary>
    public PressureValuesStatistic PressureValuesStatisticDelta
    {
      set
      {
        Akku_PressPowerMin.Text = value.MinInBar.ToString();
        Akku_PressPowerMean.Text = value.MeanInBar.ToString();
        Akku_PressPowerMax.Text = value.MaxInBar.ToString();
        Akku_PressPowerStdAbw.Text = value.StdDeviationInBar.ToString();
      }
    }

    public PressureValuesStatistic PressureValuesStatisticTotal
    {
      set
      {
        Akku_PressPowerMinTotal.Text = value.MinInBar.ToString();
        Akku_PressPowerMeanTotal.Text = value.MeanInBar.ToString();
        Akku_PressPowerMaxTotal.Text = value.MaxInBar.ToString();
        Akku_PressPowerStdAbwTotal.Text = value.StdDeviationInBar.ToString();
      }
    }

    /// <summary>
    /// Fills five counter/pressure pairs in array order, so value[0] goes into the boxes suffixed
    /// 0.
    /// </summary>
    public PressValue[] Last5PressureValues
    {
      set
      {
        TextBox[] counters = { Akku_PressPowerAllCounter0, Akku_PressPowerAllCounter1, Akku_PressPowerAllCounter2, Akku_PressPowerAllCounter3, Akku_PressPowerAllCounter4 };
        TextBox[] pressures = { Akku_PressPowerAll0, Akku_PressPowerAll1, Akku_PressPowerAll2, Akku_PressPowerAll3, Akku_PressPowerAll4 };
        // Only an array of exactly five entries is shown. Any other length, for example four, puts
        // "-" into all ten boxes instead of filling them partly.
        if (value.Length == 5)
        {
          for (int i = 0; i < value.Length; i++)
          {
            counters[i].Text = value[i].CountTotal.ToString();
            pressures[i].Text = value[i].PressureInBar.ToString();
          }
        }
        else
        {
          for (int i = 0; i < counters.Length; i++)
          {
            counters[i].Text = "-";
            pressures[i].Text = "-";
          }
        }
      }
    }
    }
}
