/*
 * Moves the settings of six stored pump programs between this form's controls and
 * ProgrammParameter objects. GetProgrammParameter reads the controls of one program into a new
 * object, and SetProgrammParameter writes an object's fields back into the same controls. Both
 * pick the control set with a one-based program number from 1 to 6, and neither touches any
 * control for another number. A field survives a write-then-read cycle only when both methods map
 * it to the same control in the same case. Any change to a mapping therefore has to be made in
 * both methods and in all six cases.
 */
using System;
using System.Windows.Forms;

using obdaVo.Views;


using obdaVo.Views.Interfaces;
using obdaVo.View.Interfaces;
using obdaVo.View.Interfaces.EKDevices;
using obdaVo.Model;

namespace obdaVo.View
{
    public partial class XPressDetail : Form, IEKDeviceAkkupumpeView, IEKDeviceDetailView, IEKDeviceAkkupumpeV2View, IEKDeviceSmartView, IXPressWinDetail, IEKDeviceEK15View, IEKDeviceEK22View,IEKDeviceMicroView, IEKDeviceMini108View
    {
        #region Methods
        #region Events

        /// <summary>
        /// Reads the form controls of one stored program into a fresh ProgrammParameter. Each call
        /// builds a new object from the controls' current state. The result does not follow later
        /// edits on the form, and changing it does not change the form. Nothing is validated here.
        /// Values are copied as entered, so any ordering such as P1 below P2 below PMax, or the
        /// minimum run-back time below the maximum, has to be kept by the controls or by the
        /// caller.
        /// </summary>
        public obdaVo.Model.EKDevices.Interfaces.ProgrammParameter GetProgrammParameter(int ProgrammNr)
        {
            // Created before the switch so that a number outside 1 to 6 still returns an object
            // instead of throwing. In that case it is returned without any value taken from the
            // form.
            obdaVo.Model.EKDevices.Interfaces.ProgrammParameter Programm = new obdaVo.Model.EKDevices.Interfaces.ProgrammParameter();

            // ProgrammNr is one-based and picks one of six control sets. There is no default
            // branch, so 0, 7 or a negative number falls straight through to the return.
            switch (ProgrammNr)
            {
                #region 1
                // Program 1 reads controls named by field and program number. Cases 2 to 6 fill
                // the same fields, so a field added or removed here has to be added or removed in
                // all six cases.
                case 1:
                    // The list index is cast straight to AkkupumpenProgramme, so the item order in
                    // the list must match the enum's numeric values. Item 0 becomes the member
                    // with value 0, item 1 the member with value 1, and so on. Reordering either
                    // side changes which program is stored. A SelectedIndex of -1 (nothing
                    // selected) becomes an enum value of -1 without any error.
                    Programm.GewaehltesProgramm.ProgrammIndex = (Model.EKDevices.Interfaces.AkkupumpenProgramme)this.AkkuV2_Programm_Schalter1.SelectedIndex;
                    // Same direct index cast as the program selection, so the film list order must
                    // match AkkupumpenFilme.
                    Programm.GewaehlterFilm.FilmIndex = (Model.EKDevices.Interfaces.AkkupumpenFilme)this.AkkuV2_Film_Schalter1.SelectedIndex;
                    // Convert.ToBoolean turns zero into false and any other number into true. A
                    // value of 2 on this control counts the same as 1.
                    Programm.BenutzerdefiniertenDruckVerwenden = Convert.ToBoolean(this.AkkuV2_BenutzerDruck_Schalter1.Value);
                    // Narrowed to a byte, so the control's range has to stay within 0 to 255 for
                    // the stored value to equal the entry. The same holds for every byte field
                    // below.
                    Programm.DruckNullenInBar = (byte)this.AkkuV2_ZeroDisplay_Schalter1.Value;
                    // BeeperSignal stores the control's number directly as the code, with no table
                    // in between, so a control set to 2 stores 2. A decimal outside 0 to 255 does
                    // not wrap here. The explicit decimal-to-byte conversion throws
                    // OverflowException, for example at 256, and the method then returns no object
                    // at all.
                    Programm.BeeperSignal = (byte)this.AkkuV2_AudibleSignal_Schalter1.Value;
                    // VisibleSignal is read as a byte like BeeperSignal and not through
                    // Convert.ToBoolean. Values above 1 therefore stay distinct in the stored
                    // program: 2 stays 2, where a flag field would turn it into true.
                    Programm.VisibleSignal = (byte)this.AkkuV2_VisibleSignal_Schalter1.Value;

                    // Pressure limits are ushort, which holds whole numbers from 0 to 65535. Any
                    // fractional part is dropped, so 12.7 is stored as 12. P1, P2 and PMax are
                    // copied independently, so nothing here keeps them in order.
                    Programm.ParameterProgrammPressen.PressureLimits.P1 = (ushort)this.AkkuV2_Pressen_P1_Prog1.Value;
                    // P2 is converted the same way as P1. The decimal is cut toward zero before
                    // the range check, so 99.99 becomes 99. A value of 65536 or more, or of -1 or
                    // less, throws OverflowException instead of wrapping.
                    Programm.ParameterProgrammPressen.PressureLimits.P2 = (ushort)this.AkkuV2_Pressen_P2_Prog1.Value;
                    // PMax is copied from its own control and is never compared with P1 or P2. A
                    // program entered with P1 500 and PMax 300 is returned exactly like that.
                    Programm.ParameterProgrammPressen.PressureLimits.PMax = (ushort)this.AkkuV2_Pressen_PMax_Prog1.Value;
                    // MeanValCount and Pressure together form the averaging setting of this mode.
                    // Both go in as entered, with MeanValCount limited to a byte (0 to 255).
                    Programm.ParameterProgrammPressen.MittelwertsParameter.MeanValCount = (byte)this.AkkuV2_Pressen_AnzahlMittelwerte_Prog1.Value;
                    // The averaging pressure is a ushort like the limits, but it comes from a
                    // separate control, so it need not equal P1, P2 or PMax. An entry of 65535.5
                    // is stored as 65535.
                    Programm.ParameterProgrammPressen.MittelwertsParameter.Pressure = (ushort)this.AkkuV2_Pressen_MittelwerteDruck_Prog1.Value;
                    // Run-back times are single bytes (0 to 255). Minimum and maximum are not
                    // compared with each other.
                    Programm.ParameterProgrammPressen.MinRunbackTime = (byte)this.AkkuV2_Pressen_RD3_minRuecklaufzeit_Prog1.Value;
                    // Pressing reads the minimum before the maximum, while the current-controlled
                    // block reads the maximum first. Each line writes its own field, so either
                    // order gives the same object.
                    Programm.ParameterProgrammPressen.MaxRunbackTime = (byte)this.AkkuV2_Pressen_RD3_maxRuecklaufzeit_Prog1.Value;
                    // The shut-off mode is stored as its list position, not as item text, so the
                    // combo box item order defines the stored code. In the default unchecked
                    // context, a SelectedIndex of -1 (nothing selected) becomes 255 in the byte
                    // cast.
                    Programm.ParameterProgrammPressen.Abschaltautomatik = (byte)this.AkkuV2_Pressen_Abschaltautomatik_Prog1.SelectedIndex;
                    // This field and the other float fields keep fractional values, unlike the
                    // byte and ushort fields around them. A float carries only about seven
                    // significant digits.
                    Programm.ParameterProgrammPressen.AbschaltautomatikDruckInBar = (float)this.AkkuV2_Pressen_Abschaltautomatik_Druck_Prog1.Value;
                    // AbschaltautomatikWiedereinschaltzeit is narrowed to a byte, while the
                    // shut-off pressure just above it stays a float. An entry of 2.5 here is
                    // stored as 2, but 2.5 on the pressure control stays 2.5.
                    Programm.ParameterProgrammPressen.AbschaltautomatikWiedereinschaltzeit = (byte)this.AkkuV2_Pressen_Abschaltautomatik_Wiedereinschaltzeit_Prog1.Value;
                    // Convert.ToBoolean on a decimal only compares it with zero. An entry of 0.4
                    // on this control already gives true, and only exactly zero gives false.
                    Programm.ParameterProgrammPressen.StatistikErfassen = Convert.ToBoolean(this.AkkuV2_Pressen_StatistikErfassen_Prog1.Value);
                    // Cases 2 to 6 set this before StatistikErfassen. The order does not matter,
                    // because each line writes a separate field.
                    Programm.ParameterProgrammPressen.AbschaltAlgo4.StromAufnahmeInmAh = (byte)this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog1.Value;

                    // Cutting carries no run-back or shut-off values here. Besides limits and
                    // averaging it takes only the Sicherheitsschneidanlage flag, read with the
                    // same zero/nonzero rule as above.
                    Programm.ParameterProgrammSchneiden.PressureLimits.P1 = (ushort)this.AkkuV2_Schneiden_P1_Prog1.Value;
                    // Cutting limits use the same types and truncation as the pressing limits, but
                    // they come from separate controls. Pressing and cutting in one program can
                    // therefore have different thresholds.
                    Programm.ParameterProgrammSchneiden.PressureLimits.P2 = (ushort)this.AkkuV2_Schneiden_P2_Prog1.Value;
                    Programm.ParameterProgrammSchneiden.PressureLimits.PMax = (ushort)this.AkkuV2_Schneiden_PMax_Prog1.Value;
                    Programm.ParameterProgrammSchneiden.MittelwertsParameter.MeanValCount = (byte)this.AkkuV2_Schneiden_AnzahlMittelwerte_Prog1.Value;
                    Programm.ParameterProgrammSchneiden.MittelwertsParameter.Pressure = (ushort)this.AkkuV2_Schneiden_MittelwerteDruck_Prog1.Value;
                    Programm.ParameterProgrammSchneiden.Sicherheitsschneidanlage = Convert.ToBoolean(this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog1.Value);

                    // AnzahlDruckunterschreitungen is a count held in a byte, 0 to 255.
                    Programm.ParameterProgrammStanzen.PressureLimits.P1 = (ushort)this.AkkuV2_Stanzen_P1_Prog1.Value;
                    Programm.ParameterProgrammStanzen.PressureLimits.P2 = (ushort)this.AkkuV2_Stanzen_P2_Prog1.Value;
                    Programm.ParameterProgrammStanzen.PressureLimits.PMax = (ushort)this.AkkuV2_Stanzen_PMax_Prog1.Value;
                    Programm.ParameterProgrammStanzen.MittelwertsParameter.MeanValCount = (byte)this.AkkuV2_Stanzen_AnzahlMittelwerte_Prog1.Value;
                    Programm.ParameterProgrammStanzen.MittelwertsParameter.Pressure = (ushort)this.AkkuV2_Stanzen_MittelwerteDruck_Prog1.Value;
                    // Only punching carries a count of pressure undershoots. The pressing, cutting
                    // and bending blocks take no such field from the form here.
                    Programm.ParameterProgrammStanzen.AnzahlDruckunterschreitungen = (byte)this.AkkuV2_Stanzen_AnzahlUnterschreitungen_Prog1.Value;

                    // Bending takes only pressure limits and averaging from the form.
                    Programm.ParameterProgrammBiegen.PressureLimits.P1 = (ushort)this.AkkuV2_Biegen_P1_Prog1.Value;
                    Programm.ParameterProgrammBiegen.PressureLimits.P2 = (ushort)this.AkkuV2_Biegen_P2_Prog1.Value;
                    Programm.ParameterProgrammBiegen.PressureLimits.PMax = (ushort)this.AkkuV2_Biegen_PMax_Prog1.Value;
                    Programm.ParameterProgrammBiegen.MittelwertsParameter.MeanValCount = (byte)this.AkkuV2_Biegen_AnzahlMittelwerte_Prog1.Value;
                    // The bending block has no field of its own beyond limits and averaging. Any
                    // other member of ParameterProgrammBiegen keeps whatever value the
                    // ProgrammParameter constructor gave it.
                    Programm.ParameterProgrammBiegen.MittelwertsParameter.Pressure = (ushort)this.AkkuV2_Biegen_MittelwerteDruck_Prog1.Value;

                    // The current-controlled mode takes its current limits as float, keeping
                    // fractions. Its run-back times are read from their own controls, separate
                    // from those of pressing, so the two modes can differ.
                    Programm.ParameterProgrammPressenStrom.UntereStromgrenze = (float)this.AkkuV2_PressenStrom_UntereStromgrenze_Prog1.Value;
                    // The upper current limit is converted from decimal to float, so its fraction
                    // is kept. Nothing compares it with UntereStromgrenze, so a lower limit of 5
                    // and an upper limit of 3 are stored as entered.
                    Programm.ParameterProgrammPressenStrom.ObereStromgrenze = (float)this.AkkuV2_PressenStrom_ObereStromgrenze_Prog1.Value;
                    // LowValMax is a byte like the averaging counts, so 255.7 becomes 255 and 256
                    // throws OverflowException.
                    Programm.ParameterProgrammPressenStrom.LowValMax = (byte)this.AkkuV2_PressenStrom_MaxTiefwerte_Prog1.Value;
                    Programm.ParameterProgrammPressenStrom.MaxRunbackTime = (byte)this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog1.Value;
                    Programm.ParameterProgrammPressenStrom.MinRunbackTime = (byte)this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog1.Value;
                    // EingestellterDruckInBar is a ushort, so a fractional entry is cut to whole
                    // bar (for example 350.9 becomes 350). The shut-off and auto-open pressures,
                    // by contrast, are floats.
                    Programm.ParameterProgrammPressenStrom.EingestellterDruckInBar = (ushort)this.AkkuV2_PressenStrom_EingestellterDruck_Prog1.Value;

                    // The auto-open variant is the list position cast to a byte, like the shut-off
                    // mode, so the item order defines the stored code. It belongs to the pressing
                    // parameters even though it is set after the current-controlled block.
                    Programm.ParameterProgrammPressen.Oeffnungsautomatik.Variante = (byte)this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog1.SelectedIndex;
                    // HaltedruckInBar is a float like the shut-off pressure, so 12.5 stays 12.5 in
                    // the object. SenkrateIn20Bar on the next line is narrowed to a byte.
                    Programm.ParameterProgrammPressen.Oeffnungsautomatik.HaltedruckInBar = (float)this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog1.Value;
                    // SenkrateIn20Bar is stored as entered, without scaling. Any conversion has to
                    // come from the control's range or from the code that reads the field.
                    Programm.ParameterProgrammPressen.Oeffnungsautomatik.SenkrateIn20Bar = (byte)this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog1.Value;
                    // Each case ends with break, because C# allows no fall-through from one
                    // non-empty case into the next.
                    break;
                #endregion
                #region 2
                // Program 2 reads mostly numbered designer controls. Their numbers do not follow
                // field order: P1 reads numericUpDown67, P2 numericUpDown65 and PMax
                // numericUpDown66. The designer is therefore the only guide to which control feeds
                // which field, and renaming or renumbering a control there must be matched here.
                case 2:
                    // Program 2 still uses named _Schalter2 controls for program, film and the
                    // three display and signal settings. Only the pressing, cutting and punching
                    // blocks use numbered designer controls. The list order of
                    // AkkuV2_Programm_Schalter2 must match AkkupumpenProgramme, as for program 1.
                    Programm.GewaehltesProgramm.ProgrammIndex = (Model.EKDevices.Interfaces.AkkupumpenProgramme)this.AkkuV2_Programm_Schalter2.SelectedIndex;
                    Programm.GewaehlterFilm.FilmIndex = (Model.EKDevices.Interfaces.AkkupumpenFilme)this.AkkuV2_Film_Schalter2.SelectedIndex;
                    Programm.BenutzerdefiniertenDruckVerwenden = Convert.ToBoolean(this.AkkuV2_BenutzerDruck_Schalter2.Value);
                    Programm.DruckNullenInBar = (byte)this.AkkuV2_ZeroDisplay_Schalter2.Value;
                    Programm.BeeperSignal = (byte)this.AkkuV2_AudibleSignal_Schalter2.Value;
                    Programm.VisibleSignal = (byte)this.AkkuV2_VisibleSignal_Schalter2.Value;

                    Programm.ParameterProgrammPressen.PressureLimits.P1 = (ushort)this.numericUpDown67.Value;
                    Programm.ParameterProgrammPressen.PressureLimits.P2 = (ushort)this.numericUpDown65.Value;
                    Programm.ParameterProgrammPressen.PressureLimits.PMax = (ushort)this.numericUpDown66.Value;
                    // The pressing averaging count comes from numericUpDown64 and the averaging
                    // pressure from numericUpDown63, both numbered below the three limit controls.
                    Programm.ParameterProgrammPressen.MittelwertsParameter.MeanValCount = (byte)this.numericUpDown64.Value;
                    Programm.ParameterProgrammPressen.MittelwertsParameter.Pressure = (ushort)this.numericUpDown63.Value;
                    // The minimum run-back time reads numericUpDown59 and the maximum reads
                    // numericUpDown60. Swapping the two controls in the designer would swap the
                    // stored minimum and maximum without any error.
                    Programm.ParameterProgrammPressen.MinRunbackTime = (byte)this.numericUpDown59.Value;
                    Programm.ParameterProgrammPressen.MaxRunbackTime = (byte)this.numericUpDown60.Value;
                    // comboBox2 holds the shut-off mode of program 2, and the same list-order rule
                    // as in program 1 applies.
                    Programm.ParameterProgrammPressen.Abschaltautomatik = (byte)this.comboBox2.SelectedIndex;
                    // The shut-off pressure comes from numericUpDown62 and
                    // AbschaltautomatikWiedereinschaltzeit from numericUpDown61, so this pair is
                    // numbered in the reverse of field order.
                    Programm.ParameterProgrammPressen.AbschaltautomatikDruckInBar = (float)this.numericUpDown62.Value;
                    Programm.ParameterProgrammPressen.AbschaltautomatikWiedereinschaltzeit = (byte)this.numericUpDown61.Value;
                    // The AbschaltAlgo4 input and the statistics flag use named _Prog2 controls,
                    // even inside the numbered pressing block.
                    Programm.ParameterProgrammPressen.AbschaltAlgo4.StromAufnahmeInmAh = (byte)this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog2.Value;
                    Programm.ParameterProgrammPressen.StatistikErfassen = Convert.ToBoolean(this.AkkuV2_Pressen_StatistikErfassen_Prog2.Value);

                    // Cutting reads numericUpDown119, 117 and 118 for P1, P2 and PMax. This is the
                    // same high-low-middle pattern as pressing, with averaging from 116 and 115.
                    Programm.ParameterProgrammSchneiden.PressureLimits.P1 = (ushort)this.numericUpDown119.Value;
                    Programm.ParameterProgrammSchneiden.PressureLimits.P2 = (ushort)this.numericUpDown117.Value;
                    Programm.ParameterProgrammSchneiden.PressureLimits.PMax = (ushort)this.numericUpDown118.Value;
                    Programm.ParameterProgrammSchneiden.MittelwertsParameter.MeanValCount = (byte)this.numericUpDown116.Value;
                    Programm.ParameterProgrammSchneiden.MittelwertsParameter.Pressure = (ushort)this.numericUpDown115.Value;
                    // The cutting flag for program 2 reads a named control, and any nonzero value
                    // there stores true.
                    Programm.ParameterProgrammSchneiden.Sicherheitsschneidanlage = Convert.ToBoolean(this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog2.Value);

                    // Punching limits run downwards: P1 from numericUpDown140, P2 from 139 and
                    // PMax from 138. Averaging comes from 136 and 135, and the undershoot count
                    // comes from 137, which sits between the two groups.
                    Programm.ParameterProgrammStanzen.PressureLimits.P1 = (ushort)this.numericUpDown140.Value;
                    Programm.ParameterProgrammStanzen.PressureLimits.P2 = (ushort)this.numericUpDown139.Value;
                    Programm.ParameterProgrammStanzen.PressureLimits.PMax = (ushort)this.numericUpDown138.Value;
                    Programm.ParameterProgrammStanzen.MittelwertsParameter.MeanValCount = (byte)this.numericUpDown136.Value;
                    Programm.ParameterProgrammStanzen.MittelwertsParameter.Pressure = (ushort)this.numericUpDown135.Value;
                    Programm.ParameterProgrammStanzen.AnzahlDruckunterschreitungen = (byte)this.numericUpDown137.Value;

                    // Bending and the current-controlled block go back to named _Prog2 controls.
                    // Only the middle section of this case depends on designer numbering.
                    Programm.ParameterProgrammBiegen.PressureLimits.P1 = (ushort)this.AkkuV2_Biegen_P1_Prog2.Value;
                    Programm.ParameterProgrammBiegen.PressureLimits.P2 = (ushort)this.AkkuV2_Biegen_P2_Prog2.Value;
                    Programm.ParameterProgrammBiegen.PressureLimits.PMax = (ushort)this.AkkuV2_Biegen_PMax_Prog2.Value;
                    Programm.ParameterProgrammBiegen.MittelwertsParameter.MeanValCount = (byte)this.AkkuV2_Biegen_AnzahlMittelwerte_Prog2.Value;
                    Programm.ParameterProgrammBiegen.MittelwertsParameter.Pressure = (ushort)this.AkkuV2_Biegen_MittelwerteDruck_Prog2.Value;

                    Programm.ParameterProgrammPressenStrom.UntereStromgrenze = (float)this.AkkuV2_PressenStrom_UntereStromgrenze_Prog2.Value;
                    Programm.ParameterProgrammPressenStrom.ObereStromgrenze = (float)this.AkkuV2_PressenStrom_ObereStromgrenze_Prog2.Value;
                    Programm.ParameterProgrammPressenStrom.LowValMax = (byte)this.AkkuV2_PressenStrom_MaxTiefwerte_Prog2.Value;
                    Programm.ParameterProgrammPressenStrom.MaxRunbackTime = (byte)this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog2.Value;
                    Programm.ParameterProgrammPressenStrom.MinRunbackTime = (byte)this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog2.Value;
                    Programm.ParameterProgrammPressenStrom.EingestellterDruckInBar = (ushort)this.AkkuV2_PressenStrom_EingestellterDruck_Prog2.Value;

                    // The three Oeffnungsautomatik fields close program 2 just as they close
                    // program 1. Each case therefore fills ParameterProgrammPressen in two
                    // separate stretches.
                    Programm.ParameterProgrammPressen.Oeffnungsautomatik.Variante = (byte)this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog2.SelectedIndex;
                    Programm.ParameterProgrammPressen.Oeffnungsautomatik.HaltedruckInBar = (float)this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog2.Value;
                    Programm.ParameterProgrammPressen.Oeffnungsautomatik.SenkrateIn20Bar = (byte)this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog2.Value;
                    break;
                #endregion
                #region 3
                // Program 3 fills the same fields as program 2 from its own numbered controls. For
                // pressing, P1 comes from numericUpDown94, P2 from 92 and PMax from 93.
                case 3:
                    // Program 3 reads its selection and signal settings from the named _Schalter3
                    // controls, with the same index-to-enum casts as program 1.
                    Programm.GewaehltesProgramm.ProgrammIndex = (Model.EKDevices.Interfaces.AkkupumpenProgramme)this.AkkuV2_Programm_Schalter3.SelectedIndex;
                    Programm.GewaehlterFilm.FilmIndex = (Model.EKDevices.Interfaces.AkkupumpenFilme)this.AkkuV2_Film_Schalter3.SelectedIndex;
                    Programm.BenutzerdefiniertenDruckVerwenden = Convert.ToBoolean(this.AkkuV2_BenutzerDruck_Schalter3.Value);
                    Programm.DruckNullenInBar = (byte)this.AkkuV2_ZeroDisplay_Schalter3.Value;
                    Programm.BeeperSignal = (byte)this.AkkuV2_AudibleSignal_Schalter3.Value;
                    Programm.VisibleSignal = (byte)this.AkkuV2_VisibleSignal_Schalter3.Value;

                    Programm.ParameterProgrammPressen.PressureLimits.P1 = (ushort)this.numericUpDown94.Value;
                    Programm.ParameterProgrammPressen.PressureLimits.P2 = (ushort)this.numericUpDown92.Value;
                    Programm.ParameterProgrammPressen.PressureLimits.PMax = (ushort)this.numericUpDown93.Value;
                    // The pressing averaging count reads numericUpDown91 and the averaging
                    // pressure reads numericUpDown90.
                    Programm.ParameterProgrammPressen.MittelwertsParameter.MeanValCount = (byte)this.numericUpDown91.Value;
                    Programm.ParameterProgrammPressen.MittelwertsParameter.Pressure = (ushort)this.numericUpDown90.Value;
                    // The minimum run-back time reads numericUpDown71 and the maximum reads
                    // numericUpDown72. These numbers lie far below the pressing limit controls 92
                    // to 94, so control numbers say nothing about which program a control belongs
                    // to.
                    Programm.ParameterProgrammPressen.MinRunbackTime = (byte)this.numericUpDown71.Value;
                    Programm.ParameterProgrammPressen.MaxRunbackTime = (byte)this.numericUpDown72.Value;
                    // comboBox3 holds the shut-off mode of program 3. Its list position is the
                    // stored code, and nothing selected gives 255.
                    Programm.ParameterProgrammPressen.Abschaltautomatik = (byte)this.comboBox3.SelectedIndex;
                    // The shut-off pressure reads numericUpDown74 and
                    // AbschaltautomatikWiedereinschaltzeit reads numericUpDown73, reversed like
                    // the pair in program 2.
                    Programm.ParameterProgrammPressen.AbschaltautomatikDruckInBar = (float)this.numericUpDown74.Value;
                    Programm.ParameterProgrammPressen.AbschaltautomatikWiedereinschaltzeit = (byte)this.numericUpDown73.Value;
                    Programm.ParameterProgrammPressen.AbschaltAlgo4.StromAufnahmeInmAh = (byte)this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog3.Value;
                    Programm.ParameterProgrammPressen.StatistikErfassen = Convert.ToBoolean(this.AkkuV2_Pressen_StatistikErfassen_Prog3.Value);

                    // Cutting for program 3 takes P1, P2 and PMax from numericUpDown124, 122 and
                    // 123, and averaging from 121 and 120.
                    Programm.ParameterProgrammSchneiden.PressureLimits.P1 = (ushort)this.numericUpDown124.Value;
                    Programm.ParameterProgrammSchneiden.PressureLimits.P2 = (ushort)this.numericUpDown122.Value;
                    Programm.ParameterProgrammSchneiden.PressureLimits.PMax = (ushort)this.numericUpDown123.Value;
                    Programm.ParameterProgrammSchneiden.MittelwertsParameter.MeanValCount = (byte)this.numericUpDown121.Value;
                    Programm.ParameterProgrammSchneiden.MittelwertsParameter.Pressure = (ushort)this.numericUpDown120.Value;
                    Programm.ParameterProgrammSchneiden.Sicherheitsschneidanlage = Convert.ToBoolean(this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog3.Value);

                    // For punching, P1, P2 and PMax run backwards through the control numbers
                    // (146, 145, 144). The undershoot count sits between the averaging controls at
                    // 143.
                    Programm.ParameterProgrammStanzen.PressureLimits.P1 = (ushort)this.numericUpDown146.Value;
                    Programm.ParameterProgrammStanzen.PressureLimits.P2 = (ushort)this.numericUpDown145.Value;
                    Programm.ParameterProgrammStanzen.PressureLimits.PMax = (ushort)this.numericUpDown144.Value;
                    Programm.ParameterProgrammStanzen.MittelwertsParameter.MeanValCount = (byte)this.numericUpDown142.Value;
                    Programm.ParameterProgrammStanzen.MittelwertsParameter.Pressure = (ushort)this.numericUpDown141.Value;
                    Programm.ParameterProgrammStanzen.AnzahlDruckunterschreitungen = (byte)this.numericUpDown143.Value;

                    // Bending in program 3 reads named _Prog3 controls, so a rename in the
                    // designer shows up here by name and not by number.
                    Programm.ParameterProgrammBiegen.PressureLimits.P1 = (ushort)this.AkkuV2_Biegen_P1_Prog3.Value;
                    Programm.ParameterProgrammBiegen.PressureLimits.P2 = (ushort)this.AkkuV2_Biegen_P2_Prog3.Value;
                    Programm.ParameterProgrammBiegen.PressureLimits.PMax = (ushort)this.AkkuV2_Biegen_PMax_Prog3.Value;
                    Programm.ParameterProgrammBiegen.MittelwertsParameter.MeanValCount = (byte)this.AkkuV2_Biegen_AnzahlMittelwerte_Prog3.Value;
                    Programm.ParameterProgrammBiegen.MittelwertsParameter.Pressure = (ushort)this.AkkuV2_Biegen_MittelwerteDruck_Prog3.Value;

                    Programm.ParameterProgrammPressenStrom.UntereStromgrenze = (float)this.AkkuV2_PressenStrom_UntereStromgrenze_Prog3.Value;
                    Programm.ParameterProgrammPressenStrom.ObereStromgrenze = (float)this.AkkuV2_PressenStrom_ObereStromgrenze_Prog3.Value;
                    Programm.ParameterProgrammPressenStrom.LowValMax = (byte)this.AkkuV2_PressenStrom_MaxTiefwerte_Prog3.Value;
                    Programm.ParameterProgrammPressenStrom.MaxRunbackTime = (byte)this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog3.Value;
                    Programm.ParameterProgrammPressenStrom.MinRunbackTime = (byte)this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog3.Value;
                    Programm.ParameterProgrammPressenStrom.EingestellterDruckInBar = (ushort)this.AkkuV2_PressenStrom_EingestellterDruck_Prog3.Value;

                    // The auto-open fields of program 3 come last, with the variant again taken as
                    // a list position.
                    Programm.ParameterProgrammPressen.Oeffnungsautomatik.Variante = (byte)this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog3.SelectedIndex;
                    Programm.ParameterProgrammPressen.Oeffnungsautomatik.HaltedruckInBar = (float)this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog3.Value;
                    Programm.ParameterProgrammPressen.Oeffnungsautomatik.SenkrateIn20Bar = (byte)this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog3.Value;
                    break;
                #endregion
                #region 4
                // Program 4 uses the same layout. Pressing limits come from numericUpDown99, 97
                // and 98, and the shut-off mode from comboBox4.
                case 4:
                    // Program 4 reads its selection, film, flag and signal settings from the named
                    // _Schalter4 controls.
                    Programm.GewaehltesProgramm.ProgrammIndex = (Model.EKDevices.Interfaces.AkkupumpenProgramme)this.AkkuV2_Programm_Schalter4.SelectedIndex;
                    Programm.GewaehlterFilm.FilmIndex = (Model.EKDevices.Interfaces.AkkupumpenFilme)this.AkkuV2_Film_Schalter4.SelectedIndex;
                    Programm.BenutzerdefiniertenDruckVerwenden = Convert.ToBoolean(this.AkkuV2_BenutzerDruck_Schalter4.Value);
                    Programm.DruckNullenInBar = (byte)this.AkkuV2_ZeroDisplay_Schalter4.Value;
                    Programm.BeeperSignal = (byte)this.AkkuV2_AudibleSignal_Schalter4.Value;
                    Programm.VisibleSignal = (byte)this.AkkuV2_VisibleSignal_Schalter4.Value;

                    Programm.ParameterProgrammPressen.PressureLimits.P1 = (ushort)this.numericUpDown99.Value;
                    Programm.ParameterProgrammPressen.PressureLimits.P2 = (ushort)this.numericUpDown97.Value;
                    Programm.ParameterProgrammPressen.PressureLimits.PMax = (ushort)this.numericUpDown98.Value;
                    // The pressing averaging count reads numericUpDown96 and the averaging
                    // pressure reads numericUpDown95.
                    Programm.ParameterProgrammPressen.MittelwertsParameter.MeanValCount = (byte)this.numericUpDown96.Value;
                    Programm.ParameterProgrammPressen.MittelwertsParameter.Pressure = (ushort)this.numericUpDown95.Value;
                    // The minimum run-back time reads numericUpDown76 and the maximum reads
                    // numericUpDown77.
                    Programm.ParameterProgrammPressen.MinRunbackTime = (byte)this.numericUpDown76.Value;
                    Programm.ParameterProgrammPressen.MaxRunbackTime = (byte)this.numericUpDown77.Value;
                    Programm.ParameterProgrammPressen.Abschaltautomatik = (byte)this.comboBox4.SelectedIndex;
                    // The shut-off pressure reads numericUpDown79 and
                    // AbschaltautomatikWiedereinschaltzeit reads numericUpDown78.
                    Programm.ParameterProgrammPressen.AbschaltautomatikDruckInBar = (float)this.numericUpDown79.Value;
                    Programm.ParameterProgrammPressen.AbschaltautomatikWiedereinschaltzeit = (byte)this.numericUpDown78.Value;
                    Programm.ParameterProgrammPressen.AbschaltAlgo4.StromAufnahmeInmAh = (byte)this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog4.Value;
                    Programm.ParameterProgrammPressen.StatistikErfassen = Convert.ToBoolean(this.AkkuV2_Pressen_StatistikErfassen_Prog4.Value);

                    // Cutting for program 4 takes P1, P2 and PMax from numericUpDown129, 127 and
                    // 128, and averaging from 126 and 125.
                    Programm.ParameterProgrammSchneiden.PressureLimits.P1 = (ushort)this.numericUpDown129.Value;
                    Programm.ParameterProgrammSchneiden.PressureLimits.P2 = (ushort)this.numericUpDown127.Value;
                    Programm.ParameterProgrammSchneiden.PressureLimits.PMax = (ushort)this.numericUpDown128.Value;
                    Programm.ParameterProgrammSchneiden.MittelwertsParameter.MeanValCount = (byte)this.numericUpDown126.Value;
                    Programm.ParameterProgrammSchneiden.MittelwertsParameter.Pressure = (ushort)this.numericUpDown125.Value;
                    Programm.ParameterProgrammSchneiden.Sicherheitsschneidanlage = Convert.ToBoolean(this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog4.Value);

                    // Punching for program 4 reads P1, P2 and PMax from numericUpDown152, 151 and
                    // 150, averaging from 148 and 147, and the undershoot count from 149.
                    Programm.ParameterProgrammStanzen.PressureLimits.P1 = (ushort)this.numericUpDown152.Value;
                    Programm.ParameterProgrammStanzen.PressureLimits.P2 = (ushort)this.numericUpDown151.Value;
                    Programm.ParameterProgrammStanzen.PressureLimits.PMax = (ushort)this.numericUpDown150.Value;
                    Programm.ParameterProgrammStanzen.MittelwertsParameter.MeanValCount = (byte)this.numericUpDown148.Value;
                    Programm.ParameterProgrammStanzen.MittelwertsParameter.Pressure = (ushort)this.numericUpDown147.Value;
                    Programm.ParameterProgrammStanzen.AnzahlDruckunterschreitungen = (byte)this.numericUpDown149.Value;

                    // Bending in program 4 goes back to named _Prog4 controls.
                    Programm.ParameterProgrammBiegen.PressureLimits.P1 = (ushort)this.AkkuV2_Biegen_P1_Prog4.Value;
                    Programm.ParameterProgrammBiegen.PressureLimits.P2 = (ushort)this.AkkuV2_Biegen_P2_Prog4.Value;
                    Programm.ParameterProgrammBiegen.PressureLimits.PMax = (ushort)this.AkkuV2_Biegen_PMax_Prog4.Value;
                    Programm.ParameterProgrammBiegen.MittelwertsParameter.MeanValCount = (byte)this.AkkuV2_Biegen_AnzahlMittelwerte_Prog4.Value;
                    Programm.ParameterProgrammBiegen.MittelwertsParameter.Pressure = (ushort)this.AkkuV2_Biegen_MittelwerteDruck_Prog4.Value;

                    Programm.ParameterProgrammPressenStrom.UntereStromgrenze = (float)this.AkkuV2_PressenStrom_UntereStromgrenze_Prog4.Value;
                    Programm.ParameterProgrammPressenStrom.ObereStromgrenze = (float)this.AkkuV2_PressenStrom_ObereStromgrenze_Prog4.Value;
                    Programm.ParameterProgrammPressenStrom.LowValMax = (byte)this.AkkuV2_PressenStrom_MaxTiefwerte_Prog4.Value;
                    Programm.ParameterProgrammPressenStrom.MaxRunbackTime = (byte)this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog4.Value;
                    Programm.ParameterProgrammPressenStrom.MinRunbackTime = (byte)this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog4.Value;
                    Programm.ParameterProgrammPressenStrom.EingestellterDruckInBar = (ushort)this.AkkuV2_PressenStrom_EingestellterDruck_Prog4.Value;

                    // The auto-open variant of program 4 is its own control's list position, so
                    // that control's item order must match the one used for programs 1 to 3.
                    Programm.ParameterProgrammPressen.Oeffnungsautomatik.Variante = (byte)this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog4.SelectedIndex;
                    Programm.ParameterProgrammPressen.Oeffnungsautomatik.HaltedruckInBar = (float)this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog4.Value;
                    Programm.ParameterProgrammPressen.Oeffnungsautomatik.SenkrateIn20Bar = (byte)this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog4.Value;
                    break;
                #endregion
                #region 5
                // Program 5 uses the same layout. Its cutting controls (114 to 110) are numbered
                // below those of programs 2 to 4, so the numbers do not rise with the program
                // number.
                case 5:
                    // Program 5 reads its selection and signal settings from the named _Schalter5
                    // controls.
                    Programm.GewaehltesProgramm.ProgrammIndex = (Model.EKDevices.Interfaces.AkkupumpenProgramme)this.AkkuV2_Programm_Schalter5.SelectedIndex;
                    Programm.GewaehlterFilm.FilmIndex = (Model.EKDevices.Interfaces.AkkupumpenFilme)this.AkkuV2_Film_Schalter5.SelectedIndex;
                    Programm.BenutzerdefiniertenDruckVerwenden = Convert.ToBoolean(this.AkkuV2_BenutzerDruck_Schalter5.Value);
                    Programm.DruckNullenInBar = (byte)this.AkkuV2_ZeroDisplay_Schalter5.Value;
                    Programm.BeeperSignal = (byte)this.AkkuV2_AudibleSignal_Schalter5.Value;
                    Programm.VisibleSignal = (byte)this.AkkuV2_VisibleSignal_Schalter5.Value;

                    // Pressing limits of program 5 come from numericUpDown104 for P1, 102 for P2
                    // and 103 for PMax, with averaging from 101 and 100.
                    Programm.ParameterProgrammPressen.PressureLimits.P1 = (ushort)this.numericUpDown104.Value;
                    Programm.ParameterProgrammPressen.PressureLimits.P2 = (ushort)this.numericUpDown102.Value;
                    Programm.ParameterProgrammPressen.PressureLimits.PMax = (ushort)this.numericUpDown103.Value;
                    Programm.ParameterProgrammPressen.MittelwertsParameter.MeanValCount = (byte)this.numericUpDown101.Value;
                    Programm.ParameterProgrammPressen.MittelwertsParameter.Pressure = (ushort)this.numericUpDown100.Value;
                    // The minimum run-back time reads numericUpDown81 and the maximum reads
                    // numericUpDown82.
                    Programm.ParameterProgrammPressen.MinRunbackTime = (byte)this.numericUpDown81.Value;
                    Programm.ParameterProgrammPressen.MaxRunbackTime = (byte)this.numericUpDown82.Value;
                    // comboBox5 holds the shut-off mode of program 5, stored by list position.
                    Programm.ParameterProgrammPressen.Abschaltautomatik = (byte)this.comboBox5.SelectedIndex;
                    // The shut-off pressure reads numericUpDown84 and
                    // AbschaltautomatikWiedereinschaltzeit reads numericUpDown83.
                    Programm.ParameterProgrammPressen.AbschaltautomatikDruckInBar = (float)this.numericUpDown84.Value;
                    Programm.ParameterProgrammPressen.AbschaltautomatikWiedereinschaltzeit = (byte)this.numericUpDown83.Value;
                    Programm.ParameterProgrammPressen.AbschaltAlgo4.StromAufnahmeInmAh = (byte)this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog5.Value;
                    Programm.ParameterProgrammPressen.StatistikErfassen = Convert.ToBoolean(this.AkkuV2_Pressen_StatistikErfassen_Prog5.Value);

                    // Cutting P1, P2 and PMax read numericUpDown114, 112 and 113. The averaging
                    // count reads 111 and the averaging pressure reads 110.
                    Programm.ParameterProgrammSchneiden.PressureLimits.P1 = (ushort)this.numericUpDown114.Value;
                    Programm.ParameterProgrammSchneiden.PressureLimits.P2 = (ushort)this.numericUpDown112.Value;
                    Programm.ParameterProgrammSchneiden.PressureLimits.PMax = (ushort)this.numericUpDown113.Value;
                    Programm.ParameterProgrammSchneiden.MittelwertsParameter.MeanValCount = (byte)this.numericUpDown111.Value;
                    Programm.ParameterProgrammSchneiden.MittelwertsParameter.Pressure = (ushort)this.numericUpDown110.Value;
                    Programm.ParameterProgrammSchneiden.Sicherheitsschneidanlage = Convert.ToBoolean(this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog5.Value);

                    // Punching for program 5 reads P1, P2 and PMax from numericUpDown158, 157 and
                    // 156, averaging from 154 and 153, and the undershoot count from 155.
                    Programm.ParameterProgrammStanzen.PressureLimits.P1 = (ushort)this.numericUpDown158.Value;
                    Programm.ParameterProgrammStanzen.PressureLimits.P2 = (ushort)this.numericUpDown157.Value;
                    Programm.ParameterProgrammStanzen.PressureLimits.PMax = (ushort)this.numericUpDown156.Value;
                    Programm.ParameterProgrammStanzen.MittelwertsParameter.MeanValCount = (byte)this.numericUpDown154.Value;
                    Programm.ParameterProgrammStanzen.MittelwertsParameter.Pressure = (ushort)this.numericUpDown153.Value;
                    Programm.ParameterProgrammStanzen.AnzahlDruckunterschreitungen = (byte)this.numericUpDown155.Value;

                    // Bending in program 5 reads named _Prog5 controls.
                    Programm.ParameterProgrammBiegen.PressureLimits.P1 = (ushort)this.AkkuV2_Biegen_P1_Prog5.Value;
                    Programm.ParameterProgrammBiegen.PressureLimits.P2 = (ushort)this.AkkuV2_Biegen_P2_Prog5.Value;
                    Programm.ParameterProgrammBiegen.PressureLimits.PMax = (ushort)this.AkkuV2_Biegen_PMax_Prog5.Value;
                    Programm.ParameterProgrammBiegen.MittelwertsParameter.MeanValCount = (byte)this.AkkuV2_Biegen_AnzahlMittelwerte_Prog5.Value;
                    Programm.ParameterProgrammBiegen.MittelwertsParameter.Pressure = (ushort)this.AkkuV2_Biegen_MittelwerteDruck_Prog5.Value;

                    Programm.ParameterProgrammPressenStrom.UntereStromgrenze = (float)this.AkkuV2_PressenStrom_UntereStromgrenze_Prog5.Value;
                    Programm.ParameterProgrammPressenStrom.ObereStromgrenze = (float)this.AkkuV2_PressenStrom_ObereStromgrenze_Prog5.Value;
                    Programm.ParameterProgrammPressenStrom.LowValMax = (byte)this.AkkuV2_PressenStrom_MaxTiefwerte_Prog5.Value;
                    Programm.ParameterProgrammPressenStrom.MaxRunbackTime = (byte)this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog5.Value;
                    Programm.ParameterProgrammPressenStrom.MinRunbackTime = (byte)this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog5.Value;
                    Programm.ParameterProgrammPressenStrom.EingestellterDruckInBar = (ushort)this.AkkuV2_PressenStrom_EingestellterDruck_Prog5.Value;

                    // The auto-open fields of program 5 close the case, as in every other program.
                    Programm.ParameterProgrammPressen.Oeffnungsautomatik.Variante = (byte)this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog5.SelectedIndex;
                    Programm.ParameterProgrammPressen.Oeffnungsautomatik.HaltedruckInBar = (float)this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog5.Value;
                    Programm.ParameterProgrammPressen.Oeffnungsautomatik.SenkrateIn20Bar = (byte)this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog5.Value;
                    break;
                #endregion
                #region 6
                // Program 6 uses the same layout. Pressing limits come from numericUpDown109, 107
                // and 108, and the shut-off mode from comboBox6.
                case 6:
                    // Program 6 reads its selection and signal settings from the named _Schalter6
                    // controls.
                    Programm.GewaehltesProgramm.ProgrammIndex = (Model.EKDevices.Interfaces.AkkupumpenProgramme)this.AkkuV2_Programm_Schalter6.SelectedIndex;
                    Programm.GewaehlterFilm.FilmIndex = (Model.EKDevices.Interfaces.AkkupumpenFilme)this.AkkuV2_Film_Schalter6.SelectedIndex;
                    Programm.BenutzerdefiniertenDruckVerwenden = Convert.ToBoolean(this.AkkuV2_BenutzerDruck_Schalter6.Value);
                    Programm.DruckNullenInBar = (byte)this.AkkuV2_ZeroDisplay_Schalter6.Value;
                    Programm.BeeperSignal = (byte)this.AkkuV2_AudibleSignal_Schalter6.Value;
                    Programm.VisibleSignal = (byte)this.AkkuV2_VisibleSignal_Schalter6.Value;

                    Programm.ParameterProgrammPressen.PressureLimits.P1 = (ushort)this.numericUpDown109.Value;
                    Programm.ParameterProgrammPressen.PressureLimits.P2 = (ushort)this.numericUpDown107.Value;
                    Programm.ParameterProgrammPressen.PressureLimits.PMax = (ushort)this.numericUpDown108.Value;
                    // The pressing averaging count reads numericUpDown106 and the averaging
                    // pressure reads numericUpDown105.
                    Programm.ParameterProgrammPressen.MittelwertsParameter.MeanValCount = (byte)this.numericUpDown106.Value;
                    Programm.ParameterProgrammPressen.MittelwertsParameter.Pressure = (ushort)this.numericUpDown105.Value;
                    // The minimum run-back time reads numericUpDown86 and the maximum reads
                    // numericUpDown87.
                    Programm.ParameterProgrammPressen.MinRunbackTime = (byte)this.numericUpDown86.Value;
                    Programm.ParameterProgrammPressen.MaxRunbackTime = (byte)this.numericUpDown87.Value;
                    Programm.ParameterProgrammPressen.Abschaltautomatik = (byte)this.comboBox6.SelectedIndex;
                    // The shut-off pressure reads numericUpDown89 and
                    // AbschaltautomatikWiedereinschaltzeit reads numericUpDown88.
                    Programm.ParameterProgrammPressen.AbschaltautomatikDruckInBar = (float)this.numericUpDown89.Value;
                    Programm.ParameterProgrammPressen.AbschaltautomatikWiedereinschaltzeit = (byte)this.numericUpDown88.Value;
                    Programm.ParameterProgrammPressen.AbschaltAlgo4.StromAufnahmeInmAh = (byte)this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog6.Value;
                    Programm.ParameterProgrammPressen.StatistikErfassen = Convert.ToBoolean(this.AkkuV2_Pressen_StatistikErfassen_Prog6.Value);

                    // Cutting for program 6 takes P1, P2 and PMax from numericUpDown134, 132 and
                    // 133, and averaging from 131 and 130.
                    Programm.ParameterProgrammSchneiden.PressureLimits.P1 = (ushort)this.numericUpDown134.Value;
                    Programm.ParameterProgrammSchneiden.PressureLimits.P2 = (ushort)this.numericUpDown132.Value;
                    Programm.ParameterProgrammSchneiden.PressureLimits.PMax = (ushort)this.numericUpDown133.Value;
                    Programm.ParameterProgrammSchneiden.MittelwertsParameter.MeanValCount = (byte)this.numericUpDown131.Value;
                    Programm.ParameterProgrammSchneiden.MittelwertsParameter.Pressure = (ushort)this.numericUpDown130.Value;
                    Programm.ParameterProgrammSchneiden.Sicherheitsschneidanlage = Convert.ToBoolean(this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog6.Value);

                    // Punching for program 6 reads P1, P2 and PMax from numericUpDown164, 163 and
                    // 162, averaging from 160 and 159, and the undershoot count from 161. These
                    // are the highest numbers used in this method.
                    Programm.ParameterProgrammStanzen.PressureLimits.P1 = (ushort)this.numericUpDown164.Value;
                    Programm.ParameterProgrammStanzen.PressureLimits.P2 = (ushort)this.numericUpDown163.Value;
                    Programm.ParameterProgrammStanzen.PressureLimits.PMax = (ushort)this.numericUpDown162.Value;
                    Programm.ParameterProgrammStanzen.MittelwertsParameter.MeanValCount = (byte)this.numericUpDown160.Value;
                    Programm.ParameterProgrammStanzen.MittelwertsParameter.Pressure = (ushort)this.numericUpDown159.Value;
                    Programm.ParameterProgrammStanzen.AnzahlDruckunterschreitungen = (byte)this.numericUpDown161.Value;

                    // Bending in program 6 reads named _Prog6 controls.
                    Programm.ParameterProgrammBiegen.PressureLimits.P1 = (ushort)this.AkkuV2_Biegen_P1_Prog6.Value;
                    Programm.ParameterProgrammBiegen.PressureLimits.P2 = (ushort)this.AkkuV2_Biegen_P2_Prog6.Value;
                    Programm.ParameterProgrammBiegen.PressureLimits.PMax = (ushort)this.AkkuV2_Biegen_PMax_Prog6.Value;
                    Programm.ParameterProgrammBiegen.MittelwertsParameter.MeanValCount = (byte)this.AkkuV2_Biegen_AnzahlMittelwerte_Prog6.Value;
                    Programm.ParameterProgrammBiegen.MittelwertsParameter.Pressure = (ushort)this.AkkuV2_Biegen_MittelwerteDruck_Prog6.Value;

                    Programm.ParameterProgrammPressenStrom.UntereStromgrenze = (float)this.AkkuV2_PressenStrom_UntereStromgrenze_Prog6.Value;
                    Programm.ParameterProgrammPressenStrom.ObereStromgrenze = (float)this.AkkuV2_PressenStrom_ObereStromgrenze_Prog6.Value;
                    Programm.ParameterProgrammPressenStrom.LowValMax = (byte)this.AkkuV2_PressenStrom_MaxTiefwerte_Prog6.Value;
                    Programm.ParameterProgrammPressenStrom.MaxRunbackTime = (byte)this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog6.Value;
                    Programm.ParameterProgrammPressenStrom.MinRunbackTime = (byte)this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog6.Value;
                    Programm.ParameterProgrammPressenStrom.EingestellterDruckInBar = (ushort)this.AkkuV2_PressenStrom_EingestellterDruck_Prog6.Value;

                    // The auto-open fields of program 6 are the last values read before the shared
                    // return.
                    Programm.ParameterProgrammPressen.Oeffnungsautomatik.Variante = (byte)this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog6.SelectedIndex;
                    Programm.ParameterProgrammPressen.Oeffnungsautomatik.HaltedruckInBar = (float)this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog6.Value;
                    Programm.ParameterProgrammPressen.Oeffnungsautomatik.SenkrateIn20Bar = (byte)this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog6.Value;
                    break;
                #endregion
            }
            // For numbers 1 to 6 the object holds that program's values. For any other number it
            // is returned exactly as constructed.
            return Programm;
        }

