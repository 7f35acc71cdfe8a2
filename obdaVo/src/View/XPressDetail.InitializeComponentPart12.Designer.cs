using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Collections.Generic;
using System.Security.Cryptography;



using System.Runtime.Serialization.Formatters.Binary;

using obdaVo.Views.Interfaces;


using obdaVo.View.Interfaces;
using obdaVo.View.Interfaces.EKDevices;


namespace obdaVo.View
{
    public partial class XPressDetail : Form, IEKDeviceAkkupumpeView, IEKDeviceDetailView, IEKDeviceAkkupumpeV2View, IEKDeviceSmartView, IXPressWinDetail, IEKDeviceEK15View, IEKDeviceEK22View, IEKDeviceMicroView, IEKDeviceMini108View
    {
        /// <summary>
        /// Each Maximum and Minimum is set before its Value, because a NumericUpDown throws when
        /// Value falls outside its range. A Value of 600 against the default Maximum of 100 would
        /// fail.
        /// </summary>
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XPressDetail));

            // 
            // AkkuV2_Biegen_PMax_Prog6
            // 
            this.AkkuV2_Biegen_PMax_Prog6.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Biegen_PMax_Prog6, "AkkuV2_Biegen_PMax_Prog6");
            this.AkkuV2_Biegen_PMax_Prog6.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.AkkuV2_Biegen_PMax_Prog6.Name = "AkkuV2_Biegen_PMax_Prog6";
            this.AkkuV2_Biegen_PMax_Prog6.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // AkkuV2_Biegen_P1_Prog6
            // 
            this.AkkuV2_Biegen_P1_Prog6.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Biegen_P1_Prog6, "AkkuV2_Biegen_P1_Prog6");
            this.AkkuV2_Biegen_P1_Prog6.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.AkkuV2_Biegen_P1_Prog6.Name = "AkkuV2_Biegen_P1_Prog6";
            this.AkkuV2_Biegen_P1_Prog6.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label658
            // 
            resources.ApplyResources(this.label658, "label658");
            this.label658.Name = "label658";
            // 
            // label660
            // 
            resources.ApplyResources(this.label660, "label660");
            this.label660.Name = "label660";
            // 
            // gb_AkkuV2_PressenStrom_Programm6
            // 
            this.gb_AkkuV2_PressenStrom_Programm6.Controls.Add(this.label691);
            this.gb_AkkuV2_PressenStrom_Programm6.Controls.Add(this.label692);
            this.gb_AkkuV2_PressenStrom_Programm6.Controls.Add(this.label695);
            this.gb_AkkuV2_PressenStrom_Programm6.Controls.Add(this.label696);
            this.gb_AkkuV2_PressenStrom_Programm6.Controls.Add(this.AkkuV2_PressenStrom_EingestellterDruck_Prog6);
            this.gb_AkkuV2_PressenStrom_Programm6.Controls.Add(this.AkkuV2_PressenStrom_MaxTiefwerte_Prog6);
            this.gb_AkkuV2_PressenStrom_Programm6.Controls.Add(this.groupBox120);
            this.gb_AkkuV2_PressenStrom_Programm6.Controls.Add(this.AkkuV2_PressenStrom_ObereStromgrenze_Prog6);
            this.gb_AkkuV2_PressenStrom_Programm6.Controls.Add(this.AkkuV2_PressenStrom_UntereStromgrenze_Prog6);
            resources.ApplyResources(this.gb_AkkuV2_PressenStrom_Programm6, "gb_AkkuV2_PressenStrom_Programm6");
            this.gb_AkkuV2_PressenStrom_Programm6.Name = "gb_AkkuV2_PressenStrom_Programm6";
            this.gb_AkkuV2_PressenStrom_Programm6.TabStop = false;
            // 
            // label691
            // 
            resources.ApplyResources(this.label691, "label691");
            this.label691.Name = "label691";
            // 
            // label692
            // 
            resources.ApplyResources(this.label692, "label692");
            this.label692.Name = "label692";
            // 
            // label695
            // 
            resources.ApplyResources(this.label695, "label695");
            this.label695.Name = "label695";
            // 
            // label696
            // 
            resources.ApplyResources(this.label696, "label696");
            this.label696.Name = "label696";
            // 
            // AkkuV2_PressenStrom_EingestellterDruck_Prog6
            // 
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog6.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_EingestellterDruck_Prog6, "AkkuV2_PressenStrom_EingestellterDruck_Prog6");
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog6.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog6.Name = "AkkuV2_PressenStrom_EingestellterDruck_Prog6";
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog6.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // AkkuV2_PressenStrom_MaxTiefwerte_Prog6
            // 
            resources.ApplyResources(this.AkkuV2_PressenStrom_MaxTiefwerte_Prog6, "AkkuV2_PressenStrom_MaxTiefwerte_Prog6");
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog6.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog6.Name = "AkkuV2_PressenStrom_MaxTiefwerte_Prog6";
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog6.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // groupBox120
            // 
            this.groupBox120.Controls.Add(this.label693);
            this.groupBox120.Controls.Add(this.label694);
            this.groupBox120.Controls.Add(this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog6);
            this.groupBox120.Controls.Add(this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog6);
            resources.ApplyResources(this.groupBox120, "groupBox120");
            this.groupBox120.Name = "groupBox120";
            this.groupBox120.TabStop = false;
            // 
            // label693
            // 
            resources.ApplyResources(this.label693, "label693");
            this.label693.Name = "label693";
            // 
            // label694
            // 
            resources.ApplyResources(this.label694, "label694");
            this.label694.Name = "label694";
            // 
            // AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog6
            // 
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog6.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog6.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog6, "AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog6");
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog6.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog6.Name = "AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog6";
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog6.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog6
            // 
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog6.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog6, "AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog6");
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog6.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog6.Name = "AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog6";
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog6.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // AkkuV2_PressenStrom_ObereStromgrenze_Prog6
            // 
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog6.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_ObereStromgrenze_Prog6, "AkkuV2_PressenStrom_ObereStromgrenze_Prog6");
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog6.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog6.Name = "AkkuV2_PressenStrom_ObereStromgrenze_Prog6";
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog6.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // AkkuV2_PressenStrom_UntereStromgrenze_Prog6
            // 
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog6.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_UntereStromgrenze_Prog6, "AkkuV2_PressenStrom_UntereStromgrenze_Prog6");
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog6.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog6.Name = "AkkuV2_PressenStrom_UntereStromgrenze_Prog6";
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog6.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // tabPage35
            // 
            this.tabPage35.Controls.Add(this.button19);
            this.tabPage35.Controls.Add(this.button20);
            this.tabPage35.Controls.Add(this.groupBox83);
            this.tabPage35.Controls.Add(this.groupBox84);
            this.tabPage35.Controls.Add(this.groupBox85);
            this.tabPage35.Controls.Add(this.groupBox86);
            resources.ApplyResources(this.tabPage35, "tabPage35");
            this.tabPage35.Name = "tabPage35";
            this.tabPage35.UseVisualStyleBackColor = true;
            // 
            // button19
            // 
            resources.ApplyResources(this.button19, "button19");
            this.button19.Name = "button19";
            this.button19.UseVisualStyleBackColor = true;

            // 
            // button20
            // 
            resources.ApplyResources(this.button20, "button20");
            this.button20.Name = "button20";
            this.button20.UseVisualStyleBackColor = true;

            // 
            // groupBox83
            // 
            this.groupBox83.Controls.Add(this.label444);
            this.groupBox83.Controls.Add(this.AkkuV2_PressPowerAll4);
            this.groupBox83.Controls.Add(this.AkkuV2_PressPowerAllCounter4);
            this.groupBox83.Controls.Add(this.AkkuV2_PressPowerAll3);
            this.groupBox83.Controls.Add(this.AkkuV2_PressPowerAllCounter0);
            this.groupBox83.Controls.Add(this.AkkuV2_PressPowerAllCounter2);
            this.groupBox83.Controls.Add(this.AkkuV2_PressPowerAll2);
            this.groupBox83.Controls.Add(this.AkkuV2_PressPowerAllCounter1);
            this.groupBox83.Controls.Add(this.AkkuV2_PressPowerAll0);
            this.groupBox83.Controls.Add(this.AkkuV2_PressPowerAllCounter3);
            this.groupBox83.Controls.Add(this.AkkuV2_PressPowerAll1);
            this.groupBox83.Controls.Add(this.label445);
            resources.ApplyResources(this.groupBox83, "groupBox83");
            this.groupBox83.Name = "groupBox83";
            this.groupBox83.TabStop = false;
            // 
            // label444
            // 
            resources.ApplyResources(this.label444, "label444");
            this.label444.Name = "label444";
            // 
            // AkkuV2_PressPowerAll4
            // 
            this.AkkuV2_PressPowerAll4.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_PressPowerAll4, "AkkuV2_PressPowerAll4");
            this.AkkuV2_PressPowerAll4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AkkuV2_PressPowerAll4.Name = "AkkuV2_PressPowerAll4";
            this.AkkuV2_PressPowerAll4.ReadOnly = true;
            this.AkkuV2_PressPowerAll4.TabStop = false;
            // 
            // AkkuV2_PressPowerAllCounter4
            // 
            this.AkkuV2_PressPowerAllCounter4.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_PressPowerAllCounter4, "AkkuV2_PressPowerAllCounter4");
            this.AkkuV2_PressPowerAllCounter4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AkkuV2_PressPowerAllCounter4.Name = "AkkuV2_PressPowerAllCounter4";
            this.AkkuV2_PressPowerAllCounter4.ReadOnly = true;
            this.AkkuV2_PressPowerAllCounter4.TabStop = false;
            // 
            // AkkuV2_PressPowerAll3
            // 
            this.AkkuV2_PressPowerAll3.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressPowerAll3.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressPowerAll3, "AkkuV2_PressPowerAll3");
            this.AkkuV2_PressPowerAll3.Name = "AkkuV2_PressPowerAll3";
            this.AkkuV2_PressPowerAll3.ReadOnly = true;
            this.AkkuV2_PressPowerAll3.TabStop = false;
            // 
            // AkkuV2_PressPowerAllCounter0
            // 
            this.AkkuV2_PressPowerAllCounter0.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_PressPowerAllCounter0, "AkkuV2_PressPowerAllCounter0");
            this.AkkuV2_PressPowerAllCounter0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AkkuV2_PressPowerAllCounter0.Name = "AkkuV2_PressPowerAllCounter0";
            this.AkkuV2_PressPowerAllCounter0.ReadOnly = true;
            this.AkkuV2_PressPowerAllCounter0.TabStop = false;
            // 
            // AkkuV2_PressPowerAllCounter2
            // 
            this.AkkuV2_PressPowerAllCounter2.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressPowerAllCounter2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressPowerAllCounter2, "AkkuV2_PressPowerAllCounter2");
            this.AkkuV2_PressPowerAllCounter2.Name = "AkkuV2_PressPowerAllCounter2";
            this.AkkuV2_PressPowerAllCounter2.ReadOnly = true;
            this.AkkuV2_PressPowerAllCounter2.TabStop = false;
            // 
            // AkkuV2_PressPowerAll2
            // 
            this.AkkuV2_PressPowerAll2.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressPowerAll2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressPowerAll2, "AkkuV2_PressPowerAll2");
            this.AkkuV2_PressPowerAll2.Name = "AkkuV2_PressPowerAll2";
            this.AkkuV2_PressPowerAll2.ReadOnly = true;
            this.AkkuV2_PressPowerAll2.TabStop = false;
            // 
            // AkkuV2_PressPowerAllCounter1
            // 
            this.AkkuV2_PressPowerAllCounter1.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressPowerAllCounter1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressPowerAllCounter1, "AkkuV2_PressPowerAllCounter1");
            this.AkkuV2_PressPowerAllCounter1.Name = "AkkuV2_PressPowerAllCounter1";
            this.AkkuV2_PressPowerAllCounter1.ReadOnly = true;
            this.AkkuV2_PressPowerAllCounter1.TabStop = false;
            // 
            // AkkuV2_PressPowerAll0
            // 
            this.AkkuV2_PressPowerAll0.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_PressPowerAll0, "AkkuV2_PressPowerAll0");
            this.AkkuV2_PressPowerAll0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AkkuV2_PressPowerAll0.Name = "AkkuV2_PressPowerAll0";
            this.AkkuV2_PressPowerAll0.ReadOnly = true;
            this.AkkuV2_PressPowerAll0.TabStop = false;
            // 
            // AkkuV2_PressPowerAllCounter3
            // 
            this.AkkuV2_PressPowerAllCounter3.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressPowerAllCounter3.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressPowerAllCounter3, "AkkuV2_PressPowerAllCounter3");
            this.AkkuV2_PressPowerAllCounter3.Name = "AkkuV2_PressPowerAllCounter3";
            this.AkkuV2_PressPowerAllCounter3.ReadOnly = true;
            this.AkkuV2_PressPowerAllCounter3.TabStop = false;
            // 
            // AkkuV2_PressPowerAll1
            // 
            this.AkkuV2_PressPowerAll1.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressPowerAll1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressPowerAll1, "AkkuV2_PressPowerAll1");
            this.AkkuV2_PressPowerAll1.Name = "AkkuV2_PressPowerAll1";
            this.AkkuV2_PressPowerAll1.ReadOnly = true;
            this.AkkuV2_PressPowerAll1.TabStop = false;
            // 
            // label445
            // 
            resources.ApplyResources(this.label445, "label445");
            this.label445.Name = "label445";
            // 
            // groupBox84
            // 
            this.groupBox84.Controls.Add(this.label446);
            this.groupBox84.Controls.Add(this.AkkuV2_PNR_Manually_Counter_Total);
            this.groupBox84.Controls.Add(this.label447);
            this.groupBox84.Controls.Add(this.label448);
            this.groupBox84.Controls.Add(this.AkkuV2_PNR_Pressure_Manually0);
            this.groupBox84.Controls.Add(this.AkkuV2_PNR_Pressure_Manually4);
            this.groupBox84.Controls.Add(this.AkkuV2_PNR_Pressure_Manually2);
            this.groupBox84.Controls.Add(this.AkkuV2_PNR_Pressure_Manually1);
            this.groupBox84.Controls.Add(this.AkkuV2_PNR_Pressure_Manually3);
            this.groupBox84.Controls.Add(this.AkkuV2_PNR_Manually_Counter_Delta);
            this.groupBox84.Controls.Add(this.AkkuV2_PNR_Manually0);
            this.groupBox84.Controls.Add(this.AkkuV2_PNR_Manually4);
            this.groupBox84.Controls.Add(this.AkkuV2_PNR_Manually2);
            this.groupBox84.Controls.Add(this.label449);
            this.groupBox84.Controls.Add(this.AkkuV2_PNR_Manually1);
            this.groupBox84.Controls.Add(this.AkkuV2_PNR_Manually3);
            this.groupBox84.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.groupBox84, "groupBox84");
            this.groupBox84.Name = "groupBox84";
            this.groupBox84.TabStop = false;
            // 
            // label446
            // 
            resources.ApplyResources(this.label446, "label446");
            this.label446.Name = "label446";
            // 
            // AkkuV2_PNR_Manually_Counter_Total
            // 
            this.AkkuV2_PNR_Manually_Counter_Total.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PNR_Manually_Counter_Total.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PNR_Manually_Counter_Total, "AkkuV2_PNR_Manually_Counter_Total");
            this.AkkuV2_PNR_Manually_Counter_Total.Name = "AkkuV2_PNR_Manually_Counter_Total";
            this.AkkuV2_PNR_Manually_Counter_Total.ReadOnly = true;
            this.AkkuV2_PNR_Manually_Counter_Total.TabStop = false;
            // 
            // label447
            // 
            resources.ApplyResources(this.label447, "label447");
            this.label447.Name = "label447";
            // 
            // label448
            // 
            resources.ApplyResources(this.label448, "label448");
            this.label448.Name = "label448";
            // 
            // AkkuV2_PNR_Pressure_Manually0
            // 
            this.AkkuV2_PNR_Pressure_Manually0.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_PNR_Pressure_Manually0, "AkkuV2_PNR_Pressure_Manually0");
            this.AkkuV2_PNR_Pressure_Manually0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AkkuV2_PNR_Pressure_Manually0.Name = "AkkuV2_PNR_Pressure_Manually0";
            this.AkkuV2_PNR_Pressure_Manually0.ReadOnly = true;
            this.AkkuV2_PNR_Pressure_Manually0.TabStop = false;
            // 
            // AkkuV2_PNR_Pressure_Manually4
            // 
            this.AkkuV2_PNR_Pressure_Manually4.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_PNR_Pressure_Manually4, "AkkuV2_PNR_Pressure_Manually4");
            this.AkkuV2_PNR_Pressure_Manually4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AkkuV2_PNR_Pressure_Manually4.Name = "AkkuV2_PNR_Pressure_Manually4";
            this.AkkuV2_PNR_Pressure_Manually4.ReadOnly = true;
            this.AkkuV2_PNR_Pressure_Manually4.TabStop = false;
            // 
            // AkkuV2_PNR_Pressure_Manually2
            // 
            this.AkkuV2_PNR_Pressure_Manually2.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PNR_Pressure_Manually2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PNR_Pressure_Manually2, "AkkuV2_PNR_Pressure_Manually2");
            this.AkkuV2_PNR_Pressure_Manually2.Name = "AkkuV2_PNR_Pressure_Manually2";
            this.AkkuV2_PNR_Pressure_Manually2.ReadOnly = true;
            this.AkkuV2_PNR_Pressure_Manually2.TabStop = false;
            // 
            // AkkuV2_PNR_Pressure_Manually1
            // 
            this.AkkuV2_PNR_Pressure_Manually1.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PNR_Pressure_Manually1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PNR_Pressure_Manually1, "AkkuV2_PNR_Pressure_Manually1");
            this.AkkuV2_PNR_Pressure_Manually1.Name = "AkkuV2_PNR_Pressure_Manually1";
            this.AkkuV2_PNR_Pressure_Manually1.ReadOnly = true;
            this.AkkuV2_PNR_Pressure_Manually1.TabStop = false;
            // 
            // AkkuV2_PNR_Pressure_Manually3
            // 
            this.AkkuV2_PNR_Pressure_Manually3.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PNR_Pressure_Manually3.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PNR_Pressure_Manually3, "AkkuV2_PNR_Pressure_Manually3");
            this.AkkuV2_PNR_Pressure_Manually3.Name = "AkkuV2_PNR_Pressure_Manually3";
            this.AkkuV2_PNR_Pressure_Manually3.ReadOnly = true;
            this.AkkuV2_PNR_Pressure_Manually3.TabStop = false;
            // 
            // AkkuV2_PNR_Manually_Counter_Delta
            // 
            this.AkkuV2_PNR_Manually_Counter_Delta.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PNR_Manually_Counter_Delta.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PNR_Manually_Counter_Delta, "AkkuV2_PNR_Manually_Counter_Delta");
            this.AkkuV2_PNR_Manually_Counter_Delta.Name = "AkkuV2_PNR_Manually_Counter_Delta";
            this.AkkuV2_PNR_Manually_Counter_Delta.ReadOnly = true;
            this.AkkuV2_PNR_Manually_Counter_Delta.TabStop = false;
            // 
            // AkkuV2_PNR_Manually0
            // 
            this.AkkuV2_PNR_Manually0.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_PNR_Manually0, "AkkuV2_PNR_Manually0");
            this.AkkuV2_PNR_Manually0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AkkuV2_PNR_Manually0.Name = "AkkuV2_PNR_Manually0";
            this.AkkuV2_PNR_Manually0.ReadOnly = true;
            this.AkkuV2_PNR_Manually0.TabStop = false;
            // 
            // AkkuV2_PNR_Manually4
            // 
            this.AkkuV2_PNR_Manually4.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_PNR_Manually4, "AkkuV2_PNR_Manually4");
            this.AkkuV2_PNR_Manually4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AkkuV2_PNR_Manually4.Name = "AkkuV2_PNR_Manually4";
            this.AkkuV2_PNR_Manually4.ReadOnly = true;
            this.AkkuV2_PNR_Manually4.TabStop = false;
            // 
            // AkkuV2_PNR_Manually2
            // 
            this.AkkuV2_PNR_Manually2.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PNR_Manually2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PNR_Manually2, "AkkuV2_PNR_Manually2");
            this.AkkuV2_PNR_Manually2.Name = "AkkuV2_PNR_Manually2";
            this.AkkuV2_PNR_Manually2.ReadOnly = true;
            this.AkkuV2_PNR_Manually2.TabStop = false;
            // 
            // label449
            // 
            resources.ApplyResources(this.label449, "label449");
            this.label449.Name = "label449";
            // 
            // AkkuV2_PNR_Manually1
            // 
            this.AkkuV2_PNR_Manually1.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PNR_Manually1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PNR_Manually1, "AkkuV2_PNR_Manually1");
            this.AkkuV2_PNR_Manually1.Name = "AkkuV2_PNR_Manually1";
            this.AkkuV2_PNR_Manually1.ReadOnly = true;
            this.AkkuV2_PNR_Manually1.TabStop = false;
            // 
            // AkkuV2_PNR_Manually3
            // 
            this.AkkuV2_PNR_Manually3.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PNR_Manually3.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PNR_Manually3, "AkkuV2_PNR_Manually3");
            this.AkkuV2_PNR_Manually3.Name = "AkkuV2_PNR_Manually3";
            this.AkkuV2_PNR_Manually3.ReadOnly = true;
            this.AkkuV2_PNR_Manually3.TabStop = false;
            // 
            // groupBox85
            // 
            this.groupBox85.Controls.Add(this.label450);
            this.groupBox85.Controls.Add(this.AkkuV2_PressPowerMinTotal);
            this.groupBox85.Controls.Add(this.AkkuV2_PressPowerMeanTotal);
            this.groupBox85.Controls.Add(this.AkkuV2_PressPowerMaxTotal);
            this.groupBox85.Controls.Add(this.AkkuV2_PressPowerStdAbwTotal);
            this.groupBox85.Controls.Add(this.label451);
            this.groupBox85.Controls.Add(this.AkkuV2_PressPowerMin);
            this.groupBox85.Controls.Add(this.AkkuV2_PressPowerMean);
            this.groupBox85.Controls.Add(this.label452);
            this.groupBox85.Controls.Add(this.AkkuV2_PressPowerMax);
            this.groupBox85.Controls.Add(this.label453);
            this.groupBox85.Controls.Add(this.AkkuV2_PressPowerStdAbw);
            this.groupBox85.Controls.Add(this.label454);
            this.groupBox85.Controls.Add(this.label455);
            resources.ApplyResources(this.groupBox85, "groupBox85");
            this.groupBox85.Name = "groupBox85";
            this.groupBox85.TabStop = false;
            // 
            // label450
            // 
            resources.ApplyResources(this.label450, "label450");
            this.label450.Name = "label450";
            // 
            // AkkuV2_PressPowerMinTotal
            // 
            this.AkkuV2_PressPowerMinTotal.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressPowerMinTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressPowerMinTotal, "AkkuV2_PressPowerMinTotal");
            this.AkkuV2_PressPowerMinTotal.Name = "AkkuV2_PressPowerMinTotal";
            this.AkkuV2_PressPowerMinTotal.ReadOnly = true;
            this.AkkuV2_PressPowerMinTotal.TabStop = false;
            // 
            // AkkuV2_PressPowerMeanTotal
            // 
            this.AkkuV2_PressPowerMeanTotal.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressPowerMeanTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressPowerMeanTotal, "AkkuV2_PressPowerMeanTotal");
            this.AkkuV2_PressPowerMeanTotal.Name = "AkkuV2_PressPowerMeanTotal";
            this.AkkuV2_PressPowerMeanTotal.ReadOnly = true;
            this.AkkuV2_PressPowerMeanTotal.TabStop = false;
            // 
            // AkkuV2_PressPowerMaxTotal
            // 
            this.AkkuV2_PressPowerMaxTotal.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressPowerMaxTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressPowerMaxTotal, "AkkuV2_PressPowerMaxTotal");
            this.AkkuV2_PressPowerMaxTotal.Name = "AkkuV2_PressPowerMaxTotal";
            this.AkkuV2_PressPowerMaxTotal.ReadOnly = true;
            this.AkkuV2_PressPowerMaxTotal.TabStop = false;
            // 
            // AkkuV2_PressPowerStdAbwTotal
            // 
            this.AkkuV2_PressPowerStdAbwTotal.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressPowerStdAbwTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressPowerStdAbwTotal, "AkkuV2_PressPowerStdAbwTotal");
            this.AkkuV2_PressPowerStdAbwTotal.Name = "AkkuV2_PressPowerStdAbwTotal";
            this.AkkuV2_PressPowerStdAbwTotal.ReadOnly = true;
            this.AkkuV2_PressPowerStdAbwTotal.TabStop = false;
            // 
            // label451
            // 
            resources.ApplyResources(this.label451, "label451");
            this.label451.Name = "label451";
            // 
            // AkkuV2_PressPowerMin
            // 
            this.AkkuV2_PressPowerMin.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressPowerMin.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressPowerMin, "AkkuV2_PressPowerMin");
            this.AkkuV2_PressPowerMin.Name = "AkkuV2_PressPowerMin";
            this.AkkuV2_PressPowerMin.ReadOnly = true;
            this.AkkuV2_PressPowerMin.TabStop = false;
            // 
            // AkkuV2_PressPowerMean
            // 
            this.AkkuV2_PressPowerMean.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressPowerMean.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressPowerMean, "AkkuV2_PressPowerMean");
            this.AkkuV2_PressPowerMean.Name = "AkkuV2_PressPowerMean";
            this.AkkuV2_PressPowerMean.ReadOnly = true;
            this.AkkuV2_PressPowerMean.TabStop = false;
            // 
            // label452
            // 
            resources.ApplyResources(this.label452, "label452");
            this.label452.Name = "label452";
            // 
            // AkkuV2_PressPowerMax
            // 
            this.AkkuV2_PressPowerMax.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressPowerMax.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressPowerMax, "AkkuV2_PressPowerMax");
            this.AkkuV2_PressPowerMax.Name = "AkkuV2_PressPowerMax";
            this.AkkuV2_PressPowerMax.ReadOnly = true;
            this.AkkuV2_PressPowerMax.TabStop = false;
            // 
            // label453
            // 
            resources.ApplyResources(this.label453, "label453");
            this.label453.Name = "label453";
            // 
            // AkkuV2_PressPowerStdAbw
            // 
            this.AkkuV2_PressPowerStdAbw.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressPowerStdAbw.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressPowerStdAbw, "AkkuV2_PressPowerStdAbw");
            this.AkkuV2_PressPowerStdAbw.Name = "AkkuV2_PressPowerStdAbw";
            this.AkkuV2_PressPowerStdAbw.ReadOnly = true;
            this.AkkuV2_PressPowerStdAbw.TabStop = false;
            // 
            // label454
            // 
            resources.ApplyResources(this.label454, "label454");
            this.label454.Name = "label454";
            // 
            // label455
            // 
            resources.ApplyResources(this.label455, "label455");
            this.label455.Name = "label455";
            // 
            // groupBox86
            // 
            this.groupBox86.Controls.Add(this.label456);
            this.groupBox86.Controls.Add(this.AkkuV2_PNR_Counter_Total);
            this.groupBox86.Controls.Add(this.label457);
            this.groupBox86.Controls.Add(this.AkkuV2_PNR_Pressure4);
            this.groupBox86.Controls.Add(this.AkkuV2_PNR_Pressure0);
            this.groupBox86.Controls.Add(this.AkkuV2_PNR_Pressure2);
            this.groupBox86.Controls.Add(this.AkkuV2_PNR_Pressure1);
            this.groupBox86.Controls.Add(this.AkkuV2_PNR_Pressure3);
            this.groupBox86.Controls.Add(this.label458);
            this.groupBox86.Controls.Add(this.AkkuV2_PNR4);
            this.groupBox86.Controls.Add(this.AkkuV2_PNR0);
            this.groupBox86.Controls.Add(this.AkkuV2_PNR2);
            this.groupBox86.Controls.Add(this.AkkuV2_PNR1);
            this.groupBox86.Controls.Add(this.AkkuV2_PNR3);
            this.groupBox86.Controls.Add(this.label459);
            this.groupBox86.Controls.Add(this.AkkuV2_PNR_Counter_Delta);
            resources.ApplyResources(this.groupBox86, "groupBox86");
            this.groupBox86.Name = "groupBox86";
            this.groupBox86.TabStop = false;
            // 
            // label456
            // 
            resources.ApplyResources(this.label456, "label456");
            this.label456.Name = "label456";
            // 
            // AkkuV2_PNR_Counter_Total
            // 
            this.AkkuV2_PNR_Counter_Total.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PNR_Counter_Total.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PNR_Counter_Total, "AkkuV2_PNR_Counter_Total");
            this.AkkuV2_PNR_Counter_Total.Name = "AkkuV2_PNR_Counter_Total";
            this.AkkuV2_PNR_Counter_Total.ReadOnly = true;
            this.AkkuV2_PNR_Counter_Total.TabStop = false;
            // 
            // label457
            // 
            resources.ApplyResources(this.label457, "label457");
            this.label457.Name = "label457";
            // 
            // AkkuV2_PNR_Pressure4
            // 
            this.AkkuV2_PNR_Pressure4.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_PNR_Pressure4, "AkkuV2_PNR_Pressure4");
            this.AkkuV2_PNR_Pressure4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AkkuV2_PNR_Pressure4.Name = "AkkuV2_PNR_Pressure4";
            this.AkkuV2_PNR_Pressure4.ReadOnly = true;
            this.AkkuV2_PNR_Pressure4.TabStop = false;
            // 
            // AkkuV2_PNR_Pressure0
            // 
            this.AkkuV2_PNR_Pressure0.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_PNR_Pressure0, "AkkuV2_PNR_Pressure0");
            this.AkkuV2_PNR_Pressure0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AkkuV2_PNR_Pressure0.Name = "AkkuV2_PNR_Pressure0";
            this.AkkuV2_PNR_Pressure0.ReadOnly = true;
            this.AkkuV2_PNR_Pressure0.TabStop = false;
            // 
            // AkkuV2_PNR_Pressure2
            // 
            this.AkkuV2_PNR_Pressure2.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PNR_Pressure2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PNR_Pressure2, "AkkuV2_PNR_Pressure2");
            this.AkkuV2_PNR_Pressure2.Name = "AkkuV2_PNR_Pressure2";
            this.AkkuV2_PNR_Pressure2.ReadOnly = true;
            this.AkkuV2_PNR_Pressure2.TabStop = false;
            // 
            // AkkuV2_PNR_Pressure1
            // 
            this.AkkuV2_PNR_Pressure1.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PNR_Pressure1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PNR_Pressure1, "AkkuV2_PNR_Pressure1");
            this.AkkuV2_PNR_Pressure1.Name = "AkkuV2_PNR_Pressure1";
            this.AkkuV2_PNR_Pressure1.ReadOnly = true;
            this.AkkuV2_PNR_Pressure1.TabStop = false;
            // 
            // AkkuV2_PNR_Pressure3
            // 
            this.AkkuV2_PNR_Pressure3.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PNR_Pressure3.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PNR_Pressure3, "AkkuV2_PNR_Pressure3");
            this.AkkuV2_PNR_Pressure3.Name = "AkkuV2_PNR_Pressure3";
            this.AkkuV2_PNR_Pressure3.ReadOnly = true;
            this.AkkuV2_PNR_Pressure3.TabStop = false;
            // 
            // label458
            // 
            resources.ApplyResources(this.label458, "label458");
            this.label458.Name = "label458";
            // 
            // AkkuV2_PNR4
            // 
            this.AkkuV2_PNR4.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_PNR4, "AkkuV2_PNR4");
            this.AkkuV2_PNR4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AkkuV2_PNR4.Name = "AkkuV2_PNR4";
            this.AkkuV2_PNR4.ReadOnly = true;
            this.AkkuV2_PNR4.TabStop = false;
            // 
            // AkkuV2_PNR0
            // 
            this.AkkuV2_PNR0.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_PNR0, "AkkuV2_PNR0");
            this.AkkuV2_PNR0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AkkuV2_PNR0.Name = "AkkuV2_PNR0";
            this.AkkuV2_PNR0.ReadOnly = true;
            this.AkkuV2_PNR0.TabStop = false;
            // 
            // AkkuV2_PNR2
            // 
            this.AkkuV2_PNR2.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PNR2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PNR2, "AkkuV2_PNR2");
            this.AkkuV2_PNR2.Name = "AkkuV2_PNR2";
            this.AkkuV2_PNR2.ReadOnly = true;
            this.AkkuV2_PNR2.TabStop = false;
            // 
            // AkkuV2_PNR1
            // 
            this.AkkuV2_PNR1.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PNR1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PNR1, "AkkuV2_PNR1");
            this.AkkuV2_PNR1.Name = "AkkuV2_PNR1";
            this.AkkuV2_PNR1.ReadOnly = true;
            this.AkkuV2_PNR1.TabStop = false;
            // 
            // AkkuV2_PNR3
            // 
            this.AkkuV2_PNR3.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PNR3.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PNR3, "AkkuV2_PNR3");
            this.AkkuV2_PNR3.Name = "AkkuV2_PNR3";
            this.AkkuV2_PNR3.ReadOnly = true;
            this.AkkuV2_PNR3.TabStop = false;
            // 
            // label459
            // 
            resources.ApplyResources(this.label459, "label459");
            this.label459.Name = "label459";
            // 
            // AkkuV2_PNR_Counter_Delta
            // 
            this.AkkuV2_PNR_Counter_Delta.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PNR_Counter_Delta.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PNR_Counter_Delta, "AkkuV2_PNR_Counter_Delta");
            this.AkkuV2_PNR_Counter_Delta.Name = "AkkuV2_PNR_Counter_Delta";
            this.AkkuV2_PNR_Counter_Delta.ReadOnly = true;
            this.AkkuV2_PNR_Counter_Delta.TabStop = false;
            // 
            // tabPage37
            // 
            this.tabPage37.Controls.Add(this.groupBox87);
            this.tabPage37.Controls.Add(this.groupBox88);
            this.tabPage37.Controls.Add(this.groupBox89);
            this.tabPage37.Controls.Add(this.groupBox90);
            resources.ApplyResources(this.tabPage37, "tabPage37");
            this.tabPage37.Name = "tabPage37";
            this.tabPage37.UseVisualStyleBackColor = true;
            // 
            // groupBox87
            // 
            this.groupBox87.Controls.Add(this.label403);
            this.groupBox87.Controls.Add(this.label405);
            this.groupBox87.Controls.Add(this.btnAkkuV2_Projekt_stopp);
            this.groupBox87.Controls.Add(this.btnAkkuV2_Projekt_neu);
            this.groupBox87.Controls.Add(this.AkkuV2_Projekt_Datum_Ende);
            this.groupBox87.Controls.Add(this.AkkuV2_Projekt_Uhrzeit_Ende);
            this.groupBox87.Controls.Add(this.AkkuV2_ProjektAktiv);
            this.groupBox87.Controls.Add(this.label406);
            this.groupBox87.Controls.Add(this.label460);
            this.groupBox87.Controls.Add(this.AkkuV2_Projekt_Datum_Start);
            this.groupBox87.Controls.Add(this.AkkuV2_Projekt_Uhrzeit_Start);
            this.groupBox87.Controls.Add(this.label461);
            this.groupBox87.Controls.Add(this.AkkuV2_Projekt_Energie);
            this.groupBox87.Controls.Add(this.label462);
            this.groupBox87.Controls.Add(this.label463);
            this.groupBox87.Controls.Add(this.AkkuV2_Projekt_Samples);
            this.groupBox87.Controls.Add(this.AkkuV2_Projekt_Pressungen);
            this.groupBox87.Controls.Add(this.label464);
            resources.ApplyResources(this.groupBox87, "groupBox87");
            this.groupBox87.Name = "groupBox87";
            this.groupBox87.TabStop = false;
            // 
            // label403
            // 
            resources.ApplyResources(this.label403, "label403");
            this.label403.Name = "label403";
            // 
            // label405
            // 
            resources.ApplyResources(this.label405, "label405");
            this.label405.Name = "label405";
            // 
            // btnAkkuV2_Projekt_stopp
            // 
            resources.ApplyResources(this.btnAkkuV2_Projekt_stopp, "btnAkkuV2_Projekt_stopp");
            this.btnAkkuV2_Projekt_stopp.Name = "btnAkkuV2_Projekt_stopp";
            this.btnAkkuV2_Projekt_stopp.UseVisualStyleBackColor = true;
            // 
            // btnAkkuV2_Projekt_neu
            // 
            resources.ApplyResources(this.btnAkkuV2_Projekt_neu, "btnAkkuV2_Projekt_neu");
            this.btnAkkuV2_Projekt_neu.Name = "btnAkkuV2_Projekt_neu";
            this.btnAkkuV2_Projekt_neu.UseVisualStyleBackColor = true;

            // 
            // AkkuV2_Projekt_Datum_Ende
            // 
            this.AkkuV2_Projekt_Datum_Ende.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_Projekt_Datum_Ende.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_Projekt_Datum_Ende, "AkkuV2_Projekt_Datum_Ende");
            this.AkkuV2_Projekt_Datum_Ende.Name = "AkkuV2_Projekt_Datum_Ende";
            this.AkkuV2_Projekt_Datum_Ende.ReadOnly = true;
            this.AkkuV2_Projekt_Datum_Ende.TabStop = false;
            // 
            // AkkuV2_Projekt_Uhrzeit_Ende
            // 
            this.AkkuV2_Projekt_Uhrzeit_Ende.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_Projekt_Uhrzeit_Ende.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_Projekt_Uhrzeit_Ende, "AkkuV2_Projekt_Uhrzeit_Ende");
            this.AkkuV2_Projekt_Uhrzeit_Ende.Name = "AkkuV2_Projekt_Uhrzeit_Ende";
            this.AkkuV2_Projekt_Uhrzeit_Ende.ReadOnly = true;
            this.AkkuV2_Projekt_Uhrzeit_Ende.TabStop = false;
            // 
            // AkkuV2_ProjektAktiv
            // 
            resources.ApplyResources(this.AkkuV2_ProjektAktiv, "AkkuV2_ProjektAktiv");
            this.AkkuV2_ProjektAktiv.Name = "AkkuV2_ProjektAktiv";
            this.AkkuV2_ProjektAktiv.UseVisualStyleBackColor = true;
            // 
            // label406
            // 
            resources.ApplyResources(this.label406, "label406");
            this.label406.Name = "label406";
            // 
            // label460
            // 
            resources.ApplyResources(this.label460, "label460");
            this.label460.Name = "label460";
            // 
            // AkkuV2_Projekt_Datum_Start
            // 
            this.AkkuV2_Projekt_Datum_Start.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_Projekt_Datum_Start.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_Projekt_Datum_Start, "AkkuV2_Projekt_Datum_Start");
            this.AkkuV2_Projekt_Datum_Start.Name = "AkkuV2_Projekt_Datum_Start";
            this.AkkuV2_Projekt_Datum_Start.ReadOnly = true;
            this.AkkuV2_Projekt_Datum_Start.TabStop = false;
            // 
            // AkkuV2_Projekt_Uhrzeit_Start
            // 
            this.AkkuV2_Projekt_Uhrzeit_Start.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_Projekt_Uhrzeit_Start.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_Projekt_Uhrzeit_Start, "AkkuV2_Projekt_Uhrzeit_Start");
            this.AkkuV2_Projekt_Uhrzeit_Start.Name = "AkkuV2_Projekt_Uhrzeit_Start";
            this.AkkuV2_Projekt_Uhrzeit_Start.ReadOnly = true;
            this.AkkuV2_Projekt_Uhrzeit_Start.TabStop = false;
            // 
            // label461
            // 
            resources.ApplyResources(this.label461, "label461");
            this.label461.Name = "label461";
            // 
            // AkkuV2_Projekt_Energie
            // 
            this.AkkuV2_Projekt_Energie.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_Projekt_Energie.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_Projekt_Energie, "AkkuV2_Projekt_Energie");
            this.AkkuV2_Projekt_Energie.Name = "AkkuV2_Projekt_Energie";
            this.AkkuV2_Projekt_Energie.ReadOnly = true;
            this.AkkuV2_Projekt_Energie.TabStop = false;
            // 
            // label462
            // 
            resources.ApplyResources(this.label462, "label462");
            this.label462.Name = "label462";
            // 
            // label463
            // 
            resources.ApplyResources(this.label463, "label463");
            this.label463.Name = "label463";
            // 
            // AkkuV2_Projekt_Samples
            // 
            this.AkkuV2_Projekt_Samples.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_Projekt_Samples.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_Projekt_Samples, "AkkuV2_Projekt_Samples");
            this.AkkuV2_Projekt_Samples.Name = "AkkuV2_Projekt_Samples";
            this.AkkuV2_Projekt_Samples.ReadOnly = true;
            this.AkkuV2_Projekt_Samples.TabStop = false;
            // 
            // AkkuV2_Projekt_Pressungen
            // 
            this.AkkuV2_Projekt_Pressungen.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_Projekt_Pressungen.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_Projekt_Pressungen, "AkkuV2_Projekt_Pressungen");
            this.AkkuV2_Projekt_Pressungen.Name = "AkkuV2_Projekt_Pressungen";
            this.AkkuV2_Projekt_Pressungen.ReadOnly = true;
            this.AkkuV2_Projekt_Pressungen.TabStop = false;
            // 
            // label464
            // 
            resources.ApplyResources(this.label464, "label464");
            this.label464.Name = "label464";
            // 
            // groupBox88
            // 
            this.groupBox88.Controls.Add(this.label467);
            this.groupBox88.Controls.Add(this.AkkuV2_PNR_Motor_Counter_Projekt);
            resources.ApplyResources(this.groupBox88, "groupBox88");
            this.groupBox88.Name = "groupBox88";
            this.groupBox88.TabStop = false;
            // 
            // label467
            // 
            resources.ApplyResources(this.label467, "label467");
            this.label467.Name = "label467";
            // 
            // AkkuV2_PNR_Motor_Counter_Projekt
            // 
            this.AkkuV2_PNR_Motor_Counter_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PNR_Motor_Counter_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PNR_Motor_Counter_Projekt, "AkkuV2_PNR_Motor_Counter_Projekt");
            this.AkkuV2_PNR_Motor_Counter_Projekt.Name = "AkkuV2_PNR_Motor_Counter_Projekt";
            this.AkkuV2_PNR_Motor_Counter_Projekt.ReadOnly = true;
            this.AkkuV2_PNR_Motor_Counter_Projekt.TabStop = false;
            // 
            // groupBox89
            // 
            this.groupBox89.Controls.Add(this.label468);
            this.groupBox89.Controls.Add(this.AkkuV2_PressPowerMin_Projekt);
            this.groupBox89.Controls.Add(this.AkkuV2_PressPowerMean_Projekt);
            this.groupBox89.Controls.Add(this.label469);
            this.groupBox89.Controls.Add(this.AkkuV2_PressPowerMax_Projekt);
            this.groupBox89.Controls.Add(this.label470);
            this.groupBox89.Controls.Add(this.AkkuV2_PressPowerstdAbw_Projekt);
            this.groupBox89.Controls.Add(this.label471);
            this.groupBox89.Controls.Add(this.label472);
            resources.ApplyResources(this.groupBox89, "groupBox89");
            this.groupBox89.Name = "groupBox89";
            this.groupBox89.TabStop = false;
            // 
            // label468
            // 
            resources.ApplyResources(this.label468, "label468");
            this.label468.Name = "label468";
            // 
            // AkkuV2_PressPowerMin_Projekt
            // 
            this.AkkuV2_PressPowerMin_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressPowerMin_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressPowerMin_Projekt, "AkkuV2_PressPowerMin_Projekt");
            this.AkkuV2_PressPowerMin_Projekt.Name = "AkkuV2_PressPowerMin_Projekt";
            this.AkkuV2_PressPowerMin_Projekt.ReadOnly = true;
            this.AkkuV2_PressPowerMin_Projekt.TabStop = false;
            // 
            // AkkuV2_PressPowerMean_Projekt
            // 
            this.AkkuV2_PressPowerMean_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressPowerMean_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressPowerMean_Projekt, "AkkuV2_PressPowerMean_Projekt");
            this.AkkuV2_PressPowerMean_Projekt.Name = "AkkuV2_PressPowerMean_Projekt";
            this.AkkuV2_PressPowerMean_Projekt.ReadOnly = true;
            this.AkkuV2_PressPowerMean_Projekt.TabStop = false;
            // 
            // label469
            // 
            resources.ApplyResources(this.label469, "label469");
            this.label469.Name = "label469";
            // 
            // AkkuV2_PressPowerMax_Projekt
            // 
            this.AkkuV2_PressPowerMax_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressPowerMax_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressPowerMax_Projekt, "AkkuV2_PressPowerMax_Projekt");
            this.AkkuV2_PressPowerMax_Projekt.Name = "AkkuV2_PressPowerMax_Projekt";
            this.AkkuV2_PressPowerMax_Projekt.ReadOnly = true;
            this.AkkuV2_PressPowerMax_Projekt.TabStop = false;
            // 
            // label470
            // 
            resources.ApplyResources(this.label470, "label470");
            this.label470.Name = "label470";
            // 
            // AkkuV2_PressPowerstdAbw_Projekt
            // 
            this.AkkuV2_PressPowerstdAbw_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressPowerstdAbw_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressPowerstdAbw_Projekt, "AkkuV2_PressPowerstdAbw_Projekt");
            this.AkkuV2_PressPowerstdAbw_Projekt.Name = "AkkuV2_PressPowerstdAbw_Projekt";
            this.AkkuV2_PressPowerstdAbw_Projekt.ReadOnly = true;
            this.AkkuV2_PressPowerstdAbw_Projekt.TabStop = false;
            // 
            // label471
            // 
            resources.ApplyResources(this.label471, "label471");
            this.label471.Name = "label471";
            // 
            // label472
            // 
            resources.ApplyResources(this.label472, "label472");
            this.label472.Name = "label472";
            // 
            // groupBox90
            // 
            this.groupBox90.Controls.Add(this.AkkuV2_PNR_Manually_Counter_Projekt);
            this.groupBox90.Controls.Add(this.label475);
            this.groupBox90.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.groupBox90, "groupBox90");
            this.groupBox90.Name = "groupBox90";
            this.groupBox90.TabStop = false;
            // 
            // AkkuV2_PNR_Manually_Counter_Projekt
            // 
            this.AkkuV2_PNR_Manually_Counter_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PNR_Manually_Counter_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PNR_Manually_Counter_Projekt, "AkkuV2_PNR_Manually_Counter_Projekt");
            this.AkkuV2_PNR_Manually_Counter_Projekt.Name = "AkkuV2_PNR_Manually_Counter_Projekt";
            this.AkkuV2_PNR_Manually_Counter_Projekt.ReadOnly = true;
            this.AkkuV2_PNR_Manually_Counter_Projekt.TabStop = false;
            // 
            // label475
            // 
            resources.ApplyResources(this.label475, "label475");
            this.label475.Name = "label475";
            // 
            // tabPage36
            // 
            this.tabPage36.Controls.Add(this.listView4);
            resources.ApplyResources(this.tabPage36, "tabPage36");
            this.tabPage36.Name = "tabPage36";
            this.tabPage36.UseVisualStyleBackColor = true;
            // 
            // listView4
            // 
            this.listView4.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8});
            resources.ApplyResources(this.listView4, "listView4");
            this.listView4.FullRowSelect = true;
            this.listView4.MultiSelect = false;
            this.listView4.Name = "listView4";
            this.listView4.UseCompatibleStateImageBehavior = false;
            this.listView4.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader7
            // 
            resources.ApplyResources(this.columnHeader7, "columnHeader7");
            // 
            // columnHeader8
            // 
            resources.ApplyResources(this.columnHeader8, "columnHeader8");
            // 
            // tabPage29
            // 
            this.tabPage29.Controls.Add(this.groupBox_AkkuV2_RTC);
            this.tabPage29.Controls.Add(this.panel1);
            this.tabPage29.Controls.Add(this.label779);
            resources.ApplyResources(this.tabPage29, "tabPage29");
            this.tabPage29.Name = "tabPage29";
            this.tabPage29.UseVisualStyleBackColor = true;
            // 
            // groupBox_AkkuV2_RTC
            // 
            this.groupBox_AkkuV2_RTC.Controls.Add(this.AkkuV2_RTCServiceTimeActive);
            this.groupBox_AkkuV2_RTC.Controls.Add(this.label790);
            this.groupBox_AkkuV2_RTC.Controls.Add(this.AkkuV2_RTCEnabled);
            this.groupBox_AkkuV2_RTC.Controls.Add(this.label774);
            this.groupBox_AkkuV2_RTC.Controls.Add(this.AkkuV2_RTC_DayCounterStart);
            this.groupBox_AkkuV2_RTC.Controls.Add(this.label772);
            this.groupBox_AkkuV2_RTC.Controls.Add(this.btnAkkuV2_RTC_Reset_Daycounter_Ongoing);
            this.groupBox_AkkuV2_RTC.Controls.Add(this.btnAkkuV2_RTC_Reset_Daycounter_Total);
            this.groupBox_AkkuV2_RTC.Controls.Add(this.label773);
            this.groupBox_AkkuV2_RTC.Controls.Add(this.AkkuV2_RTC_Bonus);
            this.groupBox_AkkuV2_RTC.Controls.Add(this.AkkuV2_RTC_MaxDays);
            this.groupBox_AkkuV2_RTC.Controls.Add(this.label778);
            this.groupBox_AkkuV2_RTC.Controls.Add(this.label775);
            this.groupBox_AkkuV2_RTC.Controls.Add(this.label776);
            this.groupBox_AkkuV2_RTC.Controls.Add(this.AkkuV2_RTC_DayCounter_ongoing);
            this.groupBox_AkkuV2_RTC.Controls.Add(this.label777);
            this.groupBox_AkkuV2_RTC.Controls.Add(this.AkkuV2_RTC_DayCounter_total);
            resources.ApplyResources(this.groupBox_AkkuV2_RTC, "groupBox_AkkuV2_RTC");
            this.groupBox_AkkuV2_RTC.Name = "groupBox_AkkuV2_RTC";
            this.groupBox_AkkuV2_RTC.TabStop = false;
            // 
            // AkkuV2_RTCServiceTimeActive
            // 
            resources.ApplyResources(this.AkkuV2_RTCServiceTimeActive, "AkkuV2_RTCServiceTimeActive");
            this.AkkuV2_RTCServiceTimeActive.Name = "AkkuV2_RTCServiceTimeActive";
            this.AkkuV2_RTCServiceTimeActive.UseVisualStyleBackColor = true;

            // 
            // label790
            // 
            resources.ApplyResources(this.label790, "label790");
            this.label790.Name = "label790";
            // 
            // AkkuV2_RTCEnabled
            // 
            resources.ApplyResources(this.AkkuV2_RTCEnabled, "AkkuV2_RTCEnabled");
            this.AkkuV2_RTCEnabled.Name = "AkkuV2_RTCEnabled";
            this.AkkuV2_RTCEnabled.UseVisualStyleBackColor = true;

            // 
            // label774
            // 
            resources.ApplyResources(this.label774, "label774");
            this.label774.Name = "label774";
            // 
            // AkkuV2_RTC_DayCounterStart
            // 
            resources.ApplyResources(this.AkkuV2_RTC_DayCounterStart, "AkkuV2_RTC_DayCounterStart");
            this.AkkuV2_RTC_DayCounterStart.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_RTC_DayCounterStart.Name = "AkkuV2_RTC_DayCounterStart";
            this.AkkuV2_RTC_DayCounterStart.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label772
            // 
            resources.ApplyResources(this.label772, "label772");
            this.label772.Name = "label772";
            // 
            // btnAkkuV2_RTC_Reset_Daycounter_Ongoing
            // 
            resources.ApplyResources(this.btnAkkuV2_RTC_Reset_Daycounter_Ongoing, "btnAkkuV2_RTC_Reset_Daycounter_Ongoing");
            this.btnAkkuV2_RTC_Reset_Daycounter_Ongoing.Name = "btnAkkuV2_RTC_Reset_Daycounter_Ongoing";
            this.btnAkkuV2_RTC_Reset_Daycounter_Ongoing.UseVisualStyleBackColor = true;

            // 
            // btnAkkuV2_RTC_Reset_Daycounter_Total
            // 
            resources.ApplyResources(this.btnAkkuV2_RTC_Reset_Daycounter_Total, "btnAkkuV2_RTC_Reset_Daycounter_Total");
            this.btnAkkuV2_RTC_Reset_Daycounter_Total.Name = "btnAkkuV2_RTC_Reset_Daycounter_Total";
            this.btnAkkuV2_RTC_Reset_Daycounter_Total.UseVisualStyleBackColor = true;

            // 
            // label773
            // 
            resources.ApplyResources(this.label773, "label773");
            this.label773.Name = "label773";
            // 
            // AkkuV2_RTC_Bonus
            // 
            resources.ApplyResources(this.AkkuV2_RTC_Bonus, "AkkuV2_RTC_Bonus");
            this.AkkuV2_RTC_Bonus.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_RTC_Bonus.Name = "AkkuV2_RTC_Bonus";
            // 
            // AkkuV2_RTC_MaxDays
            // 
            resources.ApplyResources(this.AkkuV2_RTC_MaxDays, "AkkuV2_RTC_MaxDays");
            this.AkkuV2_RTC_MaxDays.Maximum = new decimal(new int[] {
            36500,
            0,
            0,
            0});
            this.AkkuV2_RTC_MaxDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_RTC_MaxDays.Name = "AkkuV2_RTC_MaxDays";
            this.AkkuV2_RTC_MaxDays.Value = new decimal(new int[] {
            351,
            0,
            0,
            0});
            // 
            // label778
            // 
            resources.ApplyResources(this.label778, "label778");
            this.label778.Name = "label778";
            // 
            // label775
            // 
            resources.ApplyResources(this.label775, "label775");
            this.label775.Name = "label775";
            // 
            // label776
            // 
            resources.ApplyResources(this.label776, "label776");
            this.label776.Name = "label776";
            // 
            // AkkuV2_RTC_DayCounter_ongoing
            // 
            this.AkkuV2_RTC_DayCounter_ongoing.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_RTC_DayCounter_ongoing.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_RTC_DayCounter_ongoing, "AkkuV2_RTC_DayCounter_ongoing");
            this.AkkuV2_RTC_DayCounter_ongoing.Name = "AkkuV2_RTC_DayCounter_ongoing";
            this.AkkuV2_RTC_DayCounter_ongoing.ReadOnly = true;
            this.AkkuV2_RTC_DayCounter_ongoing.TabStop = false;
            // 
            // label777
            // 
            resources.ApplyResources(this.label777, "label777");
            this.label777.Name = "label777";
            // 
            // AkkuV2_RTC_DayCounter_total
            // 
            this.AkkuV2_RTC_DayCounter_total.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_RTC_DayCounter_total.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_RTC_DayCounter_total, "AkkuV2_RTC_DayCounter_total");
            this.AkkuV2_RTC_DayCounter_total.Name = "AkkuV2_RTC_DayCounter_total";
            this.AkkuV2_RTC_DayCounter_total.ReadOnly = true;
            this.AkkuV2_RTC_DayCounter_total.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbTimeFormat12);
            this.panel1.Controls.Add(this.rbTimeFormat24);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // rbTimeFormat12
            // 
            resources.ApplyResources(this.rbTimeFormat12, "rbTimeFormat12");
            this.rbTimeFormat12.Name = "rbTimeFormat12";
            this.rbTimeFormat12.UseVisualStyleBackColor = true;
            // 
            // rbTimeFormat24
            // 
            resources.ApplyResources(this.rbTimeFormat24, "rbTimeFormat24");
            this.rbTimeFormat24.Checked = true;
            this.rbTimeFormat24.Name = "rbTimeFormat24";
            this.rbTimeFormat24.TabStop = true;
            this.rbTimeFormat24.UseVisualStyleBackColor = true;
            // 
            // label779
            // 
            resources.ApplyResources(this.label779, "label779");
            this.label779.Name = "label779";
            // 
            // tabPageEK108
            // 
            this.tabPageEK108.Controls.Add(this.tabControl4);
            resources.ApplyResources(this.tabPageEK108, "tabPageEK108");
            this.tabPageEK108.Name = "tabPageEK108";
            this.tabPageEK108.UseVisualStyleBackColor = true;
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage14);
            this.tabControl4.Controls.Add(this.tabPage15);
            this.tabControl4.Controls.Add(this.tabPage13);
            this.tabControl4.Controls.Add(this.tabPage12);
            this.tabControl4.Controls.Add(this.tabPage11);
            resources.ApplyResources(this.tabControl4, "tabControl4");
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.groupBox123);
            this.tabPage14.Controls.Add(this.groupBox121);
            this.tabPage14.Controls.Add(this.groupBox6);
            this.tabPage14.Controls.Add(this.groupBox4);
            this.tabPage14.Controls.Add(this.groupBox10);
            this.tabPage14.Controls.Add(this.groupBox9);
            this.tabPage14.Controls.Add(this.label37);
            this.tabPage14.Controls.Add(this.Micro_ID);
            resources.ApplyResources(this.tabPage14, "tabPage14");
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.UseVisualStyleBackColor = true;
            this.tabPage14.Click += new System.EventHandler(this.tabPage14_Click);
            // 
            // groupBox123
            // 
            this.groupBox123.Controls.Add(this.Micro_AkkuVoltage);
            this.groupBox123.Controls.Add(this.label728);
            this.groupBox123.Controls.Add(this.label729);
            this.groupBox123.Controls.Add(this.label730);
            this.groupBox123.Controls.Add(this.label731);
            this.groupBox123.Controls.Add(this.label732);
            this.groupBox123.Controls.Add(this.Micro_AkkuCell1Voltage);
            this.groupBox123.Controls.Add(this.Micro_BoardTemperature);
            this.groupBox123.Controls.Add(this.Micro_AkkuTemperature);
            this.groupBox123.Controls.Add(this.Micro_MotorGearEnergy);
            resources.ApplyResources(this.groupBox123, "groupBox123");
            this.groupBox123.Name = "groupBox123";
            this.groupBox123.TabStop = false;
            // 
            // Micro_AkkuVoltage
            // 
            this.Micro_AkkuVoltage.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Micro_AkkuVoltage, "Micro_AkkuVoltage");
            this.Micro_AkkuVoltage.Name = "Micro_AkkuVoltage";
            this.Micro_AkkuVoltage.ReadOnly = true;
            // 
            // label728
            // 
            resources.ApplyResources(this.label728, "label728");
            this.label728.Name = "label728";
            // 
            // label729
            // 
            resources.ApplyResources(this.label729, "label729");
            this.label729.Name = "label729";
            // 
            // label730
            // 
            resources.ApplyResources(this.label730, "label730");
            this.label730.Name = "label730";
            // 
            // label731
            // 
            resources.ApplyResources(this.label731, "label731");
            this.label731.Name = "label731";
            // 
            // label732
            // 
            resources.ApplyResources(this.label732, "label732");
            this.label732.Name = "label732";
            // 
            // Micro_AkkuCell1Voltage
            // 
            this.Micro_AkkuCell1Voltage.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Micro_AkkuCell1Voltage, "Micro_AkkuCell1Voltage");
            this.Micro_AkkuCell1Voltage.Name = "Micro_AkkuCell1Voltage";
            this.Micro_AkkuCell1Voltage.ReadOnly = true;
            // 
            // Micro_BoardTemperature
            // 
            this.Micro_BoardTemperature.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Micro_BoardTemperature, "Micro_BoardTemperature");
            this.Micro_BoardTemperature.Name = "Micro_BoardTemperature";
            this.Micro_BoardTemperature.ReadOnly = true;
            // 
            // Micro_AkkuTemperature
            // 
            this.Micro_AkkuTemperature.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Micro_AkkuTemperature, "Micro_AkkuTemperature");
            this.Micro_AkkuTemperature.Name = "Micro_AkkuTemperature";
            this.Micro_AkkuTemperature.ReadOnly = true;
            // 
            // Micro_MotorGearEnergy
            // 
            this.Micro_MotorGearEnergy.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Micro_MotorGearEnergy, "Micro_MotorGearEnergy");
            this.Micro_MotorGearEnergy.Name = "Micro_MotorGearEnergy";
            this.Micro_MotorGearEnergy.ReadOnly = true;
            // 
            // groupBox121
            // 
            this.groupBox121.Controls.Add(this.label734);
            this.groupBox121.Controls.Add(this.Micro_TemperatureAkkuMax);
            this.groupBox121.Controls.Add(this.Micro_TemperatureAkkuMin);
            this.groupBox121.Controls.Add(this.label733);
            this.groupBox121.Controls.Add(this.label725);
            this.groupBox121.Controls.Add(this.label726);
            this.groupBox121.Controls.Add(this.Micro_TemperaturePCBMax);
            this.groupBox121.Controls.Add(this.Micro_TemperaturePCBMin);
            resources.ApplyResources(this.groupBox121, "groupBox121");
            this.groupBox121.Name = "groupBox121";
            this.groupBox121.TabStop = false;
            // 
            // label734
            // 
            resources.ApplyResources(this.label734, "label734");
            this.label734.Name = "label734";
            // 
            // Micro_TemperatureAkkuMax
            // 
            resources.ApplyResources(this.Micro_TemperatureAkkuMax, "Micro_TemperatureAkkuMax");
            this.Micro_TemperatureAkkuMax.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.Micro_TemperatureAkkuMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Micro_TemperatureAkkuMax.Name = "Micro_TemperatureAkkuMax";
            this.Micro_TemperatureAkkuMax.Value = new decimal(new int[] {
            110,
            0,
            0,
            0});
            // 
            // Micro_TemperatureAkkuMin
            // 
            resources.ApplyResources(this.Micro_TemperatureAkkuMin, "Micro_TemperatureAkkuMin");
            this.Micro_TemperatureAkkuMin.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.Micro_TemperatureAkkuMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Micro_TemperatureAkkuMin.Name = "Micro_TemperatureAkkuMin";
            this.Micro_TemperatureAkkuMin.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // label733
            // 
            resources.ApplyResources(this.label733, "label733");
            this.label733.Name = "label733";
            // 
            // label725
            // 
            resources.ApplyResources(this.label725, "label725");
            this.label725.Name = "label725";
            // 
            // label726
            // 
            resources.ApplyResources(this.label726, "label726");
            this.label726.Name = "label726";
            // 
            // Micro_TemperaturePCBMax
            // 
            resources.ApplyResources(this.Micro_TemperaturePCBMax, "Micro_TemperaturePCBMax");
            this.Micro_TemperaturePCBMax.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Micro_TemperaturePCBMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Micro_TemperaturePCBMax.Name = "Micro_TemperaturePCBMax";
            this.Micro_TemperaturePCBMax.Value = new decimal(new int[] {
            110,
            0,
            0,
            0});
            // 
            // Micro_TemperaturePCBMin
            // 
            resources.ApplyResources(this.Micro_TemperaturePCBMin, "Micro_TemperaturePCBMin");
            this.Micro_TemperaturePCBMin.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Micro_TemperaturePCBMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Micro_TemperaturePCBMin.Name = "Micro_TemperaturePCBMin";
            this.Micro_TemperaturePCBMin.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label727);
            this.groupBox6.Controls.Add(this.Micro_ComparatorOvercurrent);
            this.groupBox6.Controls.Add(this.groupBox122);
            this.groupBox6.Controls.Add(this.label707);
            this.groupBox6.Controls.Add(this.Micro_CurrentMeanValueCount);
            this.groupBox6.Controls.Add(this.label713);
            this.groupBox6.Controls.Add(this.Micro_Presample);
            this.groupBox6.Controls.Add(this.label714);
            this.groupBox6.Controls.Add(this.Micro_SampleDelay);
            this.groupBox6.Controls.Add(this.label715);
            this.groupBox6.Controls.Add(this.label716);
            this.groupBox6.Controls.Add(this.Mirco_FuseCount);
            this.groupBox6.Controls.Add(this.Micro_Fuse);
        }
    }
}
