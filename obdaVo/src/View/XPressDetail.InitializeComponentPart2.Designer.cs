using System.Windows.Forms;
using obdaVo.Presenter;
using obdaVo.Views.Interfaces;
using obdaVo.Model;
using obdaVo.Presenter.EKDevices;
using obdaVo.View.Interfaces.EKDevices;
using obdaVo.View.Interfaces;
using Microsoft.Reporting.WinForms;

namespace obdaVo.View
{
    public partial class XPressDetail : Form, IEKDeviceAkkupumpeView,
        IEKDeviceDetailView,
        IEKDeviceAkkupumpeV2View,
        IEKDeviceSmartView,
        IXPressWinDetail,
        IEKDeviceEK15View,
        IEKDeviceEK22View,
        IEKDeviceMicroView,
        IEKDeviceMini108View
    {
        /// <summary>
        /// Only constructs the controls for programme slots 2 to 6, counters, error log, clock and
        /// the EK108 and Mini108 pages. Each must exist before its properties or parent are set.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.numericUpDown58 = new System.Windows.Forms.NumericUpDown();
            this.label491 = new System.Windows.Forms.Label();
            this.groupBox101 = new System.Windows.Forms.GroupBox();
            this.numericUpDown59 = new System.Windows.Forms.NumericUpDown();
            this.label492 = new System.Windows.Forms.Label();
            this.numericUpDown60 = new System.Windows.Forms.NumericUpDown();
            this.label493 = new System.Windows.Forms.Label();
            this.groupBox102 = new System.Windows.Forms.GroupBox();
            this.label494 = new System.Windows.Forms.Label();
            this.label495 = new System.Windows.Forms.Label();
            this.label522 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.numericUpDown61 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown62 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown63 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown64 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown65 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown66 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown67 = new System.Windows.Forms.NumericUpDown();
            this.label525 = new System.Windows.Forms.Label();
            this.label526 = new System.Windows.Forms.Label();
            this.label527 = new System.Windows.Forms.Label();

            #region Programmschalter 2
            this.gb_AkkuV2_Schneiden_Programm2 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog2 = new System.Windows.Forms.NumericUpDown();
            this.label659 = new System.Windows.Forms.Label();
            this.label562 = new System.Windows.Forms.Label();
            this.label563 = new System.Windows.Forms.Label();
            this.label565 = new System.Windows.Forms.Label();
            this.numericUpDown115 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown116 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown117 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown118 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown119 = new System.Windows.Forms.NumericUpDown();
            this.label564 = new System.Windows.Forms.Label();
            this.label566 = new System.Windows.Forms.Label();

            this.gb_AkkuV2_PressenStrom_Programm2 = new System.Windows.Forms.GroupBox();
            this.label662 = new System.Windows.Forms.Label();
            this.label667 = new System.Windows.Forms.Label();

            this.gb_AkkuV2_Stanzen_Programm2 = new System.Windows.Forms.GroupBox();
            this.label588 = new System.Windows.Forms.Label();
            this.label589 = new System.Windows.Forms.Label();
            this.label590 = new System.Windows.Forms.Label();
            this.label591 = new System.Windows.Forms.Label();
            this.numericUpDown135 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown136 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown137 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown138 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown139 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown140 = new System.Windows.Forms.NumericUpDown();
            this.label592 = new System.Windows.Forms.Label();
            this.label593 = new System.Windows.Forms.Label();
            this.label668 = new System.Windows.Forms.Label();
            this.label671 = new System.Windows.Forms.Label();
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog2 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog2 = new System.Windows.Forms.NumericUpDown();
            this.groupBox106 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog2 = new System.Windows.Forms.NumericUpDown();
            this.label665 = new System.Windows.Forms.Label();
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog2 = new System.Windows.Forms.NumericUpDown();
            this.label666 = new System.Windows.Forms.Label();
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog2 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog2 = new System.Windows.Forms.NumericUpDown();

            this.gb_AkkuV2_Biegen_Programm2 = new System.Windows.Forms.GroupBox();
            this.label697 = new System.Windows.Forms.Label();
            this.label698 = new System.Windows.Forms.Label();
            this.label699 = new System.Windows.Forms.Label();
            this.AkkuV2_Biegen_MittelwerteDruck_Prog2 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_AnzahlMittelwerte_Prog2 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_P2_Prog2 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_PMax_Prog2 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_P1_Prog2 = new System.Windows.Forms.NumericUpDown();
            this.label638 = new System.Windows.Forms.Label();
            this.label640 = new System.Windows.Forms.Label();

            this.groupBox91 = new System.Windows.Forms.GroupBox();
            this.label476 = new System.Windows.Forms.Label();
            this.label477 = new System.Windows.Forms.Label();
            this.AkkuV2_Film_Schalter2 = new System.Windows.Forms.ComboBox();
            this.AkkuV2_Programm_Schalter2 = new System.Windows.Forms.ComboBox();
            #endregion

            #region Programmschalter 3
            this.AkkuV2_Tab_Prog3 = new System.Windows.Forms.TabPage();

            this.gb_AkkuV2_Pressen_Programm3 = new System.Windows.Forms.GroupBox();
            this.groupBox157 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog3 = new System.Windows.Forms.NumericUpDown();
            this.label863 = new System.Windows.Forms.Label();
            this.groupBox130 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog3 = new System.Windows.Forms.ComboBox();
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog3 = new System.Windows.Forms.NumericUpDown();
            this.lbl_Senkrate_Prog3 = new System.Windows.Forms.Label();
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog3 = new System.Windows.Forms.NumericUpDown();
            this.lbl_Haltedruck_Prog3 = new System.Windows.Forms.Label();
            this.label755 = new System.Windows.Forms.Label();
            this.label529 = new System.Windows.Forms.Label();
            this.label530 = new System.Windows.Forms.Label();
            this.label627 = new System.Windows.Forms.Label();
            this.AkkuV2_Pressen_StatistikErfassen_Prog3 = new System.Windows.Forms.NumericUpDown();
            this.groupBox104 = new System.Windows.Forms.GroupBox();
            this.numericUpDown68 = new System.Windows.Forms.NumericUpDown();
            this.label496 = new System.Windows.Forms.Label();
            this.groupBox105 = new System.Windows.Forms.GroupBox();
            this.label497 = new System.Windows.Forms.Label();
            this.label498 = new System.Windows.Forms.Label();
            this.numericUpDown71 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown72 = new System.Windows.Forms.NumericUpDown();
            this.groupBox138 = new System.Windows.Forms.GroupBox();
            this.label499 = new System.Windows.Forms.Label();
            this.label500 = new System.Windows.Forms.Label();
            this.label528 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.numericUpDown73 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown74 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown90 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown91 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown92 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown93 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown94 = new System.Windows.Forms.NumericUpDown();
            this.label531 = new System.Windows.Forms.Label();
            this.label532 = new System.Windows.Forms.Label();
            this.label533 = new System.Windows.Forms.Label();
            this.groupBox103 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_VisibleSignal_Schalter3 = new System.Windows.Forms.NumericUpDown();
            this.label796 = new System.Windows.Forms.Label();
            this.AkkuV2_BenutzerDruck_Schalter3 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_ZeroDisplay_Schalter3 = new System.Windows.Forms.NumericUpDown();
            this.label466 = new System.Windows.Forms.Label();
            this.AkkuV2_AudibleSignal_Schalter3 = new System.Windows.Forms.NumericUpDown();
            this.label473 = new System.Windows.Forms.Label();
            this.label474 = new System.Windows.Forms.Label();

            this.gb_AkkuV2_Schneiden_Programm3 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog3 = new System.Windows.Forms.NumericUpDown();
            this.label700 = new System.Windows.Forms.Label();
            this.label567 = new System.Windows.Forms.Label();
            this.label568 = new System.Windows.Forms.Label();
            this.label570 = new System.Windows.Forms.Label();
            this.numericUpDown120 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown121 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown122 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown123 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown124 = new System.Windows.Forms.NumericUpDown();
            this.label569 = new System.Windows.Forms.Label();
            this.label571 = new System.Windows.Forms.Label();

            this.gb_AkkuV2_Stanzen_Programm3 = new System.Windows.Forms.GroupBox();
            this.label594 = new System.Windows.Forms.Label();
            this.label595 = new System.Windows.Forms.Label();
            this.label596 = new System.Windows.Forms.Label();
            this.label597 = new System.Windows.Forms.Label();
            this.numericUpDown141 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown142 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown143 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown144 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown145 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown146 = new System.Windows.Forms.NumericUpDown();
            this.label598 = new System.Windows.Forms.Label();
            this.label599 = new System.Windows.Forms.Label();

            this.gb_AkkuV2_PressenStrom_Programm3 = new System.Windows.Forms.GroupBox();
            this.label673 = new System.Windows.Forms.Label();
            this.label674 = new System.Windows.Forms.Label();
            this.label677 = new System.Windows.Forms.Label();
            this.label678 = new System.Windows.Forms.Label();
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog3 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog3 = new System.Windows.Forms.NumericUpDown();
            this.groupBox114 = new System.Windows.Forms.GroupBox();
            this.label675 = new System.Windows.Forms.Label();
            this.label676 = new System.Windows.Forms.Label();
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog3 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog3 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog3 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog3 = new System.Windows.Forms.NumericUpDown();

            this.groupBox92 = new System.Windows.Forms.GroupBox();
            this.label478 = new System.Windows.Forms.Label();
            this.label479 = new System.Windows.Forms.Label();
            this.AkkuV2_Film_Schalter3 = new System.Windows.Forms.ComboBox();
            this.AkkuV2_Programm_Schalter3 = new System.Windows.Forms.ComboBox();

            this.gb_AkkuV2_Biegen_Programm3 = new System.Windows.Forms.GroupBox();
            this.label636 = new System.Windows.Forms.Label();
            this.label637 = new System.Windows.Forms.Label();
            this.label639 = new System.Windows.Forms.Label();
            this.AkkuV2_Biegen_MittelwerteDruck_Prog3 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_AnzahlMittelwerte_Prog3 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_P2_Prog3 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_PMax_Prog3 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_P1_Prog3 = new System.Windows.Forms.NumericUpDown();
            this.label643 = new System.Windows.Forms.Label();
            this.label645 = new System.Windows.Forms.Label();
            #endregion

            #region Programmschalter 4
            this.AkkuV2_Tab_Prog4 = new System.Windows.Forms.TabPage();

            this.gb_AkkuV2_Pressen_Programm4 = new System.Windows.Forms.GroupBox();
            this.groupBox158 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog4 = new System.Windows.Forms.NumericUpDown();
            this.label864 = new System.Windows.Forms.Label();
            this.groupBox131 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog4 = new System.Windows.Forms.ComboBox();
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog4 = new System.Windows.Forms.NumericUpDown();
            this.lbl_Senkrate_Prog4 = new System.Windows.Forms.Label();
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog4 = new System.Windows.Forms.NumericUpDown();
            this.lbl_Haltedruck_Prog4 = new System.Windows.Forms.Label();
            this.label758 = new System.Windows.Forms.Label();
            this.label535 = new System.Windows.Forms.Label();
            this.label536 = new System.Windows.Forms.Label();
            this.label628 = new System.Windows.Forms.Label();
            this.AkkuV2_Pressen_StatistikErfassen_Prog4 = new System.Windows.Forms.NumericUpDown();
            this.groupBox107 = new System.Windows.Forms.GroupBox();
            this.numericUpDown75 = new System.Windows.Forms.NumericUpDown();
            this.label501 = new System.Windows.Forms.Label();
            this.groupBox108 = new System.Windows.Forms.GroupBox();
            this.label502 = new System.Windows.Forms.Label();
            this.label503 = new System.Windows.Forms.Label();
            this.numericUpDown76 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown77 = new System.Windows.Forms.NumericUpDown();
            this.groupBox109 = new System.Windows.Forms.GroupBox();
            this.label504 = new System.Windows.Forms.Label();
            this.label505 = new System.Windows.Forms.Label();
            this.label534 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.numericUpDown78 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown79 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown95 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown96 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown97 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown98 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown99 = new System.Windows.Forms.NumericUpDown();
            this.label537 = new System.Windows.Forms.Label();
            this.label538 = new System.Windows.Forms.Label();
            this.label539 = new System.Windows.Forms.Label();
            this.groupBox139 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_VisibleSignal_Schalter4 = new System.Windows.Forms.NumericUpDown();
            this.label797 = new System.Windows.Forms.Label();
            this.AkkuV2_ZeroDisplay_Schalter4 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_BenutzerDruck_Schalter4 = new System.Windows.Forms.NumericUpDown();
            this.label619 = new System.Windows.Forms.Label();
            this.AkkuV2_AudibleSignal_Schalter4 = new System.Windows.Forms.NumericUpDown();
            this.label621 = new System.Windows.Forms.Label();
            this.label622 = new System.Windows.Forms.Label();

            this.gb_AkkuV2_Schneiden_Programm4 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog4 = new System.Windows.Forms.NumericUpDown();
            this.label701 = new System.Windows.Forms.Label();
            this.label572 = new System.Windows.Forms.Label();
            this.label573 = new System.Windows.Forms.Label();
            this.label575 = new System.Windows.Forms.Label();
            this.numericUpDown125 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown126 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown127 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown128 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown129 = new System.Windows.Forms.NumericUpDown();
            this.label574 = new System.Windows.Forms.Label();
            this.label576 = new System.Windows.Forms.Label();

            this.gb_AkkuV2_Stanzen_Programm4 = new System.Windows.Forms.GroupBox();
            this.label600 = new System.Windows.Forms.Label();
            this.label601 = new System.Windows.Forms.Label();
            this.label602 = new System.Windows.Forms.Label();
            this.label603 = new System.Windows.Forms.Label();
            this.numericUpDown147 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown148 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown149 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown150 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown151 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown152 = new System.Windows.Forms.NumericUpDown();
            this.label604 = new System.Windows.Forms.Label();
            this.label605 = new System.Windows.Forms.Label();

            this.gb_AkkuV2_Biegen_Programm4 = new System.Windows.Forms.GroupBox();
            this.label641 = new System.Windows.Forms.Label();
            this.label642 = new System.Windows.Forms.Label();
            this.label644 = new System.Windows.Forms.Label();
            this.AkkuV2_Biegen_MittelwerteDruck_Prog4 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_AnzahlMittelwerte_Prog4 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_P2_Prog4 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_PMax_Prog4 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_P1_Prog4 = new System.Windows.Forms.NumericUpDown();
            this.label648 = new System.Windows.Forms.Label();
            this.label650 = new System.Windows.Forms.Label();

            this.gb_AkkuV2_PressenStrom_Programm4 = new System.Windows.Forms.GroupBox();
            this.label679 = new System.Windows.Forms.Label();
            this.label680 = new System.Windows.Forms.Label();
            this.label683 = new System.Windows.Forms.Label();
            this.label684 = new System.Windows.Forms.Label();
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog4 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog4 = new System.Windows.Forms.NumericUpDown();
            this.groupBox118 = new System.Windows.Forms.GroupBox();
            this.label681 = new System.Windows.Forms.Label();
            this.label682 = new System.Windows.Forms.Label();
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog4 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog4 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog4 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog4 = new System.Windows.Forms.NumericUpDown();

            this.groupBox93 = new System.Windows.Forms.GroupBox();
            this.label480 = new System.Windows.Forms.Label();
            this.label481 = new System.Windows.Forms.Label();
            this.AkkuV2_Film_Schalter4 = new System.Windows.Forms.ComboBox();
            this.AkkuV2_Programm_Schalter4 = new System.Windows.Forms.ComboBox();
            #endregion

            #region Programmschalter 5
            this.AkkuV2_Tab_Prog5 = new System.Windows.Forms.TabPage();
            this.groupBox111 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_VisibleSignal_Schalter5 = new System.Windows.Forms.NumericUpDown();
            this.label799 = new System.Windows.Forms.Label();
            this.AkkuV2_ZeroDisplay_Schalter5 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_BenutzerDruck_Schalter5 = new System.Windows.Forms.NumericUpDown();
            this.label506 = new System.Windows.Forms.Label();
            this.AkkuV2_AudibleSignal_Schalter5 = new System.Windows.Forms.NumericUpDown();
            this.label507 = new System.Windows.Forms.Label();
            this.label508 = new System.Windows.Forms.Label();

            this.gb_AkkuV2_Pressen_Programm5 = new System.Windows.Forms.GroupBox();
            this.groupBox159 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog5 = new System.Windows.Forms.NumericUpDown();
            this.label865 = new System.Windows.Forms.Label();
            this.groupBox132 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog5 = new System.Windows.Forms.ComboBox();
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog5 = new System.Windows.Forms.NumericUpDown();
            this.lbl_Senkrate_Prog5 = new System.Windows.Forms.Label();
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog5 = new System.Windows.Forms.NumericUpDown();
            this.lbl_Haltedruck_Prog5 = new System.Windows.Forms.Label();
            this.label761 = new System.Windows.Forms.Label();
            this.label541 = new System.Windows.Forms.Label();
            this.label542 = new System.Windows.Forms.Label();
            this.label629 = new System.Windows.Forms.Label();
            this.AkkuV2_Pressen_StatistikErfassen_Prog5 = new System.Windows.Forms.NumericUpDown();
            this.groupBox112 = new System.Windows.Forms.GroupBox();
            this.numericUpDown80 = new System.Windows.Forms.NumericUpDown();
            this.label509 = new System.Windows.Forms.Label();
            this.groupBox113 = new System.Windows.Forms.GroupBox();
            this.label510 = new System.Windows.Forms.Label();
            this.label540 = new System.Windows.Forms.Label();
            this.numericUpDown81 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown82 = new System.Windows.Forms.NumericUpDown();
            this.groupBox140 = new System.Windows.Forms.GroupBox();
            this.label543 = new System.Windows.Forms.Label();
            this.label544 = new System.Windows.Forms.Label();
            this.label545 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.numericUpDown83 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown84 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown100 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown101 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown102 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown103 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown104 = new System.Windows.Forms.NumericUpDown();
            this.label623 = new System.Windows.Forms.Label();
            this.label780 = new System.Windows.Forms.Label();
            this.label791 = new System.Windows.Forms.Label();

            this.gb_AkkuV2_Schneiden_Programm5 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog5 = new System.Windows.Forms.NumericUpDown();
            this.label702 = new System.Windows.Forms.Label();
            this.label552 = new System.Windows.Forms.Label();
            this.label553 = new System.Windows.Forms.Label();
            this.label555 = new System.Windows.Forms.Label();
            this.numericUpDown110 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown111 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown112 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown113 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown114 = new System.Windows.Forms.NumericUpDown();
            this.label554 = new System.Windows.Forms.Label();
            this.label556 = new System.Windows.Forms.Label();

            this.gb_AkkuV2_Biegen_Programm5 = new System.Windows.Forms.GroupBox();
            this.label646 = new System.Windows.Forms.Label();
            this.label647 = new System.Windows.Forms.Label();
            this.label649 = new System.Windows.Forms.Label();
            this.AkkuV2_Biegen_MittelwerteDruck_Prog5 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_AnzahlMittelwerte_Prog5 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_P2_Prog5 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_PMax_Prog5 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_P1_Prog5 = new System.Windows.Forms.NumericUpDown();
            this.label653 = new System.Windows.Forms.Label();
            this.label655 = new System.Windows.Forms.Label();

            this.groupBox94 = new System.Windows.Forms.GroupBox();
            this.label482 = new System.Windows.Forms.Label();
            this.label483 = new System.Windows.Forms.Label();
            this.AkkuV2_Film_Schalter5 = new System.Windows.Forms.ComboBox();
            this.AkkuV2_Programm_Schalter5 = new System.Windows.Forms.ComboBox();

            this.gb_AkkuV2_PressenStrom_Programm5 = new System.Windows.Forms.GroupBox();
            this.label685 = new System.Windows.Forms.Label();
            this.label686 = new System.Windows.Forms.Label();
            this.label689 = new System.Windows.Forms.Label();
            this.label690 = new System.Windows.Forms.Label();
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog5 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog5 = new System.Windows.Forms.NumericUpDown();
            this.groupBox119 = new System.Windows.Forms.GroupBox();
            this.label687 = new System.Windows.Forms.Label();
            this.label688 = new System.Windows.Forms.Label();
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog5 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog5 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog5 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog5 = new System.Windows.Forms.NumericUpDown();

            this.gb_AkkuV2_Stanzen_Programm5 = new System.Windows.Forms.GroupBox();
            this.label606 = new System.Windows.Forms.Label();
            this.label607 = new System.Windows.Forms.Label();
            this.label608 = new System.Windows.Forms.Label();
            this.label609 = new System.Windows.Forms.Label();
            this.numericUpDown153 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown154 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown155 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown156 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown157 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown158 = new System.Windows.Forms.NumericUpDown();
            this.label610 = new System.Windows.Forms.Label();
            this.label611 = new System.Windows.Forms.Label();
            #endregion

            #region Programmschalter 6
            this.AkkuV2_Tab_Prog6 = new System.Windows.Forms.TabPage();
            this.groupBox115 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_VisibleSignal_Schalter6 = new System.Windows.Forms.NumericUpDown();
            this.label800 = new System.Windows.Forms.Label();
            this.AkkuV2_ZeroDisplay_Schalter6 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_BenutzerDruck_Schalter6 = new System.Windows.Forms.NumericUpDown();
            this.label511 = new System.Windows.Forms.Label();
            this.AkkuV2_AudibleSignal_Schalter6 = new System.Windows.Forms.NumericUpDown();
            this.label512 = new System.Windows.Forms.Label();
            this.label513 = new System.Windows.Forms.Label();

            this.gb_AkkuV2_Pressen_Programm6 = new System.Windows.Forms.GroupBox();
            this.groupBox160 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog6 = new System.Windows.Forms.NumericUpDown();
            this.label866 = new System.Windows.Forms.Label();
            this.groupBox133 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog6 = new System.Windows.Forms.ComboBox();
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog6 = new System.Windows.Forms.NumericUpDown();
            this.lbl_Senkrate_Prog6 = new System.Windows.Forms.Label();
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog6 = new System.Windows.Forms.NumericUpDown();
            this.lbl_Haltedruck_Prog6 = new System.Windows.Forms.Label();
            this.label764 = new System.Windows.Forms.Label();
            this.label547 = new System.Windows.Forms.Label();
            this.label548 = new System.Windows.Forms.Label();
            this.label630 = new System.Windows.Forms.Label();
            this.AkkuV2_Pressen_StatistikErfassen_Prog6 = new System.Windows.Forms.NumericUpDown();
            this.groupBox116 = new System.Windows.Forms.GroupBox();
            this.numericUpDown85 = new System.Windows.Forms.NumericUpDown();
            this.label514 = new System.Windows.Forms.Label();
            this.groupBox117 = new System.Windows.Forms.GroupBox();
            this.label515 = new System.Windows.Forms.Label();
            this.label546 = new System.Windows.Forms.Label();
            this.numericUpDown86 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown87 = new System.Windows.Forms.NumericUpDown();
            this.groupBox141 = new System.Windows.Forms.GroupBox();
            this.label549 = new System.Windows.Forms.Label();
            this.label550 = new System.Windows.Forms.Label();
            this.label551 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.numericUpDown88 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown89 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown105 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown106 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown107 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown108 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown109 = new System.Windows.Forms.NumericUpDown();
            this.label624 = new System.Windows.Forms.Label();
            this.label792 = new System.Windows.Forms.Label();
            this.label793 = new System.Windows.Forms.Label();

            this.gb_AkkuV2_Schneiden_Programm6 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog6 = new System.Windows.Forms.NumericUpDown();
            this.label703 = new System.Windows.Forms.Label();
            this.label577 = new System.Windows.Forms.Label();
            this.label578 = new System.Windows.Forms.Label();
            this.label580 = new System.Windows.Forms.Label();
            this.numericUpDown130 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown131 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown132 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown133 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown134 = new System.Windows.Forms.NumericUpDown();
            this.label579 = new System.Windows.Forms.Label();
            this.label581 = new System.Windows.Forms.Label();

            this.groupBox95 = new System.Windows.Forms.GroupBox();
            this.label484 = new System.Windows.Forms.Label();
            this.label485 = new System.Windows.Forms.Label();
            this.AkkuV2_Film_Schalter6 = new System.Windows.Forms.ComboBox();
            this.AkkuV2_Programm_Schalter6 = new System.Windows.Forms.ComboBox();

            this.gb_AkkuV2_Stanzen_Programm6 = new System.Windows.Forms.GroupBox();
            this.label612 = new System.Windows.Forms.Label();
            this.label613 = new System.Windows.Forms.Label();
            this.label614 = new System.Windows.Forms.Label();
            this.label615 = new System.Windows.Forms.Label();
            this.numericUpDown159 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown160 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown161 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown162 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown163 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown164 = new System.Windows.Forms.NumericUpDown();
            this.label616 = new System.Windows.Forms.Label();
            this.label617 = new System.Windows.Forms.Label();

            this.gb_AkkuV2_Biegen_Programm6 = new System.Windows.Forms.GroupBox();
            this.label651 = new System.Windows.Forms.Label();
            this.label652 = new System.Windows.Forms.Label();
            this.label654 = new System.Windows.Forms.Label();
            this.AkkuV2_Biegen_MittelwerteDruck_Prog6 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_AnzahlMittelwerte_Prog6 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_P2_Prog6 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_PMax_Prog6 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_Biegen_P1_Prog6 = new System.Windows.Forms.NumericUpDown();
            this.label658 = new System.Windows.Forms.Label();
            this.label660 = new System.Windows.Forms.Label();

            this.gb_AkkuV2_PressenStrom_Programm6 = new System.Windows.Forms.GroupBox();
            this.label691 = new System.Windows.Forms.Label();
            this.label692 = new System.Windows.Forms.Label();
            this.label695 = new System.Windows.Forms.Label();
            this.label696 = new System.Windows.Forms.Label();
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog6 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog6 = new System.Windows.Forms.NumericUpDown();
            this.groupBox120 = new System.Windows.Forms.GroupBox();
            this.label693 = new System.Windows.Forms.Label();
            this.label694 = new System.Windows.Forms.Label();
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog6 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog6 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog6 = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog6 = new System.Windows.Forms.NumericUpDown();
            #endregion

            #region AkkuV2_Tab_errorCounter
            this.tabPage35 = new System.Windows.Forms.TabPage();
            this.button19 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.groupBox83 = new System.Windows.Forms.GroupBox();
            this.label444 = new System.Windows.Forms.Label();
            this.AkkuV2_PressPowerAll4 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PressPowerAllCounter4 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PressPowerAll3 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PressPowerAllCounter0 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PressPowerAllCounter2 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PressPowerAll2 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PressPowerAllCounter1 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PressPowerAll0 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PressPowerAllCounter3 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PressPowerAll1 = new System.Windows.Forms.TextBox();
            this.label445 = new System.Windows.Forms.Label();
            this.groupBox84 = new System.Windows.Forms.GroupBox();
            this.label446 = new System.Windows.Forms.Label();
            this.AkkuV2_PNR_Manually_Counter_Total = new System.Windows.Forms.TextBox();
            this.label447 = new System.Windows.Forms.Label();
            this.label448 = new System.Windows.Forms.Label();
            this.AkkuV2_PNR_Pressure_Manually0 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PNR_Pressure_Manually4 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PNR_Pressure_Manually2 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PNR_Pressure_Manually1 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PNR_Pressure_Manually3 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PNR_Manually_Counter_Delta = new System.Windows.Forms.TextBox();
            this.AkkuV2_PNR_Manually0 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PNR_Manually4 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PNR_Manually2 = new System.Windows.Forms.TextBox();
            this.label449 = new System.Windows.Forms.Label();
            this.AkkuV2_PNR_Manually1 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PNR_Manually3 = new System.Windows.Forms.TextBox();
            this.groupBox85 = new System.Windows.Forms.GroupBox();
            this.label450 = new System.Windows.Forms.Label();
            this.AkkuV2_PressPowerMinTotal = new System.Windows.Forms.TextBox();
            this.AkkuV2_PressPowerMeanTotal = new System.Windows.Forms.TextBox();
            this.AkkuV2_PressPowerMaxTotal = new System.Windows.Forms.TextBox();
            this.AkkuV2_PressPowerStdAbwTotal = new System.Windows.Forms.TextBox();
            this.label451 = new System.Windows.Forms.Label();
            this.AkkuV2_PressPowerMin = new System.Windows.Forms.TextBox();
            this.AkkuV2_PressPowerMean = new System.Windows.Forms.TextBox();
            this.label452 = new System.Windows.Forms.Label();
            this.AkkuV2_PressPowerMax = new System.Windows.Forms.TextBox();
            this.label453 = new System.Windows.Forms.Label();
            this.AkkuV2_PressPowerStdAbw = new System.Windows.Forms.TextBox();
            this.label454 = new System.Windows.Forms.Label();
            this.label455 = new System.Windows.Forms.Label();
            this.groupBox86 = new System.Windows.Forms.GroupBox();
            this.label456 = new System.Windows.Forms.Label();
            this.AkkuV2_PNR_Counter_Total = new System.Windows.Forms.TextBox();
            this.label457 = new System.Windows.Forms.Label();
            this.AkkuV2_PNR_Pressure4 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PNR_Pressure0 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PNR_Pressure2 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PNR_Pressure1 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PNR_Pressure3 = new System.Windows.Forms.TextBox();
            this.label458 = new System.Windows.Forms.Label();
            this.AkkuV2_PNR4 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PNR0 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PNR2 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PNR1 = new System.Windows.Forms.TextBox();
            this.AkkuV2_PNR3 = new System.Windows.Forms.TextBox();
            this.label459 = new System.Windows.Forms.Label();
            this.AkkuV2_PNR_Counter_Delta = new System.Windows.Forms.TextBox();
            #endregion

            #region AkkuV2_Tab_extendedErrorCounter
            this.tabPage37 = new System.Windows.Forms.TabPage();
            this.groupBox87 = new System.Windows.Forms.GroupBox();
            this.label403 = new System.Windows.Forms.Label();
            this.label405 = new System.Windows.Forms.Label();
            this.btnAkkuV2_Projekt_stopp = new System.Windows.Forms.Button();
            this.btnAkkuV2_Projekt_neu = new System.Windows.Forms.Button();
            this.AkkuV2_Projekt_Datum_Ende = new System.Windows.Forms.TextBox();
            this.AkkuV2_Projekt_Uhrzeit_Ende = new System.Windows.Forms.TextBox();
            this.AkkuV2_ProjektAktiv = new System.Windows.Forms.CheckBox();
            this.label406 = new System.Windows.Forms.Label();
            this.label460 = new System.Windows.Forms.Label();
            this.AkkuV2_Projekt_Datum_Start = new System.Windows.Forms.TextBox();
            this.AkkuV2_Projekt_Uhrzeit_Start = new System.Windows.Forms.TextBox();
            this.label461 = new System.Windows.Forms.Label();
            this.AkkuV2_Projekt_Energie = new System.Windows.Forms.TextBox();
            this.label462 = new System.Windows.Forms.Label();
            this.label463 = new System.Windows.Forms.Label();
            this.AkkuV2_Projekt_Samples = new System.Windows.Forms.TextBox();
            this.AkkuV2_Projekt_Pressungen = new System.Windows.Forms.TextBox();
            this.label464 = new System.Windows.Forms.Label();
            this.groupBox88 = new System.Windows.Forms.GroupBox();
            this.label467 = new System.Windows.Forms.Label();
            this.AkkuV2_PNR_Motor_Counter_Projekt = new System.Windows.Forms.TextBox();
            this.groupBox89 = new System.Windows.Forms.GroupBox();
            this.label468 = new System.Windows.Forms.Label();
            this.AkkuV2_PressPowerMin_Projekt = new System.Windows.Forms.TextBox();
            this.AkkuV2_PressPowerMean_Projekt = new System.Windows.Forms.TextBox();
            this.label469 = new System.Windows.Forms.Label();
            this.AkkuV2_PressPowerMax_Projekt = new System.Windows.Forms.TextBox();
            this.label470 = new System.Windows.Forms.Label();
            this.AkkuV2_PressPowerstdAbw_Projekt = new System.Windows.Forms.TextBox();
            this.label471 = new System.Windows.Forms.Label();
            this.label472 = new System.Windows.Forms.Label();
            this.groupBox90 = new System.Windows.Forms.GroupBox();
            this.AkkuV2_PNR_Manually_Counter_Projekt = new System.Windows.Forms.TextBox();
            this.label475 = new System.Windows.Forms.Label();
            #endregion

            #region AkkuV2_Tab_ErrorLog
            this.tabPage36 = new System.Windows.Forms.TabPage();
            this.listView4 = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            #endregion

            #region AkkuV2_Tab_uhr

            this.tabPage29 = new System.Windows.Forms.TabPage();
            this.groupBox_AkkuV2_RTC = new System.Windows.Forms.GroupBox();
            this.AkkuV2_RTCServiceTimeActive = new System.Windows.Forms.CheckBox();
            this.label790 = new System.Windows.Forms.Label();
            this.AkkuV2_RTCEnabled = new System.Windows.Forms.CheckBox();
            this.label774 = new System.Windows.Forms.Label();
            this.AkkuV2_RTC_DayCounterStart = new System.Windows.Forms.NumericUpDown();
            this.label772 = new System.Windows.Forms.Label();
            this.btnAkkuV2_RTC_Reset_Daycounter_Ongoing = new System.Windows.Forms.Button();
            this.btnAkkuV2_RTC_Reset_Daycounter_Total = new System.Windows.Forms.Button();
            this.label773 = new System.Windows.Forms.Label();
            this.AkkuV2_RTC_Bonus = new System.Windows.Forms.NumericUpDown();
            this.AkkuV2_RTC_MaxDays = new System.Windows.Forms.NumericUpDown();
            this.label778 = new System.Windows.Forms.Label();
            this.label775 = new System.Windows.Forms.Label();
            this.label776 = new System.Windows.Forms.Label();
            this.AkkuV2_RTC_DayCounter_ongoing = new System.Windows.Forms.TextBox();
            this.label777 = new System.Windows.Forms.Label();
            this.AkkuV2_RTC_DayCounter_total = new System.Windows.Forms.TextBox();

            this.panel1 = new System.Windows.Forms.Panel();
            this.rbTimeFormat12 = new System.Windows.Forms.RadioButton();
            this.rbTimeFormat24 = new System.Windows.Forms.RadioButton();
            this.label779 = new System.Windows.Forms.Label();
            #endregion

            #region EK108 Tabs

            this.tabPageEK108 = new System.Windows.Forms.TabPage();
            this.tabControl4 = new System.Windows.Forms.TabControl();

            #region EK106_Tab_standard

            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.groupBox123 = new System.Windows.Forms.GroupBox();
            this.Micro_AkkuVoltage = new System.Windows.Forms.TextBox();
            this.label728 = new System.Windows.Forms.Label();
            this.label729 = new System.Windows.Forms.Label();
            this.label730 = new System.Windows.Forms.Label();
            this.label731 = new System.Windows.Forms.Label();
            this.label732 = new System.Windows.Forms.Label();
            this.Micro_AkkuCell1Voltage = new System.Windows.Forms.TextBox();
            this.Micro_BoardTemperature = new System.Windows.Forms.TextBox();
            this.Micro_AkkuTemperature = new System.Windows.Forms.TextBox();
            this.Micro_MotorGearEnergy = new System.Windows.Forms.TextBox();

            this.groupBox121 = new System.Windows.Forms.GroupBox();
            this.label734 = new System.Windows.Forms.Label();
            this.Micro_TemperatureAkkuMax = new System.Windows.Forms.NumericUpDown();
            this.Micro_TemperatureAkkuMin = new System.Windows.Forms.NumericUpDown();
            this.label733 = new System.Windows.Forms.Label();
            this.label725 = new System.Windows.Forms.Label();
            this.label726 = new System.Windows.Forms.Label();
            this.Micro_TemperaturePCBMax = new System.Windows.Forms.NumericUpDown();
            this.Micro_TemperaturePCBMin = new System.Windows.Forms.NumericUpDown();

            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label727 = new System.Windows.Forms.Label();
            this.Micro_ComparatorOvercurrent = new System.Windows.Forms.NumericUpDown();

            this.groupBox122 = new System.Windows.Forms.GroupBox();
            this.label724 = new System.Windows.Forms.Label();
            this.Micro_MaxDurationOpening = new System.Windows.Forms.NumericUpDown();
            this.Micro_MaxDurationCrimp = new System.Windows.Forms.NumericUpDown();
            this.label712 = new System.Windows.Forms.Label();
            this.label707 = new System.Windows.Forms.Label();
            this.Micro_CurrentMeanValueCount = new System.Windows.Forms.NumericUpDown();
            this.label713 = new System.Windows.Forms.Label();
            this.Micro_Presample = new System.Windows.Forms.NumericUpDown();
            this.label714 = new System.Windows.Forms.Label();
            this.Micro_SampleDelay = new System.Windows.Forms.NumericUpDown();
            this.label715 = new System.Windows.Forms.Label();
            this.label716 = new System.Windows.Forms.Label();
            this.Mirco_FuseCount = new System.Windows.Forms.NumericUpDown();
            this.Micro_Fuse = new System.Windows.Forms.NumericUpDown();

            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Micro_Failure3Total = new System.Windows.Forms.TextBox();
            this.label723 = new System.Windows.Forms.Label();
            this.Micro_Failure3Delta = new System.Windows.Forms.TextBox();
            this.Micro_Failure2Total = new System.Windows.Forms.TextBox();
            this.label722 = new System.Windows.Forms.Label();
            this.Micro_Failure2Delta = new System.Windows.Forms.TextBox();
            this.Micro_Failure1Total = new System.Windows.Forms.TextBox();
            this.label721 = new System.Windows.Forms.Label();
            this.Micro_Failure1Delta = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.Micro_Bonus = new System.Windows.Forms.NumericUpDown();
            this.Micro_Pressmax = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.Micro_EnergieTotal = new System.Windows.Forms.TextBox();
            this.Micro_SamplesTotal = new System.Windows.Forms.TextBox();
            this.Micro_EnergieDelta = new System.Windows.Forms.TextBox();
            this.Micro_SamplesDelta = new System.Windows.Forms.TextBox();
            this.Micro_PressTotal = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.Micro_PressDelta = new System.Windows.Forms.TextBox();

            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.Micro_FWMin = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.Micro_FWMaj = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();

            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label51 = new System.Windows.Forms.Label();
            this.Micro_DatumWartung = new System.Windows.Forms.TextBox();
            this.Micro_UhrzeitWartung = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.Micro_DatumHerstellung = new System.Windows.Forms.TextBox();
            this.Micro_UhrzeitHerstellung = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.Micro_ID = new System.Windows.Forms.TextBox();
            #endregion

            #region EK106_Tab_options

            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.groupBox124 = new System.Windows.Forms.GroupBox();
            this.label735 = new System.Windows.Forms.Label();
            this.Micro_MotorIntervalMaxPower = new System.Windows.Forms.NumericUpDown();
            this.Micro_MotorBorderMaxPower = new System.Windows.Forms.NumericUpDown();
            this.label736 = new System.Windows.Forms.Label();

            this.groupBox99 = new System.Windows.Forms.GroupBox();
            this.Micro_R5NewStartpoint = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.Micro_R5StartHandlingOpenPliers = new System.Windows.Forms.NumericUpDown();
            this.label719 = new System.Windows.Forms.Label();
            this.Micro_R5Runbacktime = new System.Windows.Forms.NumericUpDown();
            this.label720 = new System.Windows.Forms.Label();
            this.Micro_R5Holdtime = new System.Windows.Forms.NumericUpDown();
            this.Micro_R5EmergencySwitchEnabled = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();

            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.Micro_R1NewStartpoint = new System.Windows.Forms.NumericUpDown();
            this.label718 = new System.Windows.Forms.Label();
            this.Micro_R1StartHandlingOpenPliers = new System.Windows.Forms.NumericUpDown();
            this.label717 = new System.Windows.Forms.Label();
            this.Micro_R1Runbacktime = new System.Windows.Forms.NumericUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.Micro_R1WorkpieceDetectionCurrent = new System.Windows.Forms.NumericUpDown();
            this.Micro_R1Factor = new System.Windows.Forms.NumericUpDown();
            this.Micro_R1Holdtime = new System.Windows.Forms.NumericUpDown();
            this.Micro_R1EmergencySwitchEnabled = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();

            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.Micro_P1WorkpieceDetectionCurrent = new System.Windows.Forms.NumericUpDown();
            this.Micro_P1EmergencySwitchEnabled = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();

            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Micro_AkkuSampleStoppCount = new System.Windows.Forms.NumericUpDown();
            this.Micro_SpotLEDEnable = new System.Windows.Forms.NumericUpDown();
            this.Micro_AkkuSampleStopp = new System.Windows.Forms.NumericUpDown();
            this.Micro_DeviceType = new System.Windows.Forms.ComboBox();
            this.Micro_SpotLED = new System.Windows.Forms.NumericUpDown();
            this.Micro_AkkuStopp = new System.Windows.Forms.NumericUpDown();
            this.Micro_AkkuEmpty = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            #endregion

            #region EK108_Tab_Counters

            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.groupBox134 = new System.Windows.Forms.GroupBox();
            this.label765 = new System.Windows.Forms.Label();
            this.Micro_StatisticCrimpMin_Total = new System.Windows.Forms.TextBox();
            this.Micro_StatisticCrimpMean_Total = new System.Windows.Forms.TextBox();
            this.Micro_StatisticCrimpMax_Total = new System.Windows.Forms.TextBox();
            this.Micro_StatisticCrimpStdDev_Total = new System.Windows.Forms.TextBox();
            this.label766 = new System.Windows.Forms.Label();
            this.Micro_StatisticCrimpMin_Ongoing = new System.Windows.Forms.TextBox();
            this.Micro_StatisticCrimpMean_Ongoing = new System.Windows.Forms.TextBox();
            this.label767 = new System.Windows.Forms.Label();
            this.Micro_StatisticCrimpMax_Ongoing = new System.Windows.Forms.TextBox();
            this.label768 = new System.Windows.Forms.Label();
            this.Micro_StatisticCrimpStdDev_Ongoing = new System.Windows.Forms.TextBox();
            this.label769 = new System.Windows.Forms.Label();
            this.label770 = new System.Windows.Forms.Label();
            #endregion

            #region EK108_Tab_Projekt

            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.groupBox127 = new System.Windows.Forms.GroupBox();
            this.label743 = new System.Windows.Forms.Label();
            this.Micro_Failure1_Projekt = new System.Windows.Forms.TextBox();
            this.Micro_Failure2_Projekt = new System.Windows.Forms.TextBox();
            this.label744 = new System.Windows.Forms.Label();
            this.Micro_Failure3_Projekt = new System.Windows.Forms.TextBox();
            this.label745 = new System.Windows.Forms.Label();
            this.label747 = new System.Windows.Forms.Label();

            this.groupBox125 = new System.Windows.Forms.GroupBox();
            this.label379 = new System.Windows.Forms.Label();
            this.label380 = new System.Windows.Forms.Label();
            this.Micro_Projekt_Datum_Ende = new System.Windows.Forms.TextBox();
            this.Micro_Projekt_Uhrzeit_Ende = new System.Windows.Forms.TextBox();
            this.Micro_Projekt_Aktiv = new System.Windows.Forms.CheckBox();
            this.label706 = new System.Windows.Forms.Label();
            this.label708 = new System.Windows.Forms.Label();
            this.Micro_Projekt_Datum_Start = new System.Windows.Forms.TextBox();
            this.Micro_Projekt_Uhrzeit_Start = new System.Windows.Forms.TextBox();
            this.label709 = new System.Windows.Forms.Label();
            this.Micro_Projekt_Energie = new System.Windows.Forms.TextBox();
            this.label710 = new System.Windows.Forms.Label();
            this.label711 = new System.Windows.Forms.Label();
            this.Micro_Projekt_Samples = new System.Windows.Forms.TextBox();
            this.Micro_Projekt_Pressungen = new System.Windows.Forms.TextBox();
            this.label737 = new System.Windows.Forms.Label();

            this.groupBox126 = new System.Windows.Forms.GroupBox();
            this.label738 = new System.Windows.Forms.Label();
            this.Micro_PressPowerMin_Projekt = new System.Windows.Forms.TextBox();
            this.Micro_PressPowerMean_Projekt = new System.Windows.Forms.TextBox();
            this.label739 = new System.Windows.Forms.Label();
            this.Micro_PressPowerMax_Projekt = new System.Windows.Forms.TextBox();
            this.label740 = new System.Windows.Forms.Label();
            this.Micro_PressPowerstdAbw_Projekt = new System.Windows.Forms.TextBox();
            this.label741 = new System.Windows.Forms.Label();
            this.label742 = new System.Windows.Forms.Label();
            #endregion

            #region EK108_Tab_Errorlog

            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            #endregion

            #endregion

            #region MINI108 Tabs

            this.tabPageMini108 = new System.Windows.Forms.TabPage();
            this.tabControl5 = new System.Windows.Forms.TabControl();

            #region Mini_Tab_standard

            this.mini_standard_tab = new System.Windows.Forms.TabPage();

            this.groupBox148 = new System.Windows.Forms.GroupBox();
            this.Mini_AkkuVStatus = new System.Windows.Forms.TextBox();
            this.label826 = new System.Windows.Forms.Label();
            this.label827 = new System.Windows.Forms.Label();
            this.label828 = new System.Windows.Forms.Label();
            this.label829 = new System.Windows.Forms.Label();
            this.label830 = new System.Windows.Forms.Label();
            this.Mini_AkkuVCellStatus = new System.Windows.Forms.TextBox();
            this.Mini_BoardTemperature = new System.Windows.Forms.TextBox();
            this.Mini_AkkuTemperature = new System.Windows.Forms.TextBox();
            this.Mini_ErrorState = new System.Windows.Forms.TextBox();

            this.groupBox146 = new System.Windows.Forms.GroupBox();
            this.label812 = new System.Windows.Forms.Label();
            this.Mini_DatumWartung = new System.Windows.Forms.TextBox();
            this.Mini_UhrzeitWartung = new System.Windows.Forms.TextBox();
            this.label813 = new System.Windows.Forms.Label();
            this.label814 = new System.Windows.Forms.Label();
            this.label815 = new System.Windows.Forms.Label();
            this.Mini_DatumHerstellung = new System.Windows.Forms.TextBox();
            this.Mini_UhrzeitHerstellung = new System.Windows.Forms.TextBox();
            this.label811 = new System.Windows.Forms.Label();
            this.Mini_ID = new System.Windows.Forms.TextBox();

            this.groupBox144 = new System.Windows.Forms.GroupBox();
            this.Mini_StoppMotorAfterCrimp = new System.Windows.Forms.NumericUpDown();
            this.label801 = new System.Windows.Forms.Label();
            this.Mini_LowGap = new System.Windows.Forms.NumericUpDown();
            this.label802 = new System.Windows.Forms.Label();
            this.Mini_ZeroGap = new System.Windows.Forms.NumericUpDown();
            this.label803 = new System.Windows.Forms.Label();
            this.Mini_Border2 = new System.Windows.Forms.NumericUpDown();
            this.label804 = new System.Windows.Forms.Label();
            this.label805 = new System.Windows.Forms.Label();
            this.Mini_Border1 = new System.Windows.Forms.NumericUpDown();
            this.label807 = new System.Windows.Forms.Label();
            this.Mini_Presample = new System.Windows.Forms.NumericUpDown();
            this.label808 = new System.Windows.Forms.Label();
            this.numericUpDown173 = new System.Windows.Forms.NumericUpDown();
            this.label809 = new System.Windows.Forms.Label();
            this.label810 = new System.Windows.Forms.Label();
            this.Mini_FuseCount = new System.Windows.Forms.NumericUpDown();
            this.Mini_Fuse = new System.Windows.Forms.NumericUpDown();

            this.groupBox143 = new System.Windows.Forms.GroupBox();
            this.Mini_FirmwareBuild = new System.Windows.Forms.TextBox();
            this.label762 = new System.Windows.Forms.Label();
            this.Mini_FirmwareMin = new System.Windows.Forms.TextBox();
            this.label759 = new System.Windows.Forms.Label();
            this.Mini_FirmwareMaj = new System.Windows.Forms.TextBox();
            this.label760 = new System.Windows.Forms.Label();

            this.groupBox142 = new System.Windows.Forms.GroupBox();
            this.Mini_ResetDelta = new System.Windows.Forms.Button();
            this.Mini_ResetTotal = new System.Windows.Forms.Button();
            this.label749 = new System.Windows.Forms.Label();
            this.Mini_Bonus = new System.Windows.Forms.NumericUpDown();
            this.Mini_Pressmax = new System.Windows.Forms.NumericUpDown();
            this.label750 = new System.Windows.Forms.Label();
            this.label751 = new System.Windows.Forms.Label();
            this.label753 = new System.Windows.Forms.Label();
            this.label754 = new System.Windows.Forms.Label();
            this.label756 = new System.Windows.Forms.Label();
            this.Mini_EnergieTotal = new System.Windows.Forms.TextBox();
            this.Mini_SamplesTotal = new System.Windows.Forms.TextBox();
            this.Mini_EnergieDelta = new System.Windows.Forms.TextBox();
            this.Mini_SamplesDelta = new System.Windows.Forms.TextBox();
            this.Mini_CrimpTotal = new System.Windows.Forms.TextBox();
            this.label757 = new System.Windows.Forms.Label();
            this.Mini_CrimpDelta = new System.Windows.Forms.TextBox();
            #endregion

            #region Mini_Tab_temperaturesensor

            this.tabPage32 = new System.Windows.Forms.TabPage();
            this.groupBox152 = new System.Windows.Forms.GroupBox();
            this.Mini_TemperatureAkku_CountMin = new System.Windows.Forms.TextBox();
            this.Mini_TemperatureAkku_PeakMin = new System.Windows.Forms.TextBox();
            this.label763 = new System.Windows.Forms.Label();
            this.label806 = new System.Windows.Forms.Label();
            this.label854 = new System.Windows.Forms.Label();
            this.label855 = new System.Windows.Forms.Label();
            this.label856 = new System.Windows.Forms.Label();
            this.Mini_TemperatureAkkuMinWorkingHysterese = new System.Windows.Forms.NumericUpDown();
            this.Mini_TemperatureAkkuMinWorking = new System.Windows.Forms.NumericUpDown();

            this.groupBox147 = new System.Windows.Forms.GroupBox();
            this.Mini_TemperatureAkku_Count = new System.Windows.Forms.TextBox();
            this.Mini_TemperatureAkku_Peak = new System.Windows.Forms.TextBox();
            this.Mini_TemperaturePCB_Count = new System.Windows.Forms.TextBox();
            this.Mini_TemperaturePCB_Peak = new System.Windows.Forms.TextBox();
            this.label840 = new System.Windows.Forms.Label();
            this.label839 = new System.Windows.Forms.Label();
            this.label817 = new System.Windows.Forms.Label();

            #endregion

            #endregion
        }
    }
}