        /// <summary>
        /// Shows one stored program in the form controls; the reverse of GetProgrammParameter, control
        /// for control.
        /// </summary>
        public void SetProgrammParameter(obdaVo.Model.EKDevices.Interfaces.ProgrammParameter parameter, int ProgrammNr)
        {
            // The control set is chosen by the same one-based number as in GetProgrammParameter.
            // There is no default branch, so any other number returns without touching the form,
            // and parameter is never read, so even null passes then. For 1 to 6, a null parameter
            // throws NullReferenceException at the first field access, before any control changes.
            switch (ProgrammNr)
            {
                case 1:
                    // The enum is cast to int and used as a list position, the reverse of the read
                    // cast. A value of -1, which GetProgrammParameter produces when nothing was
                    // selected, clears the selection again. On a WinForms ComboBox or ListBox, a
                    // position below -1 or at or past the item count throws
                    // ArgumentOutOfRangeException, and every later control in this case keeps its
                    // old value.
                    this.AkkuV2_Programm_Schalter1.SelectedIndex = (int)parameter.GewaehltesProgramm.ProgrammIndex;
                    // The film index uses the same cast and the same range rule as the program
                    // index. When the index changes, the control raises SelectedIndexChanged
                    // before the next line runs, so any handler attached to it still sees the rest
                    // of this program's controls holding their old values.
                    this.AkkuV2_Film_Schalter1.SelectedIndex = (int)parameter.GewaehlterFilm.FilmIndex;
                    // Convert.ToDecimal turns true into 1 and false into 0. A flag that
                    // GetProgrammParameter read as true from any nonzero entry, such as 2, is
                    // therefore passed back here as 1.
                    this.AkkuV2_BenutzerDruck_Schalter1.SetValue(Convert.ToDecimal(parameter.BenutzerdefiniertenDruckVerwenden));
                    // Byte and ushort fields are handed to SetValue as stored. Whole numbers
                    // written here come back unchanged through the casts in GetProgrammParameter.
                    this.AkkuV2_ZeroDisplay_Schalter1.SetValue(parameter.DruckNullenInBar);
                    this.AkkuV2_AudibleSignal_Schalter1.SetValue(parameter.BeeperSignal);
                    this.AkkuV2_VisibleSignal_Schalter1.SetValue(parameter.VisibleSignal);
                    // A pressure that was read as 12 from an entry of 12.7 is passed back as 12,
                    // so a read-write cycle does not bring the fraction back.
                    this.AkkuV2_Pressen_P1_Prog1.SetValue(parameter.ParameterProgrammPressen.PressureLimits.P1);
                    this.AkkuV2_Pressen_P2_Prog1.SetValue(parameter.ParameterProgrammPressen.PressureLimits.P2);
                    this.AkkuV2_Pressen_PMax_Prog1.SetValue(parameter.ParameterProgrammPressen.PressureLimits.PMax);
                    this.AkkuV2_Pressen_AnzahlMittelwerte_Prog1.SetValue(parameter.ParameterProgrammPressen.MittelwertsParameter.MeanValCount);
                    this.AkkuV2_Pressen_MittelwerteDruck_Prog1.SetValue(parameter.ParameterProgrammPressen.MittelwertsParameter.Pressure);
                    this.AkkuV2_Pressen_RD3_minRuecklaufzeit_Prog1.SetValue(parameter.ParameterProgrammPressen.MinRunbackTime);
                    this.AkkuV2_Pressen_RD3_maxRuecklaufzeit_Prog1.SetValue(parameter.ParameterProgrammPressen.MaxRunbackTime);
                    // The shut-off byte is widened to int and used as a list position. The stored
                    // code must therefore be a valid index into this control's items, and because
                    // a byte is never negative this line can never clear the selection.
                    this.AkkuV2_Pressen_Abschaltautomatik_Prog1.SelectedIndex = parameter.ParameterProgrammPressen.Abschaltautomatik;
                    // The shut-off pressure goes back as the float that was read, so a fraction
                    // such as 2.5 is kept across the cycle.
                    this.AkkuV2_Pressen_Abschaltautomatik_Druck_Prog1.SetValue(parameter.ParameterProgrammPressen.AbschaltautomatikDruckInBar);
                    this.AkkuV2_Pressen_Abschaltautomatik_Wiedereinschaltzeit_Prog1.SetValue(parameter.ParameterProgrammPressen.AbschaltautomatikWiedereinschaltzeit);
                    // StatistikErfassen is written as 1 or 0, the same way as the other flags.
                    this.AkkuV2_Pressen_StatistikErfassen_Prog1.SetValue(Convert.ToDecimal(parameter.ParameterProgrammPressen.StatistikErfassen));
                    // Program 1 is written with the statistics flag before the AbschaltAlgo4
                    // input, which reverses the order of its read case. The two controls are
                    // independent, so the order does not change the result.
                    this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog1.SetValue(parameter.ParameterProgrammPressen.AbschaltAlgo4.StromAufnahmeInmAh);
                    this.AkkuV2_Schneiden_P1_Prog1.SetValue(parameter.ParameterProgrammSchneiden.PressureLimits.P1);
                    this.AkkuV2_Schneiden_P2_Prog1.SetValue(parameter.ParameterProgrammSchneiden.PressureLimits.P2);
                    this.AkkuV2_Schneiden_PMax_Prog1.SetValue(parameter.ParameterProgrammSchneiden.PressureLimits.PMax);
                    this.AkkuV2_Schneiden_AnzahlMittelwerte_Prog1.SetValue(parameter.ParameterProgrammSchneiden.MittelwertsParameter.MeanValCount);
                    this.AkkuV2_Schneiden_MittelwerteDruck_Prog1.SetValue(parameter.ParameterProgrammSchneiden.MittelwertsParameter.Pressure);
                    // The cutting flag becomes 1 or 0 through Convert.ToDecimal, matching the zero
                    // test on the read side.
                    this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog1.SetValue(Convert.ToDecimal(parameter.ParameterProgrammSchneiden.Sicherheitsschneidanlage));
                    this.AkkuV2_Stanzen_P1_Prog1.SetValue(parameter.ParameterProgrammStanzen.PressureLimits.P1);
                    this.AkkuV2_Stanzen_P2_Prog1.SetValue(parameter.ParameterProgrammStanzen.PressureLimits.P2);
                    this.AkkuV2_Stanzen_PMax_Prog1.SetValue(parameter.ParameterProgrammStanzen.PressureLimits.PMax);
                    this.AkkuV2_Stanzen_AnzahlMittelwerte_Prog1.SetValue(parameter.ParameterProgrammStanzen.MittelwertsParameter.MeanValCount);
                    this.AkkuV2_Stanzen_MittelwerteDruck_Prog1.SetValue(parameter.ParameterProgrammStanzen.MittelwertsParameter.Pressure);
                    // The punching undershoot count goes back to
                    // AkkuV2_Stanzen_AnzahlUnterschreitungen_Prog1, the same control it was read
                    // from.
                    this.AkkuV2_Stanzen_AnzahlUnterschreitungen_Prog1.SetValue(parameter.ParameterProgrammStanzen.AnzahlDruckunterschreitungen);
                    this.AkkuV2_Biegen_P1_Prog1.SetValue(parameter.ParameterProgrammBiegen.PressureLimits.P1);
                    this.AkkuV2_Biegen_P2_Prog1.SetValue(parameter.ParameterProgrammBiegen.PressureLimits.P2);
                    this.AkkuV2_Biegen_PMax_Prog1.SetValue(parameter.ParameterProgrammBiegen.PressureLimits.PMax);
                    this.AkkuV2_Biegen_AnzahlMittelwerte_Prog1.SetValue(parameter.ParameterProgrammBiegen.MittelwertsParameter.MeanValCount);
                    this.AkkuV2_Biegen_MittelwerteDruck_Prog1.SetValue(parameter.ParameterProgrammBiegen.MittelwertsParameter.Pressure);
                    // Both current limits go back as floats. Their fractions survive the cycle,
                    // unlike EingestellterDruckInBar, which was cut to whole bar when read.
                    this.AkkuV2_PressenStrom_UntereStromgrenze_Prog1.SetValue(parameter.ParameterProgrammPressenStrom.UntereStromgrenze);
                    this.AkkuV2_PressenStrom_ObereStromgrenze_Prog1.SetValue(parameter.ParameterProgrammPressenStrom.ObereStromgrenze);
                    this.AkkuV2_PressenStrom_MaxTiefwerte_Prog1.SetValue(parameter.ParameterProgrammPressenStrom.LowValMax);
                    this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog1.SetValue(parameter.ParameterProgrammPressenStrom.MaxRunbackTime);
                    this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog1.SetValue(parameter.ParameterProgrammPressenStrom.MinRunbackTime);
                    this.AkkuV2_PressenStrom_EingestellterDruck_Prog1.SetValue(parameter.ParameterProgrammPressenStrom.EingestellterDruckInBar);
                    // The auto-open variant byte is used as a list position, with the same range
                    // rule as the shut-off mode.
                    this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog1.SelectedIndex = parameter.ParameterProgrammPressen.Oeffnungsautomatik.Variante;
                    this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog1.SetValue(parameter.ParameterProgrammPressen.Oeffnungsautomatik.HaltedruckInBar);
                    // SenkrateIn20Bar is passed back unscaled, matching the unscaled read, so the
                    // control and the field hold the same number.
                    this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog1.SetValue(parameter.ParameterProgrammPressen.Oeffnungsautomatik.SenkrateIn20Bar);
                    break;
                // Case 2 writes exactly the numbered controls that GetProgrammParameter reads for
                // program 2. A mismatch between the two methods would show another program field
                // in a control without any error.
                case 2:
                    this.AkkuV2_Programm_Schalter2.SelectedIndex = (int)parameter.GewaehltesProgramm.ProgrammIndex;
                    this.AkkuV2_Film_Schalter2.SelectedIndex = (int)parameter.GewaehlterFilm.FilmIndex;
                    this.AkkuV2_BenutzerDruck_Schalter2.SetValue(Convert.ToDecimal(parameter.BenutzerdefiniertenDruckVerwenden));
                    this.AkkuV2_ZeroDisplay_Schalter2.SetValue(parameter.DruckNullenInBar);
                    this.AkkuV2_AudibleSignal_Schalter2.SetValue(parameter.BeeperSignal);
                    this.AkkuV2_VisibleSignal_Schalter2.SetValue(parameter.VisibleSignal);
                    // P1, P2 and PMax of pressing go to numericUpDown67, 65 and 66, the same
                    // controls the read side uses.
                    this.numericUpDown67.SetValue(parameter.ParameterProgrammPressen.PressureLimits.P1);
                    this.numericUpDown65.SetValue(parameter.ParameterProgrammPressen.PressureLimits.P2);
                    this.numericUpDown66.SetValue(parameter.ParameterProgrammPressen.PressureLimits.PMax);
                    this.numericUpDown64.SetValue(parameter.ParameterProgrammPressen.MittelwertsParameter.MeanValCount);
                    this.numericUpDown63.SetValue(parameter.ParameterProgrammPressen.MittelwertsParameter.Pressure);
                    // The minimum run-back time goes to numericUpDown59 and the maximum goes to
                    // numericUpDown60.
                    this.numericUpDown59.SetValue(parameter.ParameterProgrammPressen.MinRunbackTime);
                    this.numericUpDown60.SetValue(parameter.ParameterProgrammPressen.MaxRunbackTime);
                    // comboBox2 gets the shut-off code as a list position, so its item order must
                    // match the codes stored for program 2.
                    this.comboBox2.SelectedIndex = parameter.ParameterProgrammPressen.Abschaltautomatik;
                    this.numericUpDown62.SetValue(parameter.ParameterProgrammPressen.AbschaltautomatikDruckInBar);
                    this.numericUpDown61.SetValue(parameter.ParameterProgrammPressen.AbschaltautomatikWiedereinschaltzeit);
                    this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog2.SetValue(parameter.ParameterProgrammPressen.AbschaltAlgo4.StromAufnahmeInmAh);
                    this.AkkuV2_Pressen_StatistikErfassen_Prog2.SetValue(Convert.ToDecimal(parameter.ParameterProgrammPressen.StatistikErfassen));
                    // The cutting limits go to numericUpDown119, 117 and 118, and averaging goes
                    // to 116 and 115.
                    this.numericUpDown119.SetValue(parameter.ParameterProgrammSchneiden.PressureLimits.P1);
                    this.numericUpDown117.SetValue(parameter.ParameterProgrammSchneiden.PressureLimits.P2);
                    this.numericUpDown118.SetValue(parameter.ParameterProgrammSchneiden.PressureLimits.PMax);
                    this.numericUpDown116.SetValue(parameter.ParameterProgrammSchneiden.MittelwertsParameter.MeanValCount);
                    this.numericUpDown115.SetValue(parameter.ParameterProgrammSchneiden.MittelwertsParameter.Pressure);
                    this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog2.SetValue(Convert.ToDecimal(parameter.ParameterProgrammSchneiden.Sicherheitsschneidanlage));
                    // The punching limits go to numericUpDown140, 139 and 138, averaging goes to
                    // 136 and 135, and the undershoot count goes to 137.
                    this.numericUpDown140.SetValue(parameter.ParameterProgrammStanzen.PressureLimits.P1);
                    this.numericUpDown139.SetValue(parameter.ParameterProgrammStanzen.PressureLimits.P2);
                    this.numericUpDown138.SetValue(parameter.ParameterProgrammStanzen.PressureLimits.PMax);
                    this.numericUpDown136.SetValue(parameter.ParameterProgrammStanzen.MittelwertsParameter.MeanValCount);
                    this.numericUpDown135.SetValue(parameter.ParameterProgrammStanzen.MittelwertsParameter.Pressure);
                    this.numericUpDown137.SetValue(parameter.ParameterProgrammStanzen.AnzahlDruckunterschreitungen);
                    // From bending on, program 2 is written through named _Prog2 controls again.
                    this.AkkuV2_Biegen_P1_Prog2.SetValue(parameter.ParameterProgrammBiegen.PressureLimits.P1);
                    this.AkkuV2_Biegen_P2_Prog2.SetValue(parameter.ParameterProgrammBiegen.PressureLimits.P2);
                    this.AkkuV2_Biegen_PMax_Prog2.SetValue(parameter.ParameterProgrammBiegen.PressureLimits.PMax);
                    this.AkkuV2_Biegen_AnzahlMittelwerte_Prog2.SetValue(parameter.ParameterProgrammBiegen.MittelwertsParameter.MeanValCount);
                    this.AkkuV2_Biegen_MittelwerteDruck_Prog2.SetValue(parameter.ParameterProgrammBiegen.MittelwertsParameter.Pressure);
                    this.AkkuV2_PressenStrom_UntereStromgrenze_Prog2.SetValue(parameter.ParameterProgrammPressenStrom.UntereStromgrenze);
                    this.AkkuV2_PressenStrom_ObereStromgrenze_Prog2.SetValue(parameter.ParameterProgrammPressenStrom.ObereStromgrenze);
                    this.AkkuV2_PressenStrom_MaxTiefwerte_Prog2.SetValue(parameter.ParameterProgrammPressenStrom.LowValMax);
                    this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog2.SetValue(parameter.ParameterProgrammPressenStrom.MaxRunbackTime);
                    this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog2.SetValue(parameter.ParameterProgrammPressenStrom.MinRunbackTime);
                    this.AkkuV2_PressenStrom_EingestellterDruck_Prog2.SetValue(parameter.ParameterProgrammPressenStrom.EingestellterDruckInBar);
                    // The auto-open variant of program 2 is set as a list position, so an
                    // out-of-range code stops the case before Haltedruck and Absenkrate are
                    // written.
                    this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog2.SelectedIndex = parameter.ParameterProgrammPressen.Oeffnungsautomatik.Variante;
                    this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog2.SetValue(parameter.ParameterProgrammPressen.Oeffnungsautomatik.HaltedruckInBar);
                    this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog2.SetValue(parameter.ParameterProgrammPressen.Oeffnungsautomatik.SenkrateIn20Bar);
                    break;
                // Case 3 mirrors the program 3 read case control for control.
                case 3:
                    this.AkkuV2_Programm_Schalter3.SelectedIndex = (int)parameter.GewaehltesProgramm.ProgrammIndex;
                    this.AkkuV2_Film_Schalter3.SelectedIndex = (int)parameter.GewaehlterFilm.FilmIndex;
                    this.AkkuV2_BenutzerDruck_Schalter3.SetValue(Convert.ToDecimal(parameter.BenutzerdefiniertenDruckVerwenden));
                    this.AkkuV2_ZeroDisplay_Schalter3.SetValue(parameter.DruckNullenInBar);
                    this.AkkuV2_AudibleSignal_Schalter3.SetValue(parameter.BeeperSignal);
                    this.AkkuV2_VisibleSignal_Schalter3.SetValue(parameter.VisibleSignal);
                    // The pressing limits go to numericUpDown94, 92 and 93, and averaging goes to
                    // 91 and 90.
                    this.numericUpDown94.SetValue(parameter.ParameterProgrammPressen.PressureLimits.P1);
                    this.numericUpDown92.SetValue(parameter.ParameterProgrammPressen.PressureLimits.P2);
                    this.numericUpDown93.SetValue(parameter.ParameterProgrammPressen.PressureLimits.PMax);
                    this.numericUpDown91.SetValue(parameter.ParameterProgrammPressen.MittelwertsParameter.MeanValCount);
                    this.numericUpDown90.SetValue(parameter.ParameterProgrammPressen.MittelwertsParameter.Pressure);
                    // The run-back times go to numericUpDown71 for the minimum and 72 for the
                    // maximum.
                    this.numericUpDown71.SetValue(parameter.ParameterProgrammPressen.MinRunbackTime);
                    this.numericUpDown72.SetValue(parameter.ParameterProgrammPressen.MaxRunbackTime);
                    // comboBox3 receives the program 3 shut-off code as a list position.
                    this.comboBox3.SelectedIndex = parameter.ParameterProgrammPressen.Abschaltautomatik;
                    // The shut-off pressure goes to numericUpDown74 and
                    // AbschaltautomatikWiedereinschaltzeit goes to numericUpDown73.
                    this.numericUpDown74.SetValue(parameter.ParameterProgrammPressen.AbschaltautomatikDruckInBar);
                    this.numericUpDown73.SetValue(parameter.ParameterProgrammPressen.AbschaltautomatikWiedereinschaltzeit);
                    this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog3.SetValue(parameter.ParameterProgrammPressen.AbschaltAlgo4.StromAufnahmeInmAh);
                    this.AkkuV2_Pressen_StatistikErfassen_Prog3.SetValue(Convert.ToDecimal(parameter.ParameterProgrammPressen.StatistikErfassen));
                    // The cutting limits go to numericUpDown124, 122 and 123, and averaging goes
                    // to 121 and 120.
                    this.numericUpDown124.SetValue(parameter.ParameterProgrammSchneiden.PressureLimits.P1);
                    this.numericUpDown122.SetValue(parameter.ParameterProgrammSchneiden.PressureLimits.P2);
                    this.numericUpDown123.SetValue(parameter.ParameterProgrammSchneiden.PressureLimits.PMax);
                    this.numericUpDown121.SetValue(parameter.ParameterProgrammSchneiden.MittelwertsParameter.MeanValCount);
                    this.numericUpDown120.SetValue(parameter.ParameterProgrammSchneiden.MittelwertsParameter.Pressure);
                    this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog3.SetValue(Convert.ToDecimal(parameter.ParameterProgrammSchneiden.Sicherheitsschneidanlage));
                    // The punching limits go to numericUpDown146, 145 and 144, averaging goes to
                    // 142 and 141, and the undershoot count goes to 143.
                    this.numericUpDown146.SetValue(parameter.ParameterProgrammStanzen.PressureLimits.P1);
                    this.numericUpDown145.SetValue(parameter.ParameterProgrammStanzen.PressureLimits.P2);
                    this.numericUpDown144.SetValue(parameter.ParameterProgrammStanzen.PressureLimits.PMax);
                    this.numericUpDown142.SetValue(parameter.ParameterProgrammStanzen.MittelwertsParameter.MeanValCount);
                    this.numericUpDown141.SetValue(parameter.ParameterProgrammStanzen.MittelwertsParameter.Pressure);
                    this.numericUpDown143.SetValue(parameter.ParameterProgrammStanzen.AnzahlDruckunterschreitungen);
                    this.AkkuV2_Biegen_P1_Prog3.SetValue(parameter.ParameterProgrammBiegen.PressureLimits.P1);
                    this.AkkuV2_Biegen_P2_Prog3.SetValue(parameter.ParameterProgrammBiegen.PressureLimits.P2);
                    this.AkkuV2_Biegen_PMax_Prog3.SetValue(parameter.ParameterProgrammBiegen.PressureLimits.PMax);
                    this.AkkuV2_Biegen_AnzahlMittelwerte_Prog3.SetValue(parameter.ParameterProgrammBiegen.MittelwertsParameter.MeanValCount);
                    this.AkkuV2_Biegen_MittelwerteDruck_Prog3.SetValue(parameter.ParameterProgrammBiegen.MittelwertsParameter.Pressure);
                    this.AkkuV2_PressenStrom_UntereStromgrenze_Prog3.SetValue(parameter.ParameterProgrammPressenStrom.UntereStromgrenze);
                    this.AkkuV2_PressenStrom_ObereStromgrenze_Prog3.SetValue(parameter.ParameterProgrammPressenStrom.ObereStromgrenze);
                    this.AkkuV2_PressenStrom_MaxTiefwerte_Prog3.SetValue(parameter.ParameterProgrammPressenStrom.LowValMax);
                    this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog3.SetValue(parameter.ParameterProgrammPressenStrom.MaxRunbackTime);
                    this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog3.SetValue(parameter.ParameterProgrammPressenStrom.MinRunbackTime);
                    this.AkkuV2_PressenStrom_EingestellterDruck_Prog3.SetValue(parameter.ParameterProgrammPressenStrom.EingestellterDruckInBar);
                    // The program 3 auto-open variant uses the same index rule as its shut-off
                    // mode.
                    this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog3.SelectedIndex = parameter.ParameterProgrammPressen.Oeffnungsautomatik.Variante;
                    this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog3.SetValue(parameter.ParameterProgrammPressen.Oeffnungsautomatik.HaltedruckInBar);
                    this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog3.SetValue(parameter.ParameterProgrammPressen.Oeffnungsautomatik.SenkrateIn20Bar);
                    break;
                // Case 4 mirrors the program 4 read case control for control.
                case 4:
                    this.AkkuV2_Programm_Schalter4.SelectedIndex = (int)parameter.GewaehltesProgramm.ProgrammIndex;
                    this.AkkuV2_Film_Schalter4.SelectedIndex = (int)parameter.GewaehlterFilm.FilmIndex;
                    this.AkkuV2_BenutzerDruck_Schalter4.SetValue(Convert.ToDecimal(parameter.BenutzerdefiniertenDruckVerwenden));
                    this.AkkuV2_ZeroDisplay_Schalter4.SetValue(parameter.DruckNullenInBar);
                    this.AkkuV2_AudibleSignal_Schalter4.SetValue(parameter.BeeperSignal);
                    this.AkkuV2_VisibleSignal_Schalter4.SetValue(parameter.VisibleSignal);
                    // The pressing limits go to numericUpDown99, 97 and 98, and averaging goes to
                    // 96 and 95.
                    this.numericUpDown99.SetValue(parameter.ParameterProgrammPressen.PressureLimits.P1);
                    this.numericUpDown97.SetValue(parameter.ParameterProgrammPressen.PressureLimits.P2);
                    this.numericUpDown98.SetValue(parameter.ParameterProgrammPressen.PressureLimits.PMax);
                    this.numericUpDown96.SetValue(parameter.ParameterProgrammPressen.MittelwertsParameter.MeanValCount);
                    this.numericUpDown95.SetValue(parameter.ParameterProgrammPressen.MittelwertsParameter.Pressure);
                    // The run-back times go to numericUpDown76 for the minimum and 77 for the
                    // maximum.
                    this.numericUpDown76.SetValue(parameter.ParameterProgrammPressen.MinRunbackTime);
                    this.numericUpDown77.SetValue(parameter.ParameterProgrammPressen.MaxRunbackTime);
                    // comboBox4 receives the program 4 shut-off code as a list position.
                    this.comboBox4.SelectedIndex = parameter.ParameterProgrammPressen.Abschaltautomatik;
                    // The shut-off pressure goes to numericUpDown79 and
                    // AbschaltautomatikWiedereinschaltzeit goes to numericUpDown78.
                    this.numericUpDown79.SetValue(parameter.ParameterProgrammPressen.AbschaltautomatikDruckInBar);
                    this.numericUpDown78.SetValue(parameter.ParameterProgrammPressen.AbschaltautomatikWiedereinschaltzeit);
                    this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog4.SetValue(parameter.ParameterProgrammPressen.AbschaltAlgo4.StromAufnahmeInmAh);
                    this.AkkuV2_Pressen_StatistikErfassen_Prog4.SetValue(Convert.ToDecimal(parameter.ParameterProgrammPressen.StatistikErfassen));
                    // The cutting limits go to numericUpDown129, 127 and 128, and averaging goes
                    // to 126 and 125.
                    this.numericUpDown129.SetValue(parameter.ParameterProgrammSchneiden.PressureLimits.P1);
                    this.numericUpDown127.SetValue(parameter.ParameterProgrammSchneiden.PressureLimits.P2);
                    this.numericUpDown128.SetValue(parameter.ParameterProgrammSchneiden.PressureLimits.PMax);
                    this.numericUpDown126.SetValue(parameter.ParameterProgrammSchneiden.MittelwertsParameter.MeanValCount);
                    this.numericUpDown125.SetValue(parameter.ParameterProgrammSchneiden.MittelwertsParameter.Pressure);
                    this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog4.SetValue(Convert.ToDecimal(parameter.ParameterProgrammSchneiden.Sicherheitsschneidanlage));
                    // The punching limits go to numericUpDown152, 151 and 150, averaging goes to
                    // 148 and 147, and the undershoot count goes to 149.
                    this.numericUpDown152.SetValue(parameter.ParameterProgrammStanzen.PressureLimits.P1);
                    this.numericUpDown151.SetValue(parameter.ParameterProgrammStanzen.PressureLimits.P2);
                    this.numericUpDown150.SetValue(parameter.ParameterProgrammStanzen.PressureLimits.PMax);
                    this.numericUpDown148.SetValue(parameter.ParameterProgrammStanzen.MittelwertsParameter.MeanValCount);
                    this.numericUpDown147.SetValue(parameter.ParameterProgrammStanzen.MittelwertsParameter.Pressure);
                    this.numericUpDown149.SetValue(parameter.ParameterProgrammStanzen.AnzahlDruckunterschreitungen);
                    this.AkkuV2_Biegen_P1_Prog4.SetValue(parameter.ParameterProgrammBiegen.PressureLimits.P1);
                    this.AkkuV2_Biegen_P2_Prog4.SetValue(parameter.ParameterProgrammBiegen.PressureLimits.P2);
                    this.AkkuV2_Biegen_PMax_Prog4.SetValue(parameter.ParameterProgrammBiegen.PressureLimits.PMax);
                    this.AkkuV2_Biegen_AnzahlMittelwerte_Prog4.SetValue(parameter.ParameterProgrammBiegen.MittelwertsParameter.MeanValCount);
                    this.AkkuV2_Biegen_MittelwerteDruck_Prog4.SetValue(parameter.ParameterProgrammBiegen.MittelwertsParameter.Pressure);
                    this.AkkuV2_PressenStrom_UntereStromgrenze_Prog4.SetValue(parameter.ParameterProgrammPressenStrom.UntereStromgrenze);
                    this.AkkuV2_PressenStrom_ObereStromgrenze_Prog4.SetValue(parameter.ParameterProgrammPressenStrom.ObereStromgrenze);
                    this.AkkuV2_PressenStrom_MaxTiefwerte_Prog4.SetValue(parameter.ParameterProgrammPressenStrom.LowValMax);
                    this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog4.SetValue(parameter.ParameterProgrammPressenStrom.MaxRunbackTime);
                    this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog4.SetValue(parameter.ParameterProgrammPressenStrom.MinRunbackTime);
                    this.AkkuV2_PressenStrom_EingestellterDruck_Prog4.SetValue(parameter.ParameterProgrammPressenStrom.EingestellterDruckInBar);
                    // The program 4 auto-open variant is set by list position like the other
                    // variants.
                    this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog4.SelectedIndex = parameter.ParameterProgrammPressen.Oeffnungsautomatik.Variante;
                    this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog4.SetValue(parameter.ParameterProgrammPressen.Oeffnungsautomatik.HaltedruckInBar);
                    this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog4.SetValue(parameter.ParameterProgrammPressen.Oeffnungsautomatik.SenkrateIn20Bar);
                    break;
                // Case 5 mirrors the program 5 read case control for control.
                case 5:
                    this.AkkuV2_Programm_Schalter5.SelectedIndex = (int)parameter.GewaehltesProgramm.ProgrammIndex;
                    this.AkkuV2_Film_Schalter5.SelectedIndex = (int)parameter.GewaehlterFilm.FilmIndex;
                    this.AkkuV2_BenutzerDruck_Schalter5.SetValue(Convert.ToDecimal(parameter.BenutzerdefiniertenDruckVerwenden));
                    this.AkkuV2_ZeroDisplay_Schalter5.SetValue(parameter.DruckNullenInBar);
                    this.AkkuV2_AudibleSignal_Schalter5.SetValue(parameter.BeeperSignal);
                    this.AkkuV2_VisibleSignal_Schalter5.SetValue(parameter.VisibleSignal);
                    // The pressing limits go to numericUpDown104, 102 and 103, and averaging goes
                    // to 101 and 100.
                    this.numericUpDown104.SetValue(parameter.ParameterProgrammPressen.PressureLimits.P1);
                    this.numericUpDown102.SetValue(parameter.ParameterProgrammPressen.PressureLimits.P2);
                    this.numericUpDown103.SetValue(parameter.ParameterProgrammPressen.PressureLimits.PMax);
                    this.numericUpDown101.SetValue(parameter.ParameterProgrammPressen.MittelwertsParameter.MeanValCount);
                    this.numericUpDown100.SetValue(parameter.ParameterProgrammPressen.MittelwertsParameter.Pressure);
                    // The run-back times go to numericUpDown81 for the minimum and 82 for the
                    // maximum.
                    this.numericUpDown81.SetValue(parameter.ParameterProgrammPressen.MinRunbackTime);
                    this.numericUpDown82.SetValue(parameter.ParameterProgrammPressen.MaxRunbackTime);
                    // comboBox5 receives the program 5 shut-off code as a list position.
                    this.comboBox5.SelectedIndex = parameter.ParameterProgrammPressen.Abschaltautomatik;
                    // The shut-off pressure goes to numericUpDown84 and
                    // AbschaltautomatikWiedereinschaltzeit goes to numericUpDown83.
                    this.numericUpDown84.SetValue(parameter.ParameterProgrammPressen.AbschaltautomatikDruckInBar);
                    this.numericUpDown83.SetValue(parameter.ParameterProgrammPressen.AbschaltautomatikWiedereinschaltzeit);
                    this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog5.SetValue(parameter.ParameterProgrammPressen.AbschaltAlgo4.StromAufnahmeInmAh);
                    this.AkkuV2_Pressen_StatistikErfassen_Prog5.SetValue(Convert.ToDecimal(parameter.ParameterProgrammPressen.StatistikErfassen));
                    // The cutting limits go to numericUpDown114, 112 and 113, and averaging goes
                    // to 111 and 110.
                    this.numericUpDown114.SetValue(parameter.ParameterProgrammSchneiden.PressureLimits.P1);
                    this.numericUpDown112.SetValue(parameter.ParameterProgrammSchneiden.PressureLimits.P2);
                    this.numericUpDown113.SetValue(parameter.ParameterProgrammSchneiden.PressureLimits.PMax);
                    this.numericUpDown111.SetValue(parameter.ParameterProgrammSchneiden.MittelwertsParameter.MeanValCount);
                    this.numericUpDown110.SetValue(parameter.ParameterProgrammSchneiden.MittelwertsParameter.Pressure);
                    this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog5.SetValue(Convert.ToDecimal(parameter.ParameterProgrammSchneiden.Sicherheitsschneidanlage));
                    // The punching limits go to numericUpDown158, 157 and 156, averaging goes to
                    // 154 and 153, and the undershoot count goes to 155.
                    this.numericUpDown158.SetValue(parameter.ParameterProgrammStanzen.PressureLimits.P1);
                    this.numericUpDown157.SetValue(parameter.ParameterProgrammStanzen.PressureLimits.P2);
                    this.numericUpDown156.SetValue(parameter.ParameterProgrammStanzen.PressureLimits.PMax);
                    this.numericUpDown154.SetValue(parameter.ParameterProgrammStanzen.MittelwertsParameter.MeanValCount);
                    this.numericUpDown153.SetValue(parameter.ParameterProgrammStanzen.MittelwertsParameter.Pressure);
                    this.numericUpDown155.SetValue(parameter.ParameterProgrammStanzen.AnzahlDruckunterschreitungen);
                    this.AkkuV2_Biegen_P1_Prog5.SetValue(parameter.ParameterProgrammBiegen.PressureLimits.P1);
                    this.AkkuV2_Biegen_P2_Prog5.SetValue(parameter.ParameterProgrammBiegen.PressureLimits.P2);
                    this.AkkuV2_Biegen_PMax_Prog5.SetValue(parameter.ParameterProgrammBiegen.PressureLimits.PMax);
                    this.AkkuV2_Biegen_AnzahlMittelwerte_Prog5.SetValue(parameter.ParameterProgrammBiegen.MittelwertsParameter.MeanValCount);
                    this.AkkuV2_Biegen_MittelwerteDruck_Prog5.SetValue(parameter.ParameterProgrammBiegen.MittelwertsParameter.Pressure);
                    this.AkkuV2_PressenStrom_UntereStromgrenze_Prog5.SetValue(parameter.ParameterProgrammPressenStrom.UntereStromgrenze);
                    this.AkkuV2_PressenStrom_ObereStromgrenze_Prog5.SetValue(parameter.ParameterProgrammPressenStrom.ObereStromgrenze);
                    this.AkkuV2_PressenStrom_MaxTiefwerte_Prog5.SetValue(parameter.ParameterProgrammPressenStrom.LowValMax);
                    this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog5.SetValue(parameter.ParameterProgrammPressenStrom.MaxRunbackTime);
                    this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog5.SetValue(parameter.ParameterProgrammPressenStrom.MinRunbackTime);
                    this.AkkuV2_PressenStrom_EingestellterDruck_Prog5.SetValue(parameter.ParameterProgrammPressenStrom.EingestellterDruckInBar);
                    // The program 5 auto-open variant is set by list position like the other
                    // variants.
                    this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog5.SelectedIndex = parameter.ParameterProgrammPressen.Oeffnungsautomatik.Variante;
                    this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog5.SetValue(parameter.ParameterProgrammPressen.Oeffnungsautomatik.HaltedruckInBar);
                    this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog5.SetValue(parameter.ParameterProgrammPressen.Oeffnungsautomatik.SenkrateIn20Bar);
                    break;
                // Case 6 mirrors the program 6 read case control for control.
                case 6:
                    this.AkkuV2_Programm_Schalter6.SelectedIndex = (int)parameter.GewaehltesProgramm.ProgrammIndex;
                    this.AkkuV2_Film_Schalter6.SelectedIndex = (int)parameter.GewaehlterFilm.FilmIndex;
                    this.AkkuV2_BenutzerDruck_Schalter6.SetValue(Convert.ToDecimal(parameter.BenutzerdefiniertenDruckVerwenden));
                    this.AkkuV2_ZeroDisplay_Schalter6.SetValue(parameter.DruckNullenInBar);
                    this.AkkuV2_AudibleSignal_Schalter6.SetValue(parameter.BeeperSignal);
                    this.AkkuV2_VisibleSignal_Schalter6.SetValue(parameter.VisibleSignal);
                    // The pressing limits go to numericUpDown109, 107 and 108, and averaging goes
                    // to 106 and 105.
                    this.numericUpDown109.SetValue(parameter.ParameterProgrammPressen.PressureLimits.P1);
                    this.numericUpDown107.SetValue(parameter.ParameterProgrammPressen.PressureLimits.P2);
                    this.numericUpDown108.SetValue(parameter.ParameterProgrammPressen.PressureLimits.PMax);
                    this.numericUpDown106.SetValue(parameter.ParameterProgrammPressen.MittelwertsParameter.MeanValCount);
                    this.numericUpDown105.SetValue(parameter.ParameterProgrammPressen.MittelwertsParameter.Pressure);
                    // The run-back times go to numericUpDown86 for the minimum and 87 for the
                    // maximum.
                    this.numericUpDown86.SetValue(parameter.ParameterProgrammPressen.MinRunbackTime);
                    this.numericUpDown87.SetValue(parameter.ParameterProgrammPressen.MaxRunbackTime);
                    // comboBox6 receives the program 6 shut-off code as a list position.
                    this.comboBox6.SelectedIndex = parameter.ParameterProgrammPressen.Abschaltautomatik;
                    // The shut-off pressure goes to numericUpDown89 and
                    // AbschaltautomatikWiedereinschaltzeit goes to numericUpDown88.
                    this.numericUpDown89.SetValue(parameter.ParameterProgrammPressen.AbschaltautomatikDruckInBar);
                    this.numericUpDown88.SetValue(parameter.ParameterProgrammPressen.AbschaltautomatikWiedereinschaltzeit);
                    this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog6.SetValue(parameter.ParameterProgrammPressen.AbschaltAlgo4.StromAufnahmeInmAh);
                    this.AkkuV2_Pressen_StatistikErfassen_Prog6.SetValue(Convert.ToDecimal(parameter.ParameterProgrammPressen.StatistikErfassen));
                    // The cutting limits go to numericUpDown134, 132 and 133, and averaging goes
                    // to 131 and 130.
                    this.numericUpDown134.SetValue(parameter.ParameterProgrammSchneiden.PressureLimits.P1);
                    this.numericUpDown132.SetValue(parameter.ParameterProgrammSchneiden.PressureLimits.P2);
                    this.numericUpDown133.SetValue(parameter.ParameterProgrammSchneiden.PressureLimits.PMax);
                    this.numericUpDown131.SetValue(parameter.ParameterProgrammSchneiden.MittelwertsParameter.MeanValCount);
                    this.numericUpDown130.SetValue(parameter.ParameterProgrammSchneiden.MittelwertsParameter.Pressure);
                    this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog6.SetValue(Convert.ToDecimal(parameter.ParameterProgrammSchneiden.Sicherheitsschneidanlage));
                    // The punching limits go to numericUpDown164, 163 and 162, averaging goes to
                    // 160 and 159, and the undershoot count goes to 161.
                    this.numericUpDown164.SetValue(parameter.ParameterProgrammStanzen.PressureLimits.P1);
                    this.numericUpDown163.SetValue(parameter.ParameterProgrammStanzen.PressureLimits.P2);
                    this.numericUpDown162.SetValue(parameter.ParameterProgrammStanzen.PressureLimits.PMax);
                    this.numericUpDown160.SetValue(parameter.ParameterProgrammStanzen.MittelwertsParameter.MeanValCount);
                    this.numericUpDown159.SetValue(parameter.ParameterProgrammStanzen.MittelwertsParameter.Pressure);
                    this.numericUpDown161.SetValue(parameter.ParameterProgrammStanzen.AnzahlDruckunterschreitungen);
                    this.AkkuV2_Biegen_P1_Prog6.SetValue(parameter.ParameterProgrammBiegen.PressureLimits.P1);
                    this.AkkuV2_Biegen_P2_Prog6.SetValue(parameter.ParameterProgrammBiegen.PressureLimits.P2);
                    this.AkkuV2_Biegen_PMax_Prog6.SetValue(parameter.ParameterProgrammBiegen.PressureLimits.PMax);
                    this.AkkuV2_Biegen_AnzahlMittelwerte_Prog6.SetValue(parameter.ParameterProgrammBiegen.MittelwertsParameter.MeanValCount);
                    this.AkkuV2_Biegen_MittelwerteDruck_Prog6.SetValue(parameter.ParameterProgrammBiegen.MittelwertsParameter.Pressure);
                    this.AkkuV2_PressenStrom_UntereStromgrenze_Prog6.SetValue(parameter.ParameterProgrammPressenStrom.UntereStromgrenze);
                    this.AkkuV2_PressenStrom_ObereStromgrenze_Prog6.SetValue(parameter.ParameterProgrammPressenStrom.ObereStromgrenze);
                    this.AkkuV2_PressenStrom_MaxTiefwerte_Prog6.SetValue(parameter.ParameterProgrammPressenStrom.LowValMax);
                    this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog6.SetValue(parameter.ParameterProgrammPressenStrom.MaxRunbackTime);
                    this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog6.SetValue(parameter.ParameterProgrammPressenStrom.MinRunbackTime);
                    this.AkkuV2_PressenStrom_EingestellterDruck_Prog6.SetValue(parameter.ParameterProgrammPressenStrom.EingestellterDruckInBar);
                    // The program 6 auto-open variant is set by list position, with the same range
                    // rule as in the other cases.
                    this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog6.SelectedIndex = parameter.ParameterProgrammPressen.Oeffnungsautomatik.Variante;
                    this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog6.SetValue(parameter.ParameterProgrammPressen.Oeffnungsautomatik.HaltedruckInBar);
                    this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog6.SetValue(parameter.ParameterProgrammPressen.Oeffnungsautomatik.SenkrateIn20Bar);
                    // After this break the method simply ends. Only the six controls of the chosen
                    // program have changed, and the other programs' controls are left as they
                    // were.
                    break;
            }
        }

        #endregion
        #endregion
    }
}
