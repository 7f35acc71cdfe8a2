using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using obdaVo;
using obdaVo.Views.Interfaces;
using obdaVo.View.Interfaces;
using obdaVo.View.Interfaces.EKDevices;
using System.Drawing;
using ZedGraph;
using System.Windows.Forms.DataVisualization;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Reporting.WinForms;

namespace obdaVo.View
{
    public partial class XPressDetail : System.Windows.Forms.Form, IEKDeviceAkkupumpeView, IEKDeviceDetailView, IEKDeviceAkkupumpeV2View, IEKDeviceSmartView, IXPressWinDetail, IEKDeviceEK15View, IEKDeviceEK22View, IEKDeviceMicroView, IEKDeviceMini108View
    {
        /// <summary>
        /// Layout is suspended and BeginInit called before setting properties, so bounds and values
        /// are applied without intermediate validation. Decimal arrays: {1,0,0,65536} is 0.1,
        /// {255,0,0,65536} is 25.5, {-1,0,0,0} is 4294967295.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XPressDetail));
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_Biegen_MittelwerteDruck_Prog5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_Biegen_AnzahlMittelwerte_Prog5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_Biegen_P2_Prog5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_Biegen_PMax_Prog5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_Biegen_P1_Prog5)).BeginInit();
            this.groupBox94.SuspendLayout();
            this.gb_AkkuV2_PressenStrom_Programm5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_PressenStrom_EingestellterDruck_Prog5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_PressenStrom_MaxTiefwerte_Prog5)).BeginInit();
            this.groupBox119.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_PressenStrom_ObereStromgrenze_Prog5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_PressenStrom_UntereStromgrenze_Prog5)).BeginInit();
            this.gb_AkkuV2_Stanzen_Programm5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown153)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown154)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown155)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown156)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown157)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown158)).BeginInit();
            this.AkkuV2_Tab_Prog6.SuspendLayout();
            this.groupBox115.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_VisibleSignal_Schalter6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_ZeroDisplay_Schalter6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_BenutzerDruck_Schalter6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_AudibleSignal_Schalter6)).BeginInit();
            this.gb_AkkuV2_Pressen_Programm6.SuspendLayout();
            this.groupBox160.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog6)).BeginInit();
            this.groupBox133.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_Pressen_StatistikErfassen_Prog6)).BeginInit();
            this.groupBox116.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown85)).BeginInit();
            this.groupBox117.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown87)).BeginInit();
            this.groupBox141.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown109)).BeginInit();
            this.gb_AkkuV2_Schneiden_Programm6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown130)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown131)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown132)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown133)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown134)).BeginInit();
            this.groupBox95.SuspendLayout();
            this.gb_AkkuV2_Stanzen_Programm6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown159)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown160)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown161)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown162)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown163)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown164)).BeginInit();
            this.gb_AkkuV2_Biegen_Programm6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_Biegen_MittelwerteDruck_Prog6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_Biegen_AnzahlMittelwerte_Prog6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_Biegen_P2_Prog6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_Biegen_PMax_Prog6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_Biegen_P1_Prog6)).BeginInit();
            this.gb_AkkuV2_PressenStrom_Programm6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_PressenStrom_EingestellterDruck_Prog6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_PressenStrom_MaxTiefwerte_Prog6)).BeginInit();
            this.groupBox120.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_PressenStrom_ObereStromgrenze_Prog6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_PressenStrom_UntereStromgrenze_Prog6)).BeginInit();
            this.tabPage35.SuspendLayout();
            this.groupBox83.SuspendLayout();
            this.groupBox84.SuspendLayout();
            this.groupBox85.SuspendLayout();
            this.groupBox86.SuspendLayout();
            this.tabPage37.SuspendLayout();
            this.groupBox87.SuspendLayout();
            this.groupBox88.SuspendLayout();
            this.groupBox89.SuspendLayout();
            this.groupBox90.SuspendLayout();
            this.tabPage36.SuspendLayout();
            this.tabPage29.SuspendLayout();
            this.groupBox_AkkuV2_RTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_RTC_DayCounterStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_RTC_Bonus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AkkuV2_RTC_MaxDays)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPageEK108.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.groupBox123.SuspendLayout();
            this.groupBox121.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_TemperatureAkkuMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_TemperatureAkkuMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_TemperaturePCBMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_TemperaturePCBMin)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_ComparatorOvercurrent)).BeginInit();
            this.groupBox122.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_MaxDurationOpening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_MaxDurationCrimp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_CurrentMeanValueCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_Presample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_SampleDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mirco_FuseCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_Fuse)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_Bonus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_Pressmax)).BeginInit();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.groupBox124.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_MotorIntervalMaxPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_MotorBorderMaxPower)).BeginInit();
            this.groupBox99.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_R5NewStartpoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_R5StartHandlingOpenPliers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_R5Runbacktime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_R5Holdtime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_R5EmergencySwitchEnabled)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_R1NewStartpoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_R1StartHandlingOpenPliers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_R1Runbacktime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_R1WorkpieceDetectionCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_R1Factor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_R1Holdtime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_R1EmergencySwitchEnabled)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_P1WorkpieceDetectionCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_P1EmergencySwitchEnabled)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_AkkuSampleStoppCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_SpotLEDEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_AkkuSampleStopp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_SpotLED)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_AkkuStopp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Micro_AkkuEmpty)).BeginInit();
            this.tabPage13.SuspendLayout();
            this.groupBox134.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.groupBox127.SuspendLayout();
            this.groupBox125.SuspendLayout();
            this.groupBox126.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPageMini108.SuspendLayout();
            this.tabControl5.SuspendLayout();
            this.mini_standard_tab.SuspendLayout();
            this.groupBox148.SuspendLayout();
            this.groupBox146.SuspendLayout();
            this.groupBox144.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_StoppMotorAfterCrimp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_LowGap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_ZeroGap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_Border2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_Border1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_Presample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown173)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_FuseCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_Fuse)).BeginInit();
            this.groupBox143.SuspendLayout();
            this.groupBox142.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_Bonus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_Pressmax)).BeginInit();
            this.tabPage32.SuspendLayout();
            this.groupBox152.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_TemperatureAkkuMinWorkingHysterese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_TemperatureAkkuMinWorking)).BeginInit();
            this.groupBox147.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_TemperatureAkkuMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_TemperatureAkkuHysterese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_TemperaturePCBMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_TemperaturePCBHysterese)).BeginInit();
            this.groupBox145.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_AkkuSampleStopp_Samples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_SpotLEDEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_AkkuSampleStopp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_SpotLED)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_AkkuStopp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mini_AkkuEmpty)).BeginInit();
            this.tabPage34.SuspendLayout();
            this.groupBox150.SuspendLayout();
            this.tabPage31.SuspendLayout();
            this.groupBox151.SuspendLayout();
            this.groupBox149.SuspendLayout();
            this.tabPage33.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).BeginInit();
            this.groupBox43.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).BeginInit();
            this.groupBox52.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.groupBox54.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown21)).BeginInit();
            this.groupBox55.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown36)).BeginInit();
            this.tabPage18.SuspendLayout();
            this.groupBox56.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown37)).BeginInit();
            this.groupBox57.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown39)).BeginInit();
            this.groupBox58.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown41)).BeginInit();
            this.groupBox59.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown46)).BeginInit();
            this.tabPage19.SuspendLayout();
            this.groupBox60.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown51)).BeginInit();
            this.tabPage20.SuspendLayout();
            this.groupBox61.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown57)).BeginInit();
            this.tabPage21.SuspendLayout();
            this.groupBox62.SuspendLayout();
            this.groupBox63.SuspendLayout();
            this.groupBox64.SuspendLayout();
            this.groupBox65.SuspendLayout();
            this.tabPage22.SuspendLayout();
            this.tabPage23.SuspendLayout();
            this.groupBox66.SuspendLayout();
            this.groupBox67.SuspendLayout();
            this.groupBox68.SuspendLayout();
            this.groupBox69.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReportProjektModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.EK15);
            this.tabControl1.Controls.Add(this.EK22);
            this.tabControl1.Controls.Add(this.EK18V);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage26);
            this.tabControl1.Controls.Add(this.tabPageEK108);
            this.tabControl1.Controls.Add(this.tabPageMini108);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // EK15
            // 
            this.EK15.Controls.Add(this.label20);
            this.EK15.Controls.Add(this.EK15_Version);
            this.EK15.Controls.Add(this.label19);
            this.EK15.Controls.Add(this.EK15_ID);
            this.EK15.Controls.Add(this.groupBox3);
            this.EK15.Controls.Add(this.groupBox2);
            this.EK15.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.EK15, "EK15");
            this.EK15.Name = "EK15";
            this.EK15.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // EK15_Version
            // 
            this.EK15_Version.BackColor = System.Drawing.Color.White;
            this.EK15_Version.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK15_Version, "EK15_Version");
            this.EK15_Version.Name = "EK15_Version";
            this.EK15_Version.ReadOnly = true;
            this.EK15_Version.TabStop = false;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // EK15_ID
            // 
            resources.ApplyResources(this.EK15_ID, "EK15_ID");
            this.EK15_ID.Name = "EK15_ID";
            this.EK15_ID.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.EK15_PG);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.EK15_Date);
            this.groupBox3.Controls.Add(this.EK15_Time);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.EK15_BoardNr);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.EK15_XPRESS);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // EK15_PG
            // 
            this.EK15_PG.BackColor = System.Drawing.Color.White;
            this.EK15_PG.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK15_PG, "EK15_PG");
            this.EK15_PG.Name = "EK15_PG";
            this.EK15_PG.ReadOnly = true;
            this.EK15_PG.TabStop = false;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // EK15_Date
            // 
            this.EK15_Date.BackColor = System.Drawing.Color.White;
            this.EK15_Date.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK15_Date, "EK15_Date");
            this.EK15_Date.Name = "EK15_Date";
            this.EK15_Date.ReadOnly = true;
            this.EK15_Date.TabStop = false;
            // 
            // EK15_Time
            // 
            this.EK15_Time.BackColor = System.Drawing.Color.White;
            this.EK15_Time.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK15_Time, "EK15_Time");
            this.EK15_Time.Name = "EK15_Time";
            this.EK15_Time.ReadOnly = true;
            this.EK15_Time.TabStop = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // EK15_BoardNr
            // 
            this.EK15_BoardNr.BackColor = System.Drawing.Color.White;
            this.EK15_BoardNr.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK15_BoardNr, "EK15_BoardNr");
            this.EK15_BoardNr.Name = "EK15_BoardNr";
            this.EK15_BoardNr.ReadOnly = true;
            this.EK15_BoardNr.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // EK15_XPRESS
            // 
            this.EK15_XPRESS.BackColor = System.Drawing.Color.White;
            this.EK15_XPRESS.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK15_XPRESS, "EK15_XPRESS");
            this.EK15_XPRESS.Name = "EK15_XPRESS";
            this.EK15_XPRESS.ReadOnly = true;
            this.EK15_XPRESS.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.EK15_Akkumin2);
            this.groupBox2.Controls.Add(this.EK15_Akkumin1);
            this.groupBox2.Controls.Add(this.EK15_Akkunenn);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // EK15_Akkumin2
            // 
            this.EK15_Akkumin2.DecimalPlaces = 1;
            this.EK15_Akkumin2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.EK15_Akkumin2, "EK15_Akkumin2");
            this.EK15_Akkumin2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.EK15_Akkumin2.Name = "EK15_Akkumin2";
            // 
            // EK15_Akkumin1
            // 
            this.EK15_Akkumin1.DecimalPlaces = 1;
            this.EK15_Akkumin1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.EK15_Akkumin1, "EK15_Akkumin1");
            this.EK15_Akkumin1.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.EK15_Akkumin1.Name = "EK15_Akkumin1";
            // 
            // EK15_Akkunenn
            // 
            this.EK15_Akkunenn.DecimalPlaces = 1;
            this.EK15_Akkunenn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.EK15_Akkunenn, "EK15_Akkunenn");
            this.EK15_Akkunenn.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.EK15_Akkunenn.Name = "EK15_Akkunenn";
            this.EK15_Akkunenn.ValueChanged += new System.EventHandler(this.EK15_Akkunenn_ValueChanged_1);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label59);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Controls.Add(this.label57);
            this.groupBox1.Controls.Add(this.label56);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.EK15_Pressmax);
            this.groupBox1.Controls.Add(this.EK15_Time4);
            this.groupBox1.Controls.Add(this.EK15_Time3);
            this.groupBox1.Controls.Add(this.EK15_Time2);
            this.groupBox1.Controls.Add(this.EK15_Time1);
            this.groupBox1.Controls.Add(this.ResetTotal);
            this.groupBox1.Controls.Add(this.ResetDelta);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.EK15_PressTotal);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.EK15_PressDelta);
            this.groupBox1.Controls.Add(this.EK15_PressTotal5);
            this.groupBox1.Controls.Add(this.EK15_PressTotal4);
            this.groupBox1.Controls.Add(this.EK15_PressTotal3);
            this.groupBox1.Controls.Add(this.EK15_PressTotal2);
            this.groupBox1.Controls.Add(this.EK15_PressTotal1);
            this.groupBox1.Controls.Add(this.EK15_PressDelta5);
            this.groupBox1.Controls.Add(this.EK15_PressDelta4);
            this.groupBox1.Controls.Add(this.EK15_PressDelta3);
            this.groupBox1.Controls.Add(this.EK15_PressDelta2);
            this.groupBox1.Controls.Add(this.EK15_PressDelta1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // EK15_Pressmax
            // 
            this.EK15_Pressmax.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.EK15_Pressmax, "EK15_Pressmax");
            this.EK15_Pressmax.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.EK15_Pressmax.Name = "EK15_Pressmax";
            // 
            // EK15_Time4
            // 
            this.EK15_Time4.DecimalPlaces = 1;
            this.EK15_Time4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.EK15_Time4, "EK15_Time4");
            this.EK15_Time4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.EK15_Time4.Name = "EK15_Time4";
            // 
            // EK15_Time3
            // 
            this.EK15_Time3.DecimalPlaces = 1;
            this.EK15_Time3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.EK15_Time3, "EK15_Time3");
            this.EK15_Time3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.EK15_Time3.Name = "EK15_Time3";
            // 
            // EK15_Time2
            // 
            this.EK15_Time2.DecimalPlaces = 1;
            this.EK15_Time2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.EK15_Time2, "EK15_Time2");
            this.EK15_Time2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.EK15_Time2.Name = "EK15_Time2";
            // 
            // EK15_Time1
            // 
            this.EK15_Time1.DecimalPlaces = 1;
            this.EK15_Time1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.EK15_Time1, "EK15_Time1");
            this.EK15_Time1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.EK15_Time1.Name = "EK15_Time1";
            // 
            // ResetTotal
            // 
            resources.ApplyResources(this.ResetTotal, "ResetTotal");
            this.ResetTotal.Name = "ResetTotal";
            this.ResetTotal.UseVisualStyleBackColor = true;
            // 
            // ResetDelta
            // 
            resources.ApplyResources(this.ResetDelta, "ResetDelta");
            this.ResetDelta.Name = "ResetDelta";
            this.ResetDelta.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // EK15_PressTotal
            // 
            this.EK15_PressTotal.BackColor = System.Drawing.Color.White;
            this.EK15_PressTotal.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK15_PressTotal, "EK15_PressTotal");
            this.EK15_PressTotal.Name = "EK15_PressTotal";
            this.EK15_PressTotal.ReadOnly = true;
            this.EK15_PressTotal.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // EK15_PressDelta
            // 
            this.EK15_PressDelta.BackColor = System.Drawing.Color.White;
            this.EK15_PressDelta.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK15_PressDelta, "EK15_PressDelta");
            this.EK15_PressDelta.Name = "EK15_PressDelta";
            this.EK15_PressDelta.ReadOnly = true;
            this.EK15_PressDelta.TabStop = false;
            // 
            // EK15_PressTotal5
            // 
            this.EK15_PressTotal5.BackColor = System.Drawing.Color.White;
            this.EK15_PressTotal5.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK15_PressTotal5, "EK15_PressTotal5");
            this.EK15_PressTotal5.Name = "EK15_PressTotal5";
            this.EK15_PressTotal5.ReadOnly = true;
            this.EK15_PressTotal5.TabStop = false;
            // 
            // EK15_PressTotal4
            // 
            this.EK15_PressTotal4.BackColor = System.Drawing.Color.White;
            this.EK15_PressTotal4.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK15_PressTotal4, "EK15_PressTotal4");
            this.EK15_PressTotal4.Name = "EK15_PressTotal4";
            this.EK15_PressTotal4.ReadOnly = true;
            this.EK15_PressTotal4.TabStop = false;
            // 
            // EK15_PressTotal3
            // 
            this.EK15_PressTotal3.BackColor = System.Drawing.Color.White;
            this.EK15_PressTotal3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK15_PressTotal3, "EK15_PressTotal3");
            this.EK15_PressTotal3.Name = "EK15_PressTotal3";
            this.EK15_PressTotal3.ReadOnly = true;
            this.EK15_PressTotal3.TabStop = false;
            // 
            // EK15_PressTotal2
            // 
            this.EK15_PressTotal2.BackColor = System.Drawing.Color.White;
            this.EK15_PressTotal2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK15_PressTotal2, "EK15_PressTotal2");
            this.EK15_PressTotal2.Name = "EK15_PressTotal2";
            this.EK15_PressTotal2.ReadOnly = true;
            this.EK15_PressTotal2.TabStop = false;
            // 
            // EK15_PressTotal1
            // 
            this.EK15_PressTotal1.BackColor = System.Drawing.Color.White;
            this.EK15_PressTotal1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK15_PressTotal1, "EK15_PressTotal1");
            this.EK15_PressTotal1.Name = "EK15_PressTotal1";
            this.EK15_PressTotal1.ReadOnly = true;
            this.EK15_PressTotal1.TabStop = false;
            // 
            // EK15_PressDelta5
            // 
            this.EK15_PressDelta5.BackColor = System.Drawing.Color.White;
            this.EK15_PressDelta5.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK15_PressDelta5, "EK15_PressDelta5");
            this.EK15_PressDelta5.Name = "EK15_PressDelta5";
            this.EK15_PressDelta5.ReadOnly = true;
            this.EK15_PressDelta5.TabStop = false;
            // 
            // EK15_PressDelta4
            // 
            this.EK15_PressDelta4.BackColor = System.Drawing.Color.White;
            this.EK15_PressDelta4.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK15_PressDelta4, "EK15_PressDelta4");
            this.EK15_PressDelta4.Name = "EK15_PressDelta4";
            this.EK15_PressDelta4.ReadOnly = true;
            this.EK15_PressDelta4.TabStop = false;
            // 
            // EK15_PressDelta3
            // 
            this.EK15_PressDelta3.BackColor = System.Drawing.Color.White;
            this.EK15_PressDelta3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK15_PressDelta3, "EK15_PressDelta3");
            this.EK15_PressDelta3.Name = "EK15_PressDelta3";
            this.EK15_PressDelta3.ReadOnly = true;
            this.EK15_PressDelta3.TabStop = false;
            // 
            // EK15_PressDelta2
            // 
            this.EK15_PressDelta2.BackColor = System.Drawing.Color.White;
            this.EK15_PressDelta2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK15_PressDelta2, "EK15_PressDelta2");
            this.EK15_PressDelta2.Name = "EK15_PressDelta2";
            this.EK15_PressDelta2.ReadOnly = true;
            this.EK15_PressDelta2.TabStop = false;
            // 
            // EK15_PressDelta1
            // 
            this.EK15_PressDelta1.BackColor = System.Drawing.Color.White;
            this.EK15_PressDelta1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK15_PressDelta1, "EK15_PressDelta1");
            this.EK15_PressDelta1.Name = "EK15_PressDelta1";
            this.EK15_PressDelta1.ReadOnly = true;
            this.EK15_PressDelta1.TabStop = false;
            // 
            // EK22
            // 
            this.EK22.Controls.Add(this.label161);
            this.EK22.Controls.Add(this.groupBox23);
            this.EK22.Controls.Add(this.groupBox24);
            this.EK22.Controls.Add(this.groupBox25);
            this.EK22.Controls.Add(this.label184);
            this.EK22.Controls.Add(this.EK22_Type);
            this.EK22.Controls.Add(this.groupBox26);
            this.EK22.Controls.Add(this.groupBox27);
            this.EK22.Controls.Add(this.label195);
            this.EK22.Controls.Add(this.EK22_Version);
            this.EK22.Controls.Add(this.EK22_ID);
            resources.ApplyResources(this.EK22, "EK22");
            this.EK22.Name = "EK22";
            this.EK22.UseVisualStyleBackColor = true;
            // 
            // label161
            // 
            resources.ApplyResources(this.label161, "label161");
            this.label161.Name = "label161";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.EK22_PressLimit);
            this.groupBox23.Controls.Add(this.EK22_IdleOffset);
            this.groupBox23.Controls.Add(this.label162);
            this.groupBox23.Controls.Add(this.EK22_IdleShut);
            this.groupBox23.Controls.Add(this.label163);
            this.groupBox23.Controls.Add(this.EK22_LowGap);
            this.groupBox23.Controls.Add(this.label164);
            this.groupBox23.Controls.Add(this.EK22_ZeroGap);
            this.groupBox23.Controls.Add(this.label165);
            this.groupBox23.Controls.Add(this.EK22_Border2);
            this.groupBox23.Controls.Add(this.label166);
            this.groupBox23.Controls.Add(this.label167);
            this.groupBox23.Controls.Add(this.EK22_Border1);
            this.groupBox23.Controls.Add(this.label168);
            this.groupBox23.Controls.Add(this.label169);
            this.groupBox23.Controls.Add(this.EK22_Presample);
            this.groupBox23.Controls.Add(this.label170);
            this.groupBox23.Controls.Add(this.EK22_SampleDelay);
            this.groupBox23.Controls.Add(this.label171);
            this.groupBox23.Controls.Add(this.label172);
            this.groupBox23.Controls.Add(this.EK22_FuseCount);
            this.groupBox23.Controls.Add(this.EK22_Fuse);
            resources.ApplyResources(this.groupBox23, "groupBox23");
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.TabStop = false;
            // 
            // EK22_PressLimit
            // 
            resources.ApplyResources(this.EK22_PressLimit, "EK22_PressLimit");
            this.EK22_PressLimit.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.EK22_PressLimit.Name = "EK22_PressLimit";
            this.EK22_PressLimit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // EK22_IdleOffset
            // 
            resources.ApplyResources(this.EK22_IdleOffset, "EK22_IdleOffset");
            this.EK22_IdleOffset.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.EK22_IdleOffset.Name = "EK22_IdleOffset";
            // 
            // label162
            // 
            resources.ApplyResources(this.label162, "label162");
            this.label162.Name = "label162";
            // 
            // EK22_IdleShut
            // 
            resources.ApplyResources(this.EK22_IdleShut, "EK22_IdleShut");
            this.EK22_IdleShut.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.EK22_IdleShut.Name = "EK22_IdleShut";
            // 
            // label163
            // 
            resources.ApplyResources(this.label163, "label163");
            this.label163.Name = "label163";
            // 
            // EK22_LowGap
            // 
            resources.ApplyResources(this.EK22_LowGap, "EK22_LowGap");
            this.EK22_LowGap.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.EK22_LowGap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.EK22_LowGap.Name = "EK22_LowGap";
            this.EK22_LowGap.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label164
            // 
            resources.ApplyResources(this.label164, "label164");
            this.label164.Name = "label164";
            // 
            // EK22_ZeroGap
            // 
            resources.ApplyResources(this.EK22_ZeroGap, "EK22_ZeroGap");
            this.EK22_ZeroGap.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.EK22_ZeroGap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.EK22_ZeroGap.Name = "EK22_ZeroGap";
            this.EK22_ZeroGap.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label165
            // 
            resources.ApplyResources(this.label165, "label165");
            this.label165.Name = "label165";
            // 
            // EK22_Border2
            // 
            this.EK22_Border2.DecimalPlaces = 1;
            resources.ApplyResources(this.EK22_Border2, "EK22_Border2");
            this.EK22_Border2.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.EK22_Border2.Name = "EK22_Border2";
            // 
            // label166
            // 
            resources.ApplyResources(this.label166, "label166");
            this.label166.Name = "label166";
            // 
            // label167
            // 
            resources.ApplyResources(this.label167, "label167");
            this.label167.Name = "label167";
            // 
            // EK22_Border1
            // 
            this.EK22_Border1.DecimalPlaces = 1;
            resources.ApplyResources(this.EK22_Border1, "EK22_Border1");
            this.EK22_Border1.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.EK22_Border1.Name = "EK22_Border1";
            // 
            // label168
            // 
            resources.ApplyResources(this.label168, "label168");
            this.label168.Name = "label168";
            // 
            // label169
            // 
            resources.ApplyResources(this.label169, "label169");
            this.label169.Name = "label169";
            // 
            // EK22_Presample
            // 
            resources.ApplyResources(this.EK22_Presample, "EK22_Presample");
            this.EK22_Presample.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EK22_Presample.Name = "EK22_Presample";
            this.EK22_Presample.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label170
            // 
            resources.ApplyResources(this.label170, "label170");
            this.label170.Name = "label170";
            // 
            // EK22_SampleDelay
            // 
            this.EK22_SampleDelay.DecimalPlaces = 1;
            this.EK22_SampleDelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.EK22_SampleDelay, "EK22_SampleDelay");
            this.EK22_SampleDelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.EK22_SampleDelay.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.EK22_SampleDelay.Name = "EK22_SampleDelay";
            this.EK22_SampleDelay.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label171
            // 
            resources.ApplyResources(this.label171, "label171");
            this.label171.Name = "label171";
            // 
            // label172
            // 
            resources.ApplyResources(this.label172, "label172");
            this.label172.Name = "label172";
            // 
            // EK22_FuseCount
            // 
            resources.ApplyResources(this.EK22_FuseCount, "EK22_FuseCount");
            this.EK22_FuseCount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.EK22_FuseCount.Name = "EK22_FuseCount";
            // 
            // EK22_Fuse
            // 
            this.EK22_Fuse.DecimalPlaces = 1;
            resources.ApplyResources(this.EK22_Fuse, "EK22_Fuse");
            this.EK22_Fuse.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.EK22_Fuse.Name = "EK22_Fuse";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.EK22_Temp2);
            this.groupBox24.Controls.Add(this.label173);
            this.groupBox24.Controls.Add(this.EK22_CalibMin);
            this.groupBox24.Controls.Add(this.EK22_CalibMax);
            this.groupBox24.Controls.Add(this.label174);
            this.groupBox24.Controls.Add(this.EK22_Temp1);
            this.groupBox24.Controls.Add(this.label175);
            this.groupBox24.Controls.Add(this.label176);
            resources.ApplyResources(this.groupBox24, "groupBox24");
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.TabStop = false;
            // 
            // EK22_Temp2
            // 
            this.EK22_Temp2.BackColor = System.Drawing.Color.White;
            this.EK22_Temp2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK22_Temp2, "EK22_Temp2");
            this.EK22_Temp2.Name = "EK22_Temp2";
            this.EK22_Temp2.ReadOnly = true;
            this.EK22_Temp2.TabStop = false;
            // 
            // label173
            // 
            resources.ApplyResources(this.label173, "label173");
            this.label173.Name = "label173";
            // 
            // EK22_CalibMin
            // 
            this.EK22_CalibMin.BackColor = System.Drawing.Color.White;
            this.EK22_CalibMin.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK22_CalibMin, "EK22_CalibMin");
            this.EK22_CalibMin.Name = "EK22_CalibMin";
            this.EK22_CalibMin.ReadOnly = true;
            // 
            // EK22_CalibMax
            // 
            this.EK22_CalibMax.BackColor = System.Drawing.Color.White;
            this.EK22_CalibMax.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK22_CalibMax, "EK22_CalibMax");
            this.EK22_CalibMax.Name = "EK22_CalibMax";
            this.EK22_CalibMax.ReadOnly = true;
            // 
            // label174
            // 
            resources.ApplyResources(this.label174, "label174");
            this.label174.Name = "label174";
            // 
            // EK22_Temp1
            // 
            this.EK22_Temp1.BackColor = System.Drawing.Color.White;
            this.EK22_Temp1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK22_Temp1, "EK22_Temp1");
            this.EK22_Temp1.Name = "EK22_Temp1";
            this.EK22_Temp1.ReadOnly = true;
            this.EK22_Temp1.TabStop = false;
            // 
            // label175
            // 
            resources.ApplyResources(this.label175, "label175");
            this.label175.Name = "label175";
            // 
            // label176
            // 
            resources.ApplyResources(this.label176, "label176");
            this.label176.Name = "label176";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.button6);
            this.groupBox25.Controls.Add(this.button7);
            this.groupBox25.Controls.Add(this.label177);
            this.groupBox25.Controls.Add(this.EK22_Bonus);
            this.groupBox25.Controls.Add(this.EK22_Pressmax);
            this.groupBox25.Controls.Add(this.label178);
            this.groupBox25.Controls.Add(this.label179);
            this.groupBox25.Controls.Add(this.label180);
            this.groupBox25.Controls.Add(this.label181);
            this.groupBox25.Controls.Add(this.label182);
            this.groupBox25.Controls.Add(this.EK22_EnergieTotal);
            this.groupBox25.Controls.Add(this.EK22_SamplesTotal);
            this.groupBox25.Controls.Add(this.EK22_EnergieDelta);
            this.groupBox25.Controls.Add(this.EK22_SamplesDelta);
            this.groupBox25.Controls.Add(this.EK22_PressTotal);
            this.groupBox25.Controls.Add(this.label183);
            this.groupBox25.Controls.Add(this.EK22_PressDelta);
            resources.ApplyResources(this.groupBox25, "groupBox25");
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.TabStop = false;
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            resources.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // label177
            // 
            resources.ApplyResources(this.label177, "label177");
            this.label177.Name = "label177";
            // 
            // EK22_Bonus
            // 
            resources.ApplyResources(this.EK22_Bonus, "EK22_Bonus");
            this.EK22_Bonus.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.EK22_Bonus.Name = "EK22_Bonus";
            // 
            // EK22_Pressmax
            // 
            this.EK22_Pressmax.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.EK22_Pressmax, "EK22_Pressmax");
            this.EK22_Pressmax.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.EK22_Pressmax.Name = "EK22_Pressmax";
            // 
            // label178
            // 
            resources.ApplyResources(this.label178, "label178");
            this.label178.Name = "label178";
            // 
            // label179
            // 
            resources.ApplyResources(this.label179, "label179");
            this.label179.Name = "label179";
            // 
            // label180
            // 
            resources.ApplyResources(this.label180, "label180");
            this.label180.Name = "label180";
            // 
            // label181
            // 
            resources.ApplyResources(this.label181, "label181");
            this.label181.Name = "label181";
            // 
            // label182
            // 
            resources.ApplyResources(this.label182, "label182");
            this.label182.Name = "label182";
            // 
            // EK22_EnergieTotal
            // 
            this.EK22_EnergieTotal.BackColor = System.Drawing.Color.White;
            this.EK22_EnergieTotal.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK22_EnergieTotal, "EK22_EnergieTotal");
            this.EK22_EnergieTotal.Name = "EK22_EnergieTotal";
            this.EK22_EnergieTotal.ReadOnly = true;
            this.EK22_EnergieTotal.TabStop = false;
            // 
            // EK22_SamplesTotal
            // 
            this.EK22_SamplesTotal.BackColor = System.Drawing.Color.White;
            this.EK22_SamplesTotal.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK22_SamplesTotal, "EK22_SamplesTotal");
            this.EK22_SamplesTotal.Name = "EK22_SamplesTotal";
            this.EK22_SamplesTotal.ReadOnly = true;
            this.EK22_SamplesTotal.TabStop = false;
            // 
            // EK22_EnergieDelta
            // 
            this.EK22_EnergieDelta.BackColor = System.Drawing.Color.White;
            this.EK22_EnergieDelta.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK22_EnergieDelta, "EK22_EnergieDelta");
            this.EK22_EnergieDelta.Name = "EK22_EnergieDelta";
            this.EK22_EnergieDelta.ReadOnly = true;
            this.EK22_EnergieDelta.TabStop = false;
            // 
            // EK22_SamplesDelta
            // 
            this.EK22_SamplesDelta.BackColor = System.Drawing.Color.White;
            this.EK22_SamplesDelta.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK22_SamplesDelta, "EK22_SamplesDelta");
            this.EK22_SamplesDelta.Name = "EK22_SamplesDelta";
            this.EK22_SamplesDelta.ReadOnly = true;
            this.EK22_SamplesDelta.TabStop = false;
            // 
            // EK22_PressTotal
            // 
            this.EK22_PressTotal.BackColor = System.Drawing.Color.White;
            this.EK22_PressTotal.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK22_PressTotal, "EK22_PressTotal");
            this.EK22_PressTotal.Name = "EK22_PressTotal";
            this.EK22_PressTotal.ReadOnly = true;
            this.EK22_PressTotal.TabStop = false;
            // 
            // label183
            // 
            resources.ApplyResources(this.label183, "label183");
            this.label183.Name = "label183";
            // 
            // EK22_PressDelta
            // 
            this.EK22_PressDelta.BackColor = System.Drawing.Color.White;
            this.EK22_PressDelta.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK22_PressDelta, "EK22_PressDelta");
            this.EK22_PressDelta.Name = "EK22_PressDelta";
            this.EK22_PressDelta.ReadOnly = true;
            this.EK22_PressDelta.TabStop = false;
            // 
            // label184
            // 
            resources.ApplyResources(this.label184, "label184");
            this.label184.Name = "label184";
            // 
            // EK22_Type
            // 
            this.EK22_Type.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.EK22_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.EK22_Type, "EK22_Type");
            this.EK22_Type.FormattingEnabled = true;
            this.EK22_Type.Items.AddRange(new object[] {
            resources.GetString("EK22_Type.Items"),
            resources.GetString("EK22_Type.Items1")});
            this.EK22_Type.Name = "EK22_Type";
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.label185);
            this.groupBox26.Controls.Add(this.label186);
            this.groupBox26.Controls.Add(this.label187);
            this.groupBox26.Controls.Add(this.label188);
            this.groupBox26.Controls.Add(this.label189);
            this.groupBox26.Controls.Add(this.EK22_AkkuIMin);
            this.groupBox26.Controls.Add(this.EK22_AkkuIMax);
            this.groupBox26.Controls.Add(this.EK22_AkkuVMin);
            this.groupBox26.Controls.Add(this.EK22_AkkuIStatus);
            this.groupBox26.Controls.Add(this.EK22_AkkuVStatus);
            resources.ApplyResources(this.groupBox26, "groupBox26");
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.TabStop = false;
            // 
            // label185
            // 
            resources.ApplyResources(this.label185, "label185");
            this.label185.Name = "label185";
            // 
            // label186
            // 
            resources.ApplyResources(this.label186, "label186");
            this.label186.Name = "label186";
            // 
            // label187
            // 
            resources.ApplyResources(this.label187, "label187");
            this.label187.Name = "label187";
            // 
            // label188
            // 
            resources.ApplyResources(this.label188, "label188");
            this.label188.Name = "label188";
            // 
            // label189
            // 
            resources.ApplyResources(this.label189, "label189");
            this.label189.Name = "label189";
            // 
            // EK22_AkkuIMin
            // 
            this.EK22_AkkuIMin.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.EK22_AkkuIMin, "EK22_AkkuIMin");
            this.EK22_AkkuIMin.Name = "EK22_AkkuIMin";
            this.EK22_AkkuIMin.ReadOnly = true;
            // 
            // EK22_AkkuIMax
            // 
            this.EK22_AkkuIMax.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.EK22_AkkuIMax, "EK22_AkkuIMax");
            this.EK22_AkkuIMax.Name = "EK22_AkkuIMax";
            this.EK22_AkkuIMax.ReadOnly = true;
            // 
            // EK22_AkkuVMin
            // 
            this.EK22_AkkuVMin.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.EK22_AkkuVMin, "EK22_AkkuVMin");
            this.EK22_AkkuVMin.Name = "EK22_AkkuVMin";
            this.EK22_AkkuVMin.ReadOnly = true;
            // 
            // EK22_AkkuIStatus
            // 
            this.EK22_AkkuIStatus.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.EK22_AkkuIStatus, "EK22_AkkuIStatus");
            this.EK22_AkkuIStatus.Name = "EK22_AkkuIStatus";
            this.EK22_AkkuIStatus.ReadOnly = true;
            // 
            // EK22_AkkuVStatus
            // 
            this.EK22_AkkuVStatus.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.EK22_AkkuVStatus, "EK22_AkkuVStatus");
            this.EK22_AkkuVStatus.Name = "EK22_AkkuVStatus";
            this.EK22_AkkuVStatus.ReadOnly = true;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.label190);
            this.groupBox27.Controls.Add(this.EK22_PG);
            this.groupBox27.Controls.Add(this.label191);
            this.groupBox27.Controls.Add(this.label192);
            this.groupBox27.Controls.Add(this.EK22_Date);
            this.groupBox27.Controls.Add(this.EK22_Time);
            this.groupBox27.Controls.Add(this.label193);
            this.groupBox27.Controls.Add(this.EK22_BoardNr);
            this.groupBox27.Controls.Add(this.label194);
            this.groupBox27.Controls.Add(this.EK22_XPRESS);
            resources.ApplyResources(this.groupBox27, "groupBox27");
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.TabStop = false;
            // 
            // label190
            // 
            resources.ApplyResources(this.label190, "label190");
            this.label190.Name = "label190";
            // 
            // EK22_PG
            // 
            this.EK22_PG.BackColor = System.Drawing.Color.White;
            this.EK22_PG.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK22_PG, "EK22_PG");
            this.EK22_PG.Name = "EK22_PG";
            this.EK22_PG.ReadOnly = true;
            this.EK22_PG.TabStop = false;
            // 
            // label191
            // 
            resources.ApplyResources(this.label191, "label191");
            this.label191.Name = "label191";
            // 
            // label192
            // 
            resources.ApplyResources(this.label192, "label192");
            this.label192.Name = "label192";
            // 
            // EK22_Date
            // 
            this.EK22_Date.BackColor = System.Drawing.Color.White;
            this.EK22_Date.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK22_Date, "EK22_Date");
            this.EK22_Date.Name = "EK22_Date";
            this.EK22_Date.ReadOnly = true;
            this.EK22_Date.TabStop = false;
            // 
            // EK22_Time
            // 
            this.EK22_Time.BackColor = System.Drawing.Color.White;
            this.EK22_Time.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK22_Time, "EK22_Time");
            this.EK22_Time.Name = "EK22_Time";
            this.EK22_Time.ReadOnly = true;
            this.EK22_Time.TabStop = false;
            // 
            // label193
            // 
            resources.ApplyResources(this.label193, "label193");
            this.label193.Name = "label193";
            // 
            // EK22_BoardNr
            // 
            this.EK22_BoardNr.BackColor = System.Drawing.Color.White;
            this.EK22_BoardNr.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK22_BoardNr, "EK22_BoardNr");
            this.EK22_BoardNr.Name = "EK22_BoardNr";
            this.EK22_BoardNr.ReadOnly = true;
            this.EK22_BoardNr.TabStop = false;
            // 
            // label194
            // 
            resources.ApplyResources(this.label194, "label194");
            this.label194.Name = "label194";
            // 
            // EK22_XPRESS
            // 
            this.EK22_XPRESS.BackColor = System.Drawing.Color.White;
            this.EK22_XPRESS.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK22_XPRESS, "EK22_XPRESS");
            this.EK22_XPRESS.Name = "EK22_XPRESS";
            this.EK22_XPRESS.ReadOnly = true;
            this.EK22_XPRESS.TabStop = false;
            // 
            // label195
            // 
            resources.ApplyResources(this.label195, "label195");
            this.label195.Name = "label195";
            // 
            // EK22_Version
            // 
            this.EK22_Version.BackColor = System.Drawing.Color.White;
            this.EK22_Version.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.EK22_Version, "EK22_Version");
            this.EK22_Version.Name = "EK22_Version";
            this.EK22_Version.ReadOnly = true;
            this.EK22_Version.TabStop = false;
            // 
            // EK22_ID
            // 
            resources.ApplyResources(this.EK22_ID, "EK22_ID");
            this.EK22_ID.Name = "EK22_ID";
            this.EK22_ID.TabStop = false;
            // 
            // EK18V
            // 
            this.EK18V.Controls.Add(this.tabControl3);
            resources.ApplyResources(this.EK18V, "EK18V");
            this.EK18V.Name = "EK18V";
            this.EK18V.UseVisualStyleBackColor = true;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage4);
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Controls.Add(this.tabPage38);
            this.tabControl3.Controls.Add(this.tabPage1);
            this.tabControl3.Controls.Add(this.tabPage25);
            this.tabControl3.Controls.Add(this.tabPage24);
            this.tabControl3.Controls.Add(this.tabPage30);
            resources.ApplyResources(this.tabControl3, "tabControl3");
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox33);
            this.tabPage4.Controls.Add(this.label148);
            this.tabPage4.Controls.Add(this.Smart_AkkuVStatus);
            this.tabPage4.Controls.Add(this.label196);
            this.tabPage4.Controls.Add(this.groupBox18);
            this.tabPage4.Controls.Add(this.groupBox19);
            this.tabPage4.Controls.Add(this.groupBox20);
            this.tabPage4.Controls.Add(this.groupBox22);
            this.tabPage4.Controls.Add(this.label159);
            this.tabPage4.Controls.Add(this.Smart_ID);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.Smart_FWMin);
            this.groupBox33.Controls.Add(this.label211);
            this.groupBox33.Controls.Add(this.Smart_FWMaj);
            this.groupBox33.Controls.Add(this.label158);
            resources.ApplyResources(this.groupBox33, "groupBox33");
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.TabStop = false;
            // 
            // Smart_FWMin
            // 
            this.Smart_FWMin.BackColor = System.Drawing.Color.White;
            this.Smart_FWMin.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_FWMin, "Smart_FWMin");
            this.Smart_FWMin.Name = "Smart_FWMin";
            this.Smart_FWMin.ReadOnly = true;
            this.Smart_FWMin.TabStop = false;
            // 
            // label211
            // 
            resources.ApplyResources(this.label211, "label211");
            this.label211.Name = "label211";
            // 
            // Smart_FWMaj
            // 
            this.Smart_FWMaj.BackColor = System.Drawing.Color.White;
            this.Smart_FWMaj.ForeColor = System.Drawing.Color.Black;
        }
    }
}
