using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using obdaVo.View.Interfaces.EKDevices;

namespace obdaVo.View
{
    /// <summary>
    /// Detail form for a device.
    /// </summary>
    public partial class XPressDetail : Form,
        Views.Interfaces.IEKDeviceAkkupumpeView,
        Views.Interfaces.IEKDeviceDetailView,
        IEKDeviceAkkupumpeV2View,
        Views.Interfaces.IEKDeviceSmartView,
        Interfaces.IXPressWinDetail,
        IEKDeviceEK15View,
        IEKDeviceEK22View,
        IEKDeviceMicroView,
        Views.Interfaces.IEKDeviceMini108View

    {
        #region Akku's Programm 3, 4 and 5 Pages
        /// <summary>
        /// Lays out the program 3 to 5 pages. Maximum comes before Value because NumericUpDown
        /// throws on a Value like 600 above its default 100.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XPressDetail));
            resources.ApplyResources(this.AkkuV2_BenutzerDruck_Schalter3, "AkkuV2_BenutzerDruck_Schalter3");
            this.AkkuV2_BenutzerDruck_Schalter3.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_BenutzerDruck_Schalter3.Name = "AkkuV2_BenutzerDruck_Schalter3";
            resources.ApplyResources(this.AkkuV2_ZeroDisplay_Schalter3, "AkkuV2_ZeroDisplay_Schalter3");
            this.AkkuV2_ZeroDisplay_Schalter3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_ZeroDisplay_Schalter3.Name = "AkkuV2_ZeroDisplay_Schalter3";
            this.AkkuV2_ZeroDisplay_Schalter3.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            resources.ApplyResources(this.label466, "label466");
            this.label466.Name = "label466";
            resources.ApplyResources(this.AkkuV2_AudibleSignal_Schalter3, "AkkuV2_AudibleSignal_Schalter3");
            this.AkkuV2_AudibleSignal_Schalter3.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_AudibleSignal_Schalter3.Name = "AkkuV2_AudibleSignal_Schalter3";
            resources.ApplyResources(this.label473, "label473");
            this.label473.Name = "label473";
            resources.ApplyResources(this.label474, "label474");
            this.label474.Name = "label474";
            this.gb_AkkuV2_Schneiden_Programm3.Controls.Add(this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog3);
            this.gb_AkkuV2_Schneiden_Programm3.Controls.Add(this.label700);
            this.gb_AkkuV2_Schneiden_Programm3.Controls.Add(this.label567);
            this.gb_AkkuV2_Schneiden_Programm3.Controls.Add(this.label568);
            this.gb_AkkuV2_Schneiden_Programm3.Controls.Add(this.label570);
            this.gb_AkkuV2_Schneiden_Programm3.Controls.Add(this.numericUpDown120);
            this.gb_AkkuV2_Schneiden_Programm3.Controls.Add(this.numericUpDown121);
            this.gb_AkkuV2_Schneiden_Programm3.Controls.Add(this.numericUpDown122);
            this.gb_AkkuV2_Schneiden_Programm3.Controls.Add(this.numericUpDown123);
            this.gb_AkkuV2_Schneiden_Programm3.Controls.Add(this.numericUpDown124);
            this.gb_AkkuV2_Schneiden_Programm3.Controls.Add(this.label569);
            this.gb_AkkuV2_Schneiden_Programm3.Controls.Add(this.label571);
            resources.ApplyResources(this.gb_AkkuV2_Schneiden_Programm3, "gb_AkkuV2_Schneiden_Programm3");
            this.gb_AkkuV2_Schneiden_Programm3.Name = "gb_AkkuV2_Schneiden_Programm3";
            this.gb_AkkuV2_Schneiden_Programm3.TabStop = false;
            resources.ApplyResources(this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog3, "AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog3");
            this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog3.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog3.Name = "AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog3";
            resources.ApplyResources(this.label700, "label700");
            this.label700.Name = "label700";
            this.label700.UseMnemonic = false;
            resources.ApplyResources(this.label567, "label567");
            this.label567.Name = "label567";
            this.label567.UseMnemonic = false;
            resources.ApplyResources(this.label568, "label568");
            this.label568.Name = "label568";
            this.label568.UseMnemonic = false;
            resources.ApplyResources(this.label570, "label570");
            this.label570.Name = "label570";
            resources.ApplyResources(this.numericUpDown120, "numericUpDown120");
            this.numericUpDown120.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown120.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown120.Name = "numericUpDown120";
            this.numericUpDown120.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            resources.ApplyResources(this.numericUpDown121, "numericUpDown121");
            this.numericUpDown121.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown121.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown121.Name = "numericUpDown121";
            this.numericUpDown121.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown122.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown122, "numericUpDown122");
            this.numericUpDown122.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.numericUpDown122.Name = "numericUpDown122";
            this.numericUpDown122.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown123.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown123, "numericUpDown123");
            this.numericUpDown123.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown123.Name = "numericUpDown123";
            this.numericUpDown123.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numericUpDown124.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown124, "numericUpDown124");
            this.numericUpDown124.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.numericUpDown124.Name = "numericUpDown124";
            this.numericUpDown124.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            resources.ApplyResources(this.label569, "label569");
            this.label569.Name = "label569";
            resources.ApplyResources(this.label571, "label571");
            this.label571.Name = "label571";
            this.gb_AkkuV2_Stanzen_Programm3.Controls.Add(this.label594);
            this.gb_AkkuV2_Stanzen_Programm3.Controls.Add(this.label595);
            this.gb_AkkuV2_Stanzen_Programm3.Controls.Add(this.label596);
            this.gb_AkkuV2_Stanzen_Programm3.Controls.Add(this.label597);
            this.gb_AkkuV2_Stanzen_Programm3.Controls.Add(this.numericUpDown141);
            this.gb_AkkuV2_Stanzen_Programm3.Controls.Add(this.numericUpDown142);
            this.gb_AkkuV2_Stanzen_Programm3.Controls.Add(this.numericUpDown143);
            this.gb_AkkuV2_Stanzen_Programm3.Controls.Add(this.numericUpDown144);
            this.gb_AkkuV2_Stanzen_Programm3.Controls.Add(this.numericUpDown145);
            this.gb_AkkuV2_Stanzen_Programm3.Controls.Add(this.numericUpDown146);
            this.gb_AkkuV2_Stanzen_Programm3.Controls.Add(this.label598);
            this.gb_AkkuV2_Stanzen_Programm3.Controls.Add(this.label599);
            resources.ApplyResources(this.gb_AkkuV2_Stanzen_Programm3, "gb_AkkuV2_Stanzen_Programm3");
            this.gb_AkkuV2_Stanzen_Programm3.Name = "gb_AkkuV2_Stanzen_Programm3";
            this.gb_AkkuV2_Stanzen_Programm3.TabStop = false;
            resources.ApplyResources(this.label594, "label594");
            this.label594.Name = "label594";
            this.label594.UseMnemonic = false;
            resources.ApplyResources(this.label595, "label595");
            this.label595.Name = "label595";
            this.label595.UseMnemonic = false;
            resources.ApplyResources(this.label596, "label596");
            this.label596.Name = "label596";
            resources.ApplyResources(this.label597, "label597");
            this.label597.Name = "label597";
            resources.ApplyResources(this.numericUpDown141, "numericUpDown141");
            this.numericUpDown141.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown141.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown141.Name = "numericUpDown141";
            this.numericUpDown141.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            resources.ApplyResources(this.numericUpDown142, "numericUpDown142");
            this.numericUpDown142.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown142.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown142.Name = "numericUpDown142";
            this.numericUpDown142.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown143.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown143, "numericUpDown143");
            this.numericUpDown143.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown143.Name = "numericUpDown143";
            this.numericUpDown143.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown144.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown144, "numericUpDown144");
            this.numericUpDown144.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown144.Name = "numericUpDown144";
            this.numericUpDown144.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numericUpDown145.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown145, "numericUpDown145");
            this.numericUpDown145.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.numericUpDown145.Name = "numericUpDown145";
            this.numericUpDown145.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown146.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown146, "numericUpDown146");
            this.numericUpDown146.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.numericUpDown146.Name = "numericUpDown146";
            this.numericUpDown146.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            resources.ApplyResources(this.label598, "label598");
            this.label598.Name = "label598";
            resources.ApplyResources(this.label599, "label599");
            this.label599.Name = "label599";
            this.gb_AkkuV2_PressenStrom_Programm3.Controls.Add(this.label673);
            this.gb_AkkuV2_PressenStrom_Programm3.Controls.Add(this.label674);
            this.gb_AkkuV2_PressenStrom_Programm3.Controls.Add(this.label677);
            this.gb_AkkuV2_PressenStrom_Programm3.Controls.Add(this.label678);
            this.gb_AkkuV2_PressenStrom_Programm3.Controls.Add(this.AkkuV2_PressenStrom_EingestellterDruck_Prog3);
            this.gb_AkkuV2_PressenStrom_Programm3.Controls.Add(this.AkkuV2_PressenStrom_MaxTiefwerte_Prog3);
            this.gb_AkkuV2_PressenStrom_Programm3.Controls.Add(this.groupBox114);
            this.gb_AkkuV2_PressenStrom_Programm3.Controls.Add(this.AkkuV2_PressenStrom_ObereStromgrenze_Prog3);
            this.gb_AkkuV2_PressenStrom_Programm3.Controls.Add(this.AkkuV2_PressenStrom_UntereStromgrenze_Prog3);
            resources.ApplyResources(this.gb_AkkuV2_PressenStrom_Programm3, "gb_AkkuV2_PressenStrom_Programm3");
            this.gb_AkkuV2_PressenStrom_Programm3.Name = "gb_AkkuV2_PressenStrom_Programm3";
            this.gb_AkkuV2_PressenStrom_Programm3.TabStop = false;
            resources.ApplyResources(this.label673, "label673");
            this.label673.Name = "label673";
            resources.ApplyResources(this.label674, "label674");
            this.label674.Name = "label674";
            resources.ApplyResources(this.label677, "label677");
            this.label677.Name = "label677";
            resources.ApplyResources(this.label678, "label678");
            this.label678.Name = "label678";
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog3.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_EingestellterDruck_Prog3, "AkkuV2_PressenStrom_EingestellterDruck_Prog3");
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog3.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog3.Name = "AkkuV2_PressenStrom_EingestellterDruck_Prog3";
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog3.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            resources.ApplyResources(this.AkkuV2_PressenStrom_MaxTiefwerte_Prog3, "AkkuV2_PressenStrom_MaxTiefwerte_Prog3");
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog3.Name = "AkkuV2_PressenStrom_MaxTiefwerte_Prog3";
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog3.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.groupBox114.Controls.Add(this.label675);
            this.groupBox114.Controls.Add(this.label676);
            this.groupBox114.Controls.Add(this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog3);
            this.groupBox114.Controls.Add(this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog3);
            resources.ApplyResources(this.groupBox114, "groupBox114");
            this.groupBox114.Name = "groupBox114";
            this.groupBox114.TabStop = false;
            resources.ApplyResources(this.label675, "label675");
            this.label675.Name = "label675";
            resources.ApplyResources(this.label676, "label676");
            this.label676.Name = "label676";
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog3.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog3.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog3, "AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog3");
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog3.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog3.Name = "AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog3";
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog3.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog3.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog3, "AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog3");
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog3.Name = "AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog3";
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog3.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog3.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_ObereStromgrenze_Prog3, "AkkuV2_PressenStrom_ObereStromgrenze_Prog3");
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog3.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog3.Name = "AkkuV2_PressenStrom_ObereStromgrenze_Prog3";
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog3.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog3.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_UntereStromgrenze_Prog3, "AkkuV2_PressenStrom_UntereStromgrenze_Prog3");
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog3.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog3.Name = "AkkuV2_PressenStrom_UntereStromgrenze_Prog3";
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog3.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.groupBox92.Controls.Add(this.label478);
            this.groupBox92.Controls.Add(this.label479);
            this.groupBox92.Controls.Add(this.AkkuV2_Film_Schalter3);
            this.groupBox92.Controls.Add(this.AkkuV2_Programm_Schalter3);
            resources.ApplyResources(this.groupBox92, "groupBox92");
            this.groupBox92.Name = "groupBox92";
            this.groupBox92.TabStop = false;
            resources.ApplyResources(this.label478, "label478");
            this.label478.Name = "label478";
            resources.ApplyResources(this.label479, "label479");
            this.label479.Name = "label479";
            this.AkkuV2_Film_Schalter3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AkkuV2_Film_Schalter3.FormattingEnabled = true;
            resources.ApplyResources(this.AkkuV2_Film_Schalter3, "AkkuV2_Film_Schalter3");
            this.AkkuV2_Film_Schalter3.Name = "AkkuV2_Film_Schalter3";
            this.AkkuV2_Programm_Schalter3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AkkuV2_Programm_Schalter3.FormattingEnabled = true;
            resources.ApplyResources(this.AkkuV2_Programm_Schalter3, "AkkuV2_Programm_Schalter3");
            this.AkkuV2_Programm_Schalter3.Name = "AkkuV2_Programm_Schalter3";
            this.gb_AkkuV2_Biegen_Programm3.Controls.Add(this.label636);
            this.gb_AkkuV2_Biegen_Programm3.Controls.Add(this.label637);
            this.gb_AkkuV2_Biegen_Programm3.Controls.Add(this.label639);
            this.gb_AkkuV2_Biegen_Programm3.Controls.Add(this.AkkuV2_Biegen_MittelwerteDruck_Prog3);
            this.gb_AkkuV2_Biegen_Programm3.Controls.Add(this.AkkuV2_Biegen_AnzahlMittelwerte_Prog3);
            this.gb_AkkuV2_Biegen_Programm3.Controls.Add(this.AkkuV2_Biegen_P2_Prog3);
            this.gb_AkkuV2_Biegen_Programm3.Controls.Add(this.AkkuV2_Biegen_PMax_Prog3);
            this.gb_AkkuV2_Biegen_Programm3.Controls.Add(this.AkkuV2_Biegen_P1_Prog3);
            this.gb_AkkuV2_Biegen_Programm3.Controls.Add(this.label643);
            this.gb_AkkuV2_Biegen_Programm3.Controls.Add(this.label645);
            resources.ApplyResources(this.gb_AkkuV2_Biegen_Programm3, "gb_AkkuV2_Biegen_Programm3");
            this.gb_AkkuV2_Biegen_Programm3.Name = "gb_AkkuV2_Biegen_Programm3";
            this.gb_AkkuV2_Biegen_Programm3.TabStop = false;
            resources.ApplyResources(this.label636, "label636");
            this.label636.Name = "label636";
            this.label636.UseMnemonic = false;
            resources.ApplyResources(this.label637, "label637");
            this.label637.Name = "label637";
            this.label637.UseMnemonic = false;
            resources.ApplyResources(this.label639, "label639");
            this.label639.Name = "label639";
            resources.ApplyResources(this.AkkuV2_Biegen_MittelwerteDruck_Prog3, "AkkuV2_Biegen_MittelwerteDruck_Prog3");
            this.AkkuV2_Biegen_MittelwerteDruck_Prog3.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.AkkuV2_Biegen_MittelwerteDruck_Prog3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_Biegen_MittelwerteDruck_Prog3.Name = "AkkuV2_Biegen_MittelwerteDruck_Prog3";
            this.AkkuV2_Biegen_MittelwerteDruck_Prog3.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            resources.ApplyResources(this.AkkuV2_Biegen_AnzahlMittelwerte_Prog3, "AkkuV2_Biegen_AnzahlMittelwerte_Prog3");
            this.AkkuV2_Biegen_AnzahlMittelwerte_Prog3.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.AkkuV2_Biegen_AnzahlMittelwerte_Prog3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_Biegen_AnzahlMittelwerte_Prog3.Name = "AkkuV2_Biegen_AnzahlMittelwerte_Prog3";
            this.AkkuV2_Biegen_AnzahlMittelwerte_Prog3.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.AkkuV2_Biegen_P2_Prog3.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Biegen_P2_Prog3, "AkkuV2_Biegen_P2_Prog3");
            this.AkkuV2_Biegen_P2_Prog3.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.AkkuV2_Biegen_P2_Prog3.Name = "AkkuV2_Biegen_P2_Prog3";
            this.AkkuV2_Biegen_P2_Prog3.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.AkkuV2_Biegen_PMax_Prog3.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Biegen_PMax_Prog3, "AkkuV2_Biegen_PMax_Prog3");
            this.AkkuV2_Biegen_PMax_Prog3.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.AkkuV2_Biegen_PMax_Prog3.Name = "AkkuV2_Biegen_PMax_Prog3";
            this.AkkuV2_Biegen_PMax_Prog3.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.AkkuV2_Biegen_P1_Prog3.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Biegen_P1_Prog3, "AkkuV2_Biegen_P1_Prog3");
            this.AkkuV2_Biegen_P1_Prog3.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.AkkuV2_Biegen_P1_Prog3.Name = "AkkuV2_Biegen_P1_Prog3";
            this.AkkuV2_Biegen_P1_Prog3.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            resources.ApplyResources(this.label643, "label643");
            this.label643.Name = "label643";
            resources.ApplyResources(this.label645, "label645");
            this.label645.Name = "label645";
            this.AkkuV2_Tab_Prog4.Controls.Add(this.gb_AkkuV2_Pressen_Programm4);
            this.AkkuV2_Tab_Prog4.Controls.Add(this.groupBox139);
            this.AkkuV2_Tab_Prog4.Controls.Add(this.gb_AkkuV2_Schneiden_Programm4);
            this.AkkuV2_Tab_Prog4.Controls.Add(this.gb_AkkuV2_Stanzen_Programm4);
            this.AkkuV2_Tab_Prog4.Controls.Add(this.gb_AkkuV2_Biegen_Programm4);
            this.AkkuV2_Tab_Prog4.Controls.Add(this.gb_AkkuV2_PressenStrom_Programm4);
            this.AkkuV2_Tab_Prog4.Controls.Add(this.groupBox93);
            resources.ApplyResources(this.AkkuV2_Tab_Prog4, "AkkuV2_Tab_Prog4");
            this.AkkuV2_Tab_Prog4.Name = "AkkuV2_Tab_Prog4";
            this.AkkuV2_Tab_Prog4.UseVisualStyleBackColor = true;
            this.gb_AkkuV2_Pressen_Programm4.Controls.Add(this.groupBox158);
            this.gb_AkkuV2_Pressen_Programm4.Controls.Add(this.groupBox131);
            this.gb_AkkuV2_Pressen_Programm4.Controls.Add(this.label535);
            this.gb_AkkuV2_Pressen_Programm4.Controls.Add(this.label536);
            this.gb_AkkuV2_Pressen_Programm4.Controls.Add(this.label628);
            this.gb_AkkuV2_Pressen_Programm4.Controls.Add(this.AkkuV2_Pressen_StatistikErfassen_Prog4);
            this.gb_AkkuV2_Pressen_Programm4.Controls.Add(this.groupBox107);
            this.gb_AkkuV2_Pressen_Programm4.Controls.Add(this.groupBox108);
            this.gb_AkkuV2_Pressen_Programm4.Controls.Add(this.groupBox109);
            this.gb_AkkuV2_Pressen_Programm4.Controls.Add(this.numericUpDown95);
            this.gb_AkkuV2_Pressen_Programm4.Controls.Add(this.numericUpDown96);
            this.gb_AkkuV2_Pressen_Programm4.Controls.Add(this.numericUpDown97);
            this.gb_AkkuV2_Pressen_Programm4.Controls.Add(this.numericUpDown98);
            this.gb_AkkuV2_Pressen_Programm4.Controls.Add(this.numericUpDown99);
            this.gb_AkkuV2_Pressen_Programm4.Controls.Add(this.label537);
            this.gb_AkkuV2_Pressen_Programm4.Controls.Add(this.label538);
            this.gb_AkkuV2_Pressen_Programm4.Controls.Add(this.label539);
            resources.ApplyResources(this.gb_AkkuV2_Pressen_Programm4, "gb_AkkuV2_Pressen_Programm4");
            this.gb_AkkuV2_Pressen_Programm4.Name = "gb_AkkuV2_Pressen_Programm4";
            this.gb_AkkuV2_Pressen_Programm4.TabStop = false;
            this.groupBox158.Controls.Add(this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog4);
            this.groupBox158.Controls.Add(this.label864);
            resources.ApplyResources(this.groupBox158, "groupBox158");
            this.groupBox158.Name = "groupBox158";
            this.groupBox158.TabStop = false;
            this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog4.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog4, "AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog4");
            this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog4.Name = "AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog4";
            this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog4.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            resources.ApplyResources(this.label864, "label864");
            this.label864.Name = "label864";
            this.groupBox131.Controls.Add(this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog4);
            this.groupBox131.Controls.Add(this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog4);
            this.groupBox131.Controls.Add(this.lbl_Senkrate_Prog4);
            this.groupBox131.Controls.Add(this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog4);
            this.groupBox131.Controls.Add(this.lbl_Haltedruck_Prog4);
            this.groupBox131.Controls.Add(this.label758);
            resources.ApplyResources(this.groupBox131, "groupBox131");
            this.groupBox131.Name = "groupBox131";
            this.groupBox131.TabStop = false;
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog4.FormattingEnabled = true;
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog4.Items.AddRange(new object[] {
            resources.GetString("AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog4.Items"),
            resources.GetString("AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog4.Items1"),
            resources.GetString("AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog4.Items2"),
            resources.GetString("AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog4.Items3"),
            resources.GetString("AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog4.Items4")});
            resources.ApplyResources(this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog4, "AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog4");
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog4.Name = "AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog4";
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog4.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog4, "AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog4");
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog4.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog4.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog4.Name = "AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog4";
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog4.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            resources.ApplyResources(this.lbl_Senkrate_Prog4, "lbl_Senkrate_Prog4");
            this.lbl_Senkrate_Prog4.Name = "lbl_Senkrate_Prog4";
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog4.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog4.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog4, "AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog4");
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog4.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog4.Name = "AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog4";
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog4.Value = new decimal(new int[] {
            138,
            0,
            0,
            0});
            resources.ApplyResources(this.lbl_Haltedruck_Prog4, "lbl_Haltedruck_Prog4");
            this.lbl_Haltedruck_Prog4.Name = "lbl_Haltedruck_Prog4";
            resources.ApplyResources(this.label758, "label758");
            this.label758.Name = "label758";
            resources.ApplyResources(this.label535, "label535");
            this.label535.Name = "label535";
            resources.ApplyResources(this.label536, "label536");
            this.label536.Name = "label536";
            this.label536.UseMnemonic = false;
            resources.ApplyResources(this.label628, "label628");
            this.label628.Name = "label628";
            this.label628.UseMnemonic = false;
            this.AkkuV2_Pressen_StatistikErfassen_Prog4.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Pressen_StatistikErfassen_Prog4, "AkkuV2_Pressen_StatistikErfassen_Prog4");
            this.AkkuV2_Pressen_StatistikErfassen_Prog4.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_Pressen_StatistikErfassen_Prog4.Name = "AkkuV2_Pressen_StatistikErfassen_Prog4";
            this.groupBox107.Controls.Add(this.numericUpDown75);
            this.groupBox107.Controls.Add(this.label501);
            resources.ApplyResources(this.groupBox107, "groupBox107");
            this.groupBox107.Name = "groupBox107";
            this.groupBox107.TabStop = false;
            this.numericUpDown75.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown75, "numericUpDown75");
            this.numericUpDown75.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown75.Name = "numericUpDown75";
            this.numericUpDown75.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            resources.ApplyResources(this.label501, "label501");
            this.label501.Name = "label501";
            this.groupBox108.Controls.Add(this.label502);
            this.groupBox108.Controls.Add(this.label503);
            this.groupBox108.Controls.Add(this.numericUpDown76);
            this.groupBox108.Controls.Add(this.numericUpDown77);
            resources.ApplyResources(this.groupBox108, "groupBox108");
            this.groupBox108.Name = "groupBox108";
            this.groupBox108.TabStop = false;
            resources.ApplyResources(this.label502, "label502");
            this.label502.Name = "label502";
            resources.ApplyResources(this.label503, "label503");
            this.label503.Name = "label503";
            this.numericUpDown76.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDown76.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown76, "numericUpDown76");
            this.numericUpDown76.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numericUpDown76.Name = "numericUpDown76";
            this.numericUpDown76.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown77.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown77, "numericUpDown77");
            this.numericUpDown77.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown77.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown77.Name = "numericUpDown77";
            this.numericUpDown77.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.groupBox109.Controls.Add(this.label504);
            this.groupBox109.Controls.Add(this.label505);
            this.groupBox109.Controls.Add(this.label534);
            this.groupBox109.Controls.Add(this.comboBox4);
            this.groupBox109.Controls.Add(this.numericUpDown78);
            this.groupBox109.Controls.Add(this.numericUpDown79);
            resources.ApplyResources(this.groupBox109, "groupBox109");
            this.groupBox109.Name = "groupBox109";
            this.groupBox109.TabStop = false;
            resources.ApplyResources(this.label504, "label504");
            this.label504.Name = "label504";
            resources.ApplyResources(this.label505, "label505");
            this.label505.Name = "label505";
            resources.ApplyResources(this.label534, "label534");
            this.label534.Name = "label534";
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            resources.GetString("comboBox4.Items"),
            resources.GetString("comboBox4.Items1"),
            resources.GetString("comboBox4.Items2"),
            resources.GetString("comboBox4.Items3"),
            resources.GetString("comboBox4.Items4")});
            resources.ApplyResources(this.comboBox4, "comboBox4");
            this.comboBox4.Name = "comboBox4";
            this.numericUpDown78.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown78, "numericUpDown78");
            this.numericUpDown78.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown78.Name = "numericUpDown78";
            this.numericUpDown78.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown79.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown79, "numericUpDown79");
            this.numericUpDown79.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown79.Name = "numericUpDown79";
            this.numericUpDown79.Value = new decimal(new int[] {
            550,
            0,
            0,
            0});
            resources.ApplyResources(this.numericUpDown95, "numericUpDown95");
            this.numericUpDown95.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown95.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown95.Name = "numericUpDown95";
            this.numericUpDown95.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            resources.ApplyResources(this.numericUpDown96, "numericUpDown96");
            this.numericUpDown96.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown96.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown96.Name = "numericUpDown96";
            this.numericUpDown96.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown97.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown97, "numericUpDown97");
            this.numericUpDown97.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.numericUpDown97.Name = "numericUpDown97";
            this.numericUpDown97.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown98.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown98, "numericUpDown98");
            this.numericUpDown98.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown98.Name = "numericUpDown98";
            this.numericUpDown98.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numericUpDown99.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown99, "numericUpDown99");
            this.numericUpDown99.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.numericUpDown99.Name = "numericUpDown99";
            this.numericUpDown99.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            resources.ApplyResources(this.label537, "label537");
            this.label537.Name = "label537";
            resources.ApplyResources(this.label538, "label538");
            this.label538.Name = "label538";
            resources.ApplyResources(this.label539, "label539");
            this.label539.Name = "label539";
            this.groupBox139.Controls.Add(this.AkkuV2_VisibleSignal_Schalter4);
            this.groupBox139.Controls.Add(this.label797);
            this.groupBox139.Controls.Add(this.AkkuV2_ZeroDisplay_Schalter4);
            this.groupBox139.Controls.Add(this.AkkuV2_BenutzerDruck_Schalter4);
            this.groupBox139.Controls.Add(this.label619);
            this.groupBox139.Controls.Add(this.AkkuV2_AudibleSignal_Schalter4);
            this.groupBox139.Controls.Add(this.label621);
            this.groupBox139.Controls.Add(this.label622);
            resources.ApplyResources(this.groupBox139, "groupBox139");
            this.groupBox139.Name = "groupBox139";
            this.groupBox139.TabStop = false;
            resources.ApplyResources(this.AkkuV2_VisibleSignal_Schalter4, "AkkuV2_VisibleSignal_Schalter4");
            this.AkkuV2_VisibleSignal_Schalter4.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_VisibleSignal_Schalter4.Name = "AkkuV2_VisibleSignal_Schalter4";
            resources.ApplyResources(this.label797, "label797");
            this.label797.Name = "label797";
            resources.ApplyResources(this.AkkuV2_ZeroDisplay_Schalter4, "AkkuV2_ZeroDisplay_Schalter4");
            this.AkkuV2_ZeroDisplay_Schalter4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_ZeroDisplay_Schalter4.Name = "AkkuV2_ZeroDisplay_Schalter4";
            this.AkkuV2_ZeroDisplay_Schalter4.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            resources.ApplyResources(this.AkkuV2_BenutzerDruck_Schalter4, "AkkuV2_BenutzerDruck_Schalter4");
            this.AkkuV2_BenutzerDruck_Schalter4.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_BenutzerDruck_Schalter4.Name = "AkkuV2_BenutzerDruck_Schalter4";
            resources.ApplyResources(this.label619, "label619");
            this.label619.Name = "label619";
            resources.ApplyResources(this.AkkuV2_AudibleSignal_Schalter4, "AkkuV2_AudibleSignal_Schalter4");
            this.AkkuV2_AudibleSignal_Schalter4.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_AudibleSignal_Schalter4.Name = "AkkuV2_AudibleSignal_Schalter4";
            resources.ApplyResources(this.label621, "label621");
            this.label621.Name = "label621";
            resources.ApplyResources(this.label622, "label622");
            this.label622.Name = "label622";
            this.gb_AkkuV2_Schneiden_Programm4.Controls.Add(this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog4);
            this.gb_AkkuV2_Schneiden_Programm4.Controls.Add(this.label701);
            this.gb_AkkuV2_Schneiden_Programm4.Controls.Add(this.label572);
            this.gb_AkkuV2_Schneiden_Programm4.Controls.Add(this.label573);
            this.gb_AkkuV2_Schneiden_Programm4.Controls.Add(this.label575);
            this.gb_AkkuV2_Schneiden_Programm4.Controls.Add(this.numericUpDown125);
            this.gb_AkkuV2_Schneiden_Programm4.Controls.Add(this.numericUpDown126);
            this.gb_AkkuV2_Schneiden_Programm4.Controls.Add(this.numericUpDown127);
            this.gb_AkkuV2_Schneiden_Programm4.Controls.Add(this.numericUpDown128);
            this.gb_AkkuV2_Schneiden_Programm4.Controls.Add(this.numericUpDown129);
            this.gb_AkkuV2_Schneiden_Programm4.Controls.Add(this.label574);
            this.gb_AkkuV2_Schneiden_Programm4.Controls.Add(this.label576);
            resources.ApplyResources(this.gb_AkkuV2_Schneiden_Programm4, "gb_AkkuV2_Schneiden_Programm4");
            this.gb_AkkuV2_Schneiden_Programm4.Name = "gb_AkkuV2_Schneiden_Programm4";
            this.gb_AkkuV2_Schneiden_Programm4.TabStop = false;
            resources.ApplyResources(this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog4, "AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog4");
            this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog4.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog4.Name = "AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog4";
            resources.ApplyResources(this.label701, "label701");
            this.label701.Name = "label701";
            this.label701.UseMnemonic = false;
            resources.ApplyResources(this.label572, "label572");
            this.label572.Name = "label572";
            this.label572.UseMnemonic = false;
            resources.ApplyResources(this.label573, "label573");
            this.label573.Name = "label573";
            this.label573.UseMnemonic = false;
            resources.ApplyResources(this.label575, "label575");
            this.label575.Name = "label575";
            resources.ApplyResources(this.numericUpDown125, "numericUpDown125");
            this.numericUpDown125.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown125.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown125.Name = "numericUpDown125";
            this.numericUpDown125.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            resources.ApplyResources(this.numericUpDown126, "numericUpDown126");
            this.numericUpDown126.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown126.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown126.Name = "numericUpDown126";
            this.numericUpDown126.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown127.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown127, "numericUpDown127");
            this.numericUpDown127.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.numericUpDown127.Name = "numericUpDown127";
            this.numericUpDown127.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown128.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown128, "numericUpDown128");
            this.numericUpDown128.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown128.Name = "numericUpDown128";
            this.numericUpDown128.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numericUpDown129.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown129, "numericUpDown129");
            this.numericUpDown129.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.numericUpDown129.Name = "numericUpDown129";
            this.numericUpDown129.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            resources.ApplyResources(this.label574, "label574");
            this.label574.Name = "label574";
            resources.ApplyResources(this.label576, "label576");
            this.label576.Name = "label576";
            this.gb_AkkuV2_Stanzen_Programm4.Controls.Add(this.label600);
            this.gb_AkkuV2_Stanzen_Programm4.Controls.Add(this.label601);
            this.gb_AkkuV2_Stanzen_Programm4.Controls.Add(this.label602);
            this.gb_AkkuV2_Stanzen_Programm4.Controls.Add(this.label603);
            this.gb_AkkuV2_Stanzen_Programm4.Controls.Add(this.numericUpDown147);
            this.gb_AkkuV2_Stanzen_Programm4.Controls.Add(this.numericUpDown148);
            this.gb_AkkuV2_Stanzen_Programm4.Controls.Add(this.numericUpDown149);
            this.gb_AkkuV2_Stanzen_Programm4.Controls.Add(this.numericUpDown150);
            this.gb_AkkuV2_Stanzen_Programm4.Controls.Add(this.numericUpDown151);
            this.gb_AkkuV2_Stanzen_Programm4.Controls.Add(this.numericUpDown152);
            this.gb_AkkuV2_Stanzen_Programm4.Controls.Add(this.label604);
            this.gb_AkkuV2_Stanzen_Programm4.Controls.Add(this.label605);
            resources.ApplyResources(this.gb_AkkuV2_Stanzen_Programm4, "gb_AkkuV2_Stanzen_Programm4");
            this.gb_AkkuV2_Stanzen_Programm4.Name = "gb_AkkuV2_Stanzen_Programm4";
            this.gb_AkkuV2_Stanzen_Programm4.TabStop = false;
            resources.ApplyResources(this.label600, "label600");
            this.label600.Name = "label600";
            this.label600.UseMnemonic = false;
            resources.ApplyResources(this.label601, "label601");
            this.label601.Name = "label601";
            this.label601.UseMnemonic = false;
            resources.ApplyResources(this.label602, "label602");
            this.label602.Name = "label602";
            resources.ApplyResources(this.label603, "label603");
            this.label603.Name = "label603";
            resources.ApplyResources(this.numericUpDown147, "numericUpDown147");
            this.numericUpDown147.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown147.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown147.Name = "numericUpDown147";
            this.numericUpDown147.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            resources.ApplyResources(this.numericUpDown148, "numericUpDown148");
            this.numericUpDown148.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown148.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown148.Name = "numericUpDown148";
            this.numericUpDown148.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown149.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown149, "numericUpDown149");
            this.numericUpDown149.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown149.Name = "numericUpDown149";
            this.numericUpDown149.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown150.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown150, "numericUpDown150");
            this.numericUpDown150.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown150.Name = "numericUpDown150";
            this.numericUpDown150.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numericUpDown151.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown151, "numericUpDown151");
            this.numericUpDown151.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.numericUpDown151.Name = "numericUpDown151";
            this.numericUpDown151.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown152.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown152, "numericUpDown152");
            this.numericUpDown152.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.numericUpDown152.Name = "numericUpDown152";
            this.numericUpDown152.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            resources.ApplyResources(this.label604, "label604");
            this.label604.Name = "label604";
            resources.ApplyResources(this.label605, "label605");
            this.label605.Name = "label605";
            this.gb_AkkuV2_Biegen_Programm4.Controls.Add(this.label641);
            this.gb_AkkuV2_Biegen_Programm4.Controls.Add(this.label642);
            this.gb_AkkuV2_Biegen_Programm4.Controls.Add(this.label644);
            this.gb_AkkuV2_Biegen_Programm4.Controls.Add(this.AkkuV2_Biegen_MittelwerteDruck_Prog4);
            this.gb_AkkuV2_Biegen_Programm4.Controls.Add(this.AkkuV2_Biegen_AnzahlMittelwerte_Prog4);
            this.gb_AkkuV2_Biegen_Programm4.Controls.Add(this.AkkuV2_Biegen_P2_Prog4);
            this.gb_AkkuV2_Biegen_Programm4.Controls.Add(this.AkkuV2_Biegen_PMax_Prog4);
            this.gb_AkkuV2_Biegen_Programm4.Controls.Add(this.AkkuV2_Biegen_P1_Prog4);
            this.gb_AkkuV2_Biegen_Programm4.Controls.Add(this.label648);
            this.gb_AkkuV2_Biegen_Programm4.Controls.Add(this.label650);
            resources.ApplyResources(this.gb_AkkuV2_Biegen_Programm4, "gb_AkkuV2_Biegen_Programm4");
            this.gb_AkkuV2_Biegen_Programm4.Name = "gb_AkkuV2_Biegen_Programm4";
            this.gb_AkkuV2_Biegen_Programm4.TabStop = false;
            resources.ApplyResources(this.label641, "label641");
            this.label641.Name = "label641";
            this.label641.UseMnemonic = false;
            resources.ApplyResources(this.label642, "label642");
            this.label642.Name = "label642";
            this.label642.UseMnemonic = false;
            resources.ApplyResources(this.label644, "label644");
            this.label644.Name = "label644";
            resources.ApplyResources(this.AkkuV2_Biegen_MittelwerteDruck_Prog4, "AkkuV2_Biegen_MittelwerteDruck_Prog4");
            this.AkkuV2_Biegen_MittelwerteDruck_Prog4.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.AkkuV2_Biegen_MittelwerteDruck_Prog4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_Biegen_MittelwerteDruck_Prog4.Name = "AkkuV2_Biegen_MittelwerteDruck_Prog4";
            this.AkkuV2_Biegen_MittelwerteDruck_Prog4.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            resources.ApplyResources(this.AkkuV2_Biegen_AnzahlMittelwerte_Prog4, "AkkuV2_Biegen_AnzahlMittelwerte_Prog4");
            this.AkkuV2_Biegen_AnzahlMittelwerte_Prog4.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.AkkuV2_Biegen_AnzahlMittelwerte_Prog4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_Biegen_AnzahlMittelwerte_Prog4.Name = "AkkuV2_Biegen_AnzahlMittelwerte_Prog4";
            this.AkkuV2_Biegen_AnzahlMittelwerte_Prog4.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.AkkuV2_Biegen_P2_Prog4.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Biegen_P2_Prog4, "AkkuV2_Biegen_P2_Prog4");
            this.AkkuV2_Biegen_P2_Prog4.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.AkkuV2_Biegen_P2_Prog4.Name = "AkkuV2_Biegen_P2_Prog4";
            this.AkkuV2_Biegen_P2_Prog4.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.AkkuV2_Biegen_PMax_Prog4.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Biegen_PMax_Prog4, "AkkuV2_Biegen_PMax_Prog4");
            this.AkkuV2_Biegen_PMax_Prog4.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.AkkuV2_Biegen_PMax_Prog4.Name = "AkkuV2_Biegen_PMax_Prog4";
            this.AkkuV2_Biegen_PMax_Prog4.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.AkkuV2_Biegen_P1_Prog4.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Biegen_P1_Prog4, "AkkuV2_Biegen_P1_Prog4");
            this.AkkuV2_Biegen_P1_Prog4.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.AkkuV2_Biegen_P1_Prog4.Name = "AkkuV2_Biegen_P1_Prog4";
            this.AkkuV2_Biegen_P1_Prog4.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            resources.ApplyResources(this.label648, "label648");
            this.label648.Name = "label648";
            resources.ApplyResources(this.label650, "label650");
            this.label650.Name = "label650";
            this.gb_AkkuV2_PressenStrom_Programm4.Controls.Add(this.label679);
            this.gb_AkkuV2_PressenStrom_Programm4.Controls.Add(this.label680);
            this.gb_AkkuV2_PressenStrom_Programm4.Controls.Add(this.label683);
            this.gb_AkkuV2_PressenStrom_Programm4.Controls.Add(this.label684);
            this.gb_AkkuV2_PressenStrom_Programm4.Controls.Add(this.AkkuV2_PressenStrom_EingestellterDruck_Prog4);
            this.gb_AkkuV2_PressenStrom_Programm4.Controls.Add(this.AkkuV2_PressenStrom_MaxTiefwerte_Prog4);
            this.gb_AkkuV2_PressenStrom_Programm4.Controls.Add(this.groupBox118);
            this.gb_AkkuV2_PressenStrom_Programm4.Controls.Add(this.AkkuV2_PressenStrom_ObereStromgrenze_Prog4);
            this.gb_AkkuV2_PressenStrom_Programm4.Controls.Add(this.AkkuV2_PressenStrom_UntereStromgrenze_Prog4);
            resources.ApplyResources(this.gb_AkkuV2_PressenStrom_Programm4, "gb_AkkuV2_PressenStrom_Programm4");
            this.gb_AkkuV2_PressenStrom_Programm4.Name = "gb_AkkuV2_PressenStrom_Programm4";
            this.gb_AkkuV2_PressenStrom_Programm4.TabStop = false;
            resources.ApplyResources(this.label679, "label679");
            this.label679.Name = "label679";
            resources.ApplyResources(this.label680, "label680");
            this.label680.Name = "label680";
            resources.ApplyResources(this.label683, "label683");
            this.label683.Name = "label683";
            resources.ApplyResources(this.label684, "label684");
            this.label684.Name = "label684";
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog4.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_EingestellterDruck_Prog4, "AkkuV2_PressenStrom_EingestellterDruck_Prog4");
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog4.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog4.Name = "AkkuV2_PressenStrom_EingestellterDruck_Prog4";
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog4.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            resources.ApplyResources(this.AkkuV2_PressenStrom_MaxTiefwerte_Prog4, "AkkuV2_PressenStrom_MaxTiefwerte_Prog4");
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog4.Name = "AkkuV2_PressenStrom_MaxTiefwerte_Prog4";
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog4.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.groupBox118.Controls.Add(this.label681);
            this.groupBox118.Controls.Add(this.label682);
            this.groupBox118.Controls.Add(this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog4);
            this.groupBox118.Controls.Add(this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog4);
            resources.ApplyResources(this.groupBox118, "groupBox118");
            this.groupBox118.Name = "groupBox118";
            this.groupBox118.TabStop = false;
            resources.ApplyResources(this.label681, "label681");
            this.label681.Name = "label681";
            resources.ApplyResources(this.label682, "label682");
            this.label682.Name = "label682";
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog4.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog4.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog4, "AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog4");
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog4.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog4.Name = "AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog4";
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog4.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog4.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog4, "AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog4");
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog4.Name = "AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog4";
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog4.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog4.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_ObereStromgrenze_Prog4, "AkkuV2_PressenStrom_ObereStromgrenze_Prog4");
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog4.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog4.Name = "AkkuV2_PressenStrom_ObereStromgrenze_Prog4";
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog4.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog4.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_UntereStromgrenze_Prog4, "AkkuV2_PressenStrom_UntereStromgrenze_Prog4");
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog4.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog4.Name = "AkkuV2_PressenStrom_UntereStromgrenze_Prog4";
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog4.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.groupBox93.Controls.Add(this.label480);
            this.groupBox93.Controls.Add(this.label481);
            this.groupBox93.Controls.Add(this.AkkuV2_Film_Schalter4);
            this.groupBox93.Controls.Add(this.AkkuV2_Programm_Schalter4);
            resources.ApplyResources(this.groupBox93, "groupBox93");
            this.groupBox93.Name = "groupBox93";
            this.groupBox93.TabStop = false;
            resources.ApplyResources(this.label480, "label480");
            this.label480.Name = "label480";
            resources.ApplyResources(this.label481, "label481");
            this.label481.Name = "label481";
            this.AkkuV2_Film_Schalter4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AkkuV2_Film_Schalter4.FormattingEnabled = true;
            resources.ApplyResources(this.AkkuV2_Film_Schalter4, "AkkuV2_Film_Schalter4");
            this.AkkuV2_Film_Schalter4.Name = "AkkuV2_Film_Schalter4";
            this.AkkuV2_Programm_Schalter4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AkkuV2_Programm_Schalter4.FormattingEnabled = true;
            resources.ApplyResources(this.AkkuV2_Programm_Schalter4, "AkkuV2_Programm_Schalter4");
            this.AkkuV2_Programm_Schalter4.Name = "AkkuV2_Programm_Schalter4";
            this.AkkuV2_Tab_Prog5.Controls.Add(this.groupBox111);
            this.AkkuV2_Tab_Prog5.Controls.Add(this.gb_AkkuV2_Pressen_Programm5);
            this.AkkuV2_Tab_Prog5.Controls.Add(this.gb_AkkuV2_Schneiden_Programm5);
            this.AkkuV2_Tab_Prog5.Controls.Add(this.gb_AkkuV2_Biegen_Programm5);
            this.AkkuV2_Tab_Prog5.Controls.Add(this.groupBox94);
            this.AkkuV2_Tab_Prog5.Controls.Add(this.gb_AkkuV2_PressenStrom_Programm5);
            this.AkkuV2_Tab_Prog5.Controls.Add(this.gb_AkkuV2_Stanzen_Programm5);
            resources.ApplyResources(this.AkkuV2_Tab_Prog5, "AkkuV2_Tab_Prog5");
            this.AkkuV2_Tab_Prog5.Name = "AkkuV2_Tab_Prog5";
            this.AkkuV2_Tab_Prog5.UseVisualStyleBackColor = true;
            this.groupBox111.Controls.Add(this.AkkuV2_VisibleSignal_Schalter5);
            this.groupBox111.Controls.Add(this.label799);
            this.groupBox111.Controls.Add(this.AkkuV2_ZeroDisplay_Schalter5);
            this.groupBox111.Controls.Add(this.AkkuV2_BenutzerDruck_Schalter5);
            this.groupBox111.Controls.Add(this.label506);
            this.groupBox111.Controls.Add(this.AkkuV2_AudibleSignal_Schalter5);
            this.groupBox111.Controls.Add(this.label507);
            this.groupBox111.Controls.Add(this.label508);
            resources.ApplyResources(this.groupBox111, "groupBox111");
            this.groupBox111.Name = "groupBox111";
            this.groupBox111.TabStop = false;
            resources.ApplyResources(this.AkkuV2_VisibleSignal_Schalter5, "AkkuV2_VisibleSignal_Schalter5");
            this.AkkuV2_VisibleSignal_Schalter5.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_VisibleSignal_Schalter5.Name = "AkkuV2_VisibleSignal_Schalter5";
            resources.ApplyResources(this.label799, "label799");
            this.label799.Name = "label799";
            resources.ApplyResources(this.AkkuV2_ZeroDisplay_Schalter5, "AkkuV2_ZeroDisplay_Schalter5");
            this.AkkuV2_ZeroDisplay_Schalter5.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_ZeroDisplay_Schalter5.Name = "AkkuV2_ZeroDisplay_Schalter5";
            this.AkkuV2_ZeroDisplay_Schalter5.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            resources.ApplyResources(this.AkkuV2_BenutzerDruck_Schalter5, "AkkuV2_BenutzerDruck_Schalter5");
            this.AkkuV2_BenutzerDruck_Schalter5.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_BenutzerDruck_Schalter5.Name = "AkkuV2_BenutzerDruck_Schalter5";
            resources.ApplyResources(this.label506, "label506");
            this.label506.Name = "label506";
            resources.ApplyResources(this.AkkuV2_AudibleSignal_Schalter5, "AkkuV2_AudibleSignal_Schalter5");
            this.AkkuV2_AudibleSignal_Schalter5.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_AudibleSignal_Schalter5.Name = "AkkuV2_AudibleSignal_Schalter5";
            resources.ApplyResources(this.label507, "label507");
            this.label507.Name = "label507";
            resources.ApplyResources(this.label508, "label508");
            this.label508.Name = "label508";
            this.gb_AkkuV2_Pressen_Programm5.Controls.Add(this.groupBox159);
            this.gb_AkkuV2_Pressen_Programm5.Controls.Add(this.groupBox132);
            this.gb_AkkuV2_Pressen_Programm5.Controls.Add(this.label541);
            this.gb_AkkuV2_Pressen_Programm5.Controls.Add(this.label542);
            this.gb_AkkuV2_Pressen_Programm5.Controls.Add(this.label629);
            this.gb_AkkuV2_Pressen_Programm5.Controls.Add(this.AkkuV2_Pressen_StatistikErfassen_Prog5);
            this.gb_AkkuV2_Pressen_Programm5.Controls.Add(this.groupBox112);
            this.gb_AkkuV2_Pressen_Programm5.Controls.Add(this.groupBox113);
            this.gb_AkkuV2_Pressen_Programm5.Controls.Add(this.groupBox140);
            this.gb_AkkuV2_Pressen_Programm5.Controls.Add(this.numericUpDown100);
            this.gb_AkkuV2_Pressen_Programm5.Controls.Add(this.numericUpDown101);
        }
        #endregion

    }
}
