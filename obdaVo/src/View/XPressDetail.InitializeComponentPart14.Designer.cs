using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace obdaVo.View
{
    partial class XPressDetail
    {
        private void InitializeComponentPart14()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XPressDetail));
            this.Mini_StoppMotorAfterCrimp.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Mini_StoppMotorAfterCrimp.Name = "Mini_StoppMotorAfterCrimp";
            this.Mini_StoppMotorAfterCrimp.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.label801, "label801");
            this.label801.Name = "label801";
            resources.ApplyResources(this.Mini_LowGap, "Mini_LowGap");
            this.Mini_LowGap.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Mini_LowGap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Mini_LowGap.Name = "Mini_LowGap";
            this.Mini_LowGap.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.label802, "label802");
            this.label802.Name = "label802";
            resources.ApplyResources(this.Mini_ZeroGap, "Mini_ZeroGap");
            this.Mini_ZeroGap.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Mini_ZeroGap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Mini_ZeroGap.Name = "Mini_ZeroGap";
            this.Mini_ZeroGap.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.label803, "label803");
            this.label803.Name = "label803";
            this.Mini_Border2.DecimalPlaces = 1;
            resources.ApplyResources(this.Mini_Border2, "Mini_Border2");
            this.Mini_Border2.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Mini_Border2.Name = "Mini_Border2";
            this.Mini_Border2.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.label804, "label804");
            this.label804.Name = "label804";
            resources.ApplyResources(this.label805, "label805");
            this.label805.Name = "label805";
            this.Mini_Border1.DecimalPlaces = 1;
            resources.ApplyResources(this.Mini_Border1, "Mini_Border1");
            this.Mini_Border1.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Mini_Border1.Name = "Mini_Border1";
            this.Mini_Border1.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            resources.ApplyResources(this.label807, "label807");
            this.label807.Name = "label807";
            resources.ApplyResources(this.Mini_Presample, "Mini_Presample");
            this.Mini_Presample.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Mini_Presample.Name = "Mini_Presample";
            this.Mini_Presample.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            resources.ApplyResources(this.label808, "label808");
            this.label808.Name = "label808";
            this.numericUpDown173.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown173, "numericUpDown173");
            this.numericUpDown173.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown173.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown173.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown173.Name = "numericUpDown173";
            this.numericUpDown173.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            resources.ApplyResources(this.label809, "label809");
            this.label809.Name = "label809";
            resources.ApplyResources(this.label810, "label810");
            this.label810.Name = "label810";
            resources.ApplyResources(this.Mini_FuseCount, "Mini_FuseCount");
            this.Mini_FuseCount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Mini_FuseCount.Name = "Mini_FuseCount";
            this.Mini_FuseCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Mini_Fuse.DecimalPlaces = 1;
            resources.ApplyResources(this.Mini_Fuse, "Mini_Fuse");
            this.Mini_Fuse.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Mini_Fuse.Name = "Mini_Fuse";
            this.Mini_Fuse.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.groupBox143.Controls.Add(this.Mini_FirmwareBuild);
            this.groupBox143.Controls.Add(this.label762);
            this.groupBox143.Controls.Add(this.Mini_FirmwareMin);
            this.groupBox143.Controls.Add(this.label759);
            this.groupBox143.Controls.Add(this.Mini_FirmwareMaj);
            this.groupBox143.Controls.Add(this.label760);
            resources.ApplyResources(this.groupBox143, "groupBox143");
            this.groupBox143.Name = "groupBox143";
            this.groupBox143.TabStop = false;
            this.Mini_FirmwareBuild.BackColor = System.Drawing.Color.White;
            this.Mini_FirmwareBuild.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_FirmwareBuild, "Mini_FirmwareBuild");
            this.Mini_FirmwareBuild.Name = "Mini_FirmwareBuild";
            this.Mini_FirmwareBuild.ReadOnly = true;
            this.Mini_FirmwareBuild.TabStop = false;
            resources.ApplyResources(this.label762, "label762");
            this.label762.Name = "label762";
            this.Mini_FirmwareMin.BackColor = System.Drawing.Color.White;
            this.Mini_FirmwareMin.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_FirmwareMin, "Mini_FirmwareMin");
            this.Mini_FirmwareMin.Name = "Mini_FirmwareMin";
            this.Mini_FirmwareMin.ReadOnly = true;
            this.Mini_FirmwareMin.TabStop = false;
            resources.ApplyResources(this.label759, "label759");
            this.label759.Name = "label759";
            this.Mini_FirmwareMaj.BackColor = System.Drawing.Color.White;
            this.Mini_FirmwareMaj.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_FirmwareMaj, "Mini_FirmwareMaj");
            this.Mini_FirmwareMaj.Name = "Mini_FirmwareMaj";
            this.Mini_FirmwareMaj.ReadOnly = true;
            this.Mini_FirmwareMaj.TabStop = false;
            resources.ApplyResources(this.label760, "label760");
            this.label760.Name = "label760";
            this.groupBox142.Controls.Add(this.Mini_ResetDelta);
            this.groupBox142.Controls.Add(this.Mini_ResetTotal);
            this.groupBox142.Controls.Add(this.label749);
            this.groupBox142.Controls.Add(this.Mini_Bonus);
            this.groupBox142.Controls.Add(this.Mini_Pressmax);
            this.groupBox142.Controls.Add(this.label750);
            this.groupBox142.Controls.Add(this.label751);
            this.groupBox142.Controls.Add(this.label753);
            this.groupBox142.Controls.Add(this.label754);
            this.groupBox142.Controls.Add(this.label756);
            this.groupBox142.Controls.Add(this.Mini_EnergieTotal);
            this.groupBox142.Controls.Add(this.Mini_SamplesTotal);
            this.groupBox142.Controls.Add(this.Mini_EnergieDelta);
            this.groupBox142.Controls.Add(this.Mini_SamplesDelta);
            this.groupBox142.Controls.Add(this.Mini_CrimpTotal);
            this.groupBox142.Controls.Add(this.label757);
            this.groupBox142.Controls.Add(this.Mini_CrimpDelta);
            resources.ApplyResources(this.groupBox142, "groupBox142");
            this.groupBox142.Name = "groupBox142";
            this.groupBox142.TabStop = false;
            resources.ApplyResources(this.Mini_ResetDelta, "Mini_ResetDelta");
            this.Mini_ResetDelta.Name = "Mini_ResetDelta";
            this.Mini_ResetDelta.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.Mini_ResetTotal, "Mini_ResetTotal");
            this.Mini_ResetTotal.Name = "Mini_ResetTotal";
            this.Mini_ResetTotal.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label749, "label749");
            this.label749.Name = "label749";
            resources.ApplyResources(this.Mini_Bonus, "Mini_Bonus");
            this.Mini_Bonus.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Mini_Bonus.Name = "Mini_Bonus";
            this.Mini_Pressmax.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.Mini_Pressmax, "Mini_Pressmax");
            this.Mini_Pressmax.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.Mini_Pressmax.Name = "Mini_Pressmax";
            resources.ApplyResources(this.label750, "label750");
            this.label750.Name = "label750";
            resources.ApplyResources(this.label751, "label751");
            this.label751.Name = "label751";
            resources.ApplyResources(this.label753, "label753");
            this.label753.Name = "label753";
            resources.ApplyResources(this.label754, "label754");
            this.label754.Name = "label754";
            resources.ApplyResources(this.label756, "label756");
            this.label756.Name = "label756";
            this.Mini_EnergieTotal.BackColor = System.Drawing.Color.White;
            this.Mini_EnergieTotal.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_EnergieTotal, "Mini_EnergieTotal");
            this.Mini_EnergieTotal.Name = "Mini_EnergieTotal";
            this.Mini_EnergieTotal.ReadOnly = true;
            this.Mini_EnergieTotal.TabStop = false;
            this.Mini_SamplesTotal.BackColor = System.Drawing.Color.White;
            this.Mini_SamplesTotal.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_SamplesTotal, "Mini_SamplesTotal");
            this.Mini_SamplesTotal.Name = "Mini_SamplesTotal";
            this.Mini_SamplesTotal.ReadOnly = true;
            this.Mini_SamplesTotal.TabStop = false;
            this.Mini_EnergieDelta.BackColor = System.Drawing.Color.White;
            this.Mini_EnergieDelta.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_EnergieDelta, "Mini_EnergieDelta");
            this.Mini_EnergieDelta.Name = "Mini_EnergieDelta";
            this.Mini_EnergieDelta.ReadOnly = true;
            this.Mini_EnergieDelta.TabStop = false;
            this.Mini_SamplesDelta.BackColor = System.Drawing.Color.White;
            this.Mini_SamplesDelta.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_SamplesDelta, "Mini_SamplesDelta");
            this.Mini_SamplesDelta.Name = "Mini_SamplesDelta";
            this.Mini_SamplesDelta.ReadOnly = true;
            this.Mini_SamplesDelta.TabStop = false;
            this.Mini_CrimpTotal.BackColor = System.Drawing.Color.White;
            this.Mini_CrimpTotal.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_CrimpTotal, "Mini_CrimpTotal");
            this.Mini_CrimpTotal.Name = "Mini_CrimpTotal";
            this.Mini_CrimpTotal.ReadOnly = true;
            this.Mini_CrimpTotal.TabStop = false;
            resources.ApplyResources(this.label757, "label757");
            this.label757.Name = "label757";
            this.Mini_CrimpDelta.BackColor = System.Drawing.Color.White;
            this.Mini_CrimpDelta.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_CrimpDelta, "Mini_CrimpDelta");
            this.Mini_CrimpDelta.Name = "Mini_CrimpDelta";
            this.Mini_CrimpDelta.ReadOnly = true;
            this.Mini_CrimpDelta.TabStop = false;
            this.tabPage32.Controls.Add(this.groupBox152);
            this.tabPage32.Controls.Add(this.groupBox147);
            this.tabPage32.Controls.Add(this.groupBox145);
            resources.ApplyResources(this.tabPage32, "tabPage32");
            this.tabPage32.Name = "tabPage32";
            this.tabPage32.UseVisualStyleBackColor = true;
            this.groupBox152.Controls.Add(this.Mini_TemperatureAkku_CountMin);
            this.groupBox152.Controls.Add(this.Mini_TemperatureAkku_PeakMin);
            this.groupBox152.Controls.Add(this.label763);
            this.groupBox152.Controls.Add(this.label806);
            this.groupBox152.Controls.Add(this.label854);
            this.groupBox152.Controls.Add(this.label855);
            this.groupBox152.Controls.Add(this.label856);
            this.groupBox152.Controls.Add(this.Mini_TemperatureAkkuMinWorkingHysterese);
            this.groupBox152.Controls.Add(this.Mini_TemperatureAkkuMinWorking);
            resources.ApplyResources(this.groupBox152, "groupBox152");
            this.groupBox152.Name = "groupBox152";
            this.groupBox152.TabStop = false;
            resources.ApplyResources(this.Mini_TemperatureAkku_CountMin, "Mini_TemperatureAkku_CountMin");
            this.Mini_TemperatureAkku_CountMin.Name = "Mini_TemperatureAkku_CountMin";
            resources.ApplyResources(this.Mini_TemperatureAkku_PeakMin, "Mini_TemperatureAkku_PeakMin");
            this.Mini_TemperatureAkku_PeakMin.Name = "Mini_TemperatureAkku_PeakMin";
            resources.ApplyResources(this.label763, "label763");
            this.label763.Name = "label763";
            resources.ApplyResources(this.label806, "label806");
            this.label806.Name = "label806";
            resources.ApplyResources(this.label854, "label854");
            this.label854.Name = "label854";
            resources.ApplyResources(this.label855, "label855");
            this.label855.Name = "label855";
            resources.ApplyResources(this.label856, "label856");
            this.label856.Name = "label856";
            resources.ApplyResources(this.Mini_TemperatureAkkuMinWorkingHysterese, "Mini_TemperatureAkkuMinWorkingHysterese");
            this.Mini_TemperatureAkkuMinWorkingHysterese.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Mini_TemperatureAkkuMinWorkingHysterese.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            -2147483648});
            this.Mini_TemperatureAkkuMinWorkingHysterese.Name = "Mini_TemperatureAkkuMinWorkingHysterese";
            this.Mini_TemperatureAkkuMinWorkingHysterese.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.Mini_TemperatureAkkuMinWorking, "Mini_TemperatureAkkuMinWorking");
            this.Mini_TemperatureAkkuMinWorking.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Mini_TemperatureAkkuMinWorking.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            -2147483648});
            this.Mini_TemperatureAkkuMinWorking.Name = "Mini_TemperatureAkkuMinWorking";
            this.groupBox147.Controls.Add(this.Mini_TemperatureAkku_Count);
            this.groupBox147.Controls.Add(this.Mini_TemperatureAkku_Peak);
            this.groupBox147.Controls.Add(this.Mini_TemperaturePCB_Count);
            this.groupBox147.Controls.Add(this.Mini_TemperaturePCB_Peak);
            this.groupBox147.Controls.Add(this.label840);
            this.groupBox147.Controls.Add(this.label839);
            this.groupBox147.Controls.Add(this.label817);
            this.groupBox147.Controls.Add(this.Mini_TemperatureAkkuMax);
            this.groupBox147.Controls.Add(this.Mini_TemperatureAkkuHysterese);
            this.groupBox147.Controls.Add(this.label819);
            this.groupBox147.Controls.Add(this.label821);
            this.groupBox147.Controls.Add(this.label822);
            this.groupBox147.Controls.Add(this.Mini_TemperaturePCBMax);
            this.groupBox147.Controls.Add(this.Mini_TemperaturePCBHysterese);
            resources.ApplyResources(this.groupBox147, "groupBox147");
            this.groupBox147.Name = "groupBox147";
            this.groupBox147.TabStop = false;
            resources.ApplyResources(this.Mini_TemperatureAkku_Count, "Mini_TemperatureAkku_Count");
            this.Mini_TemperatureAkku_Count.Name = "Mini_TemperatureAkku_Count";
            resources.ApplyResources(this.Mini_TemperatureAkku_Peak, "Mini_TemperatureAkku_Peak");
            this.Mini_TemperatureAkku_Peak.Name = "Mini_TemperatureAkku_Peak";
            resources.ApplyResources(this.Mini_TemperaturePCB_Count, "Mini_TemperaturePCB_Count");
            this.Mini_TemperaturePCB_Count.Name = "Mini_TemperaturePCB_Count";
            resources.ApplyResources(this.Mini_TemperaturePCB_Peak, "Mini_TemperaturePCB_Peak");
            this.Mini_TemperaturePCB_Peak.Name = "Mini_TemperaturePCB_Peak";
            resources.ApplyResources(this.label840, "label840");
            this.label840.Name = "label840";
            resources.ApplyResources(this.label839, "label839");
            this.label839.Name = "label839";
            resources.ApplyResources(this.label817, "label817");
            this.label817.Name = "label817";
            resources.ApplyResources(this.Mini_TemperatureAkkuMax, "Mini_TemperatureAkkuMax");
            this.Mini_TemperatureAkkuMax.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.Mini_TemperatureAkkuMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Mini_TemperatureAkkuMax.Name = "Mini_TemperatureAkkuMax";
            this.Mini_TemperatureAkkuMax.Value = new decimal(new int[] {
            110,
            0,
            0,
            0});
            resources.ApplyResources(this.Mini_TemperatureAkkuHysterese, "Mini_TemperatureAkkuHysterese");
            this.Mini_TemperatureAkkuHysterese.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.Mini_TemperatureAkkuHysterese.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Mini_TemperatureAkkuHysterese.Name = "Mini_TemperatureAkkuHysterese";
            this.Mini_TemperatureAkkuHysterese.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            resources.ApplyResources(this.label819, "label819");
            this.label819.Name = "label819";
            resources.ApplyResources(this.label821, "label821");
            this.label821.Name = "label821";
            resources.ApplyResources(this.label822, "label822");
            this.label822.Name = "label822";
            resources.ApplyResources(this.Mini_TemperaturePCBMax, "Mini_TemperaturePCBMax");
            this.Mini_TemperaturePCBMax.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Mini_TemperaturePCBMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Mini_TemperaturePCBMax.Name = "Mini_TemperaturePCBMax";
            this.Mini_TemperaturePCBMax.Value = new decimal(new int[] {
            110,
            0,
            0,
            0});
            resources.ApplyResources(this.Mini_TemperaturePCBHysterese, "Mini_TemperaturePCBHysterese");
            this.Mini_TemperaturePCBHysterese.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Mini_TemperaturePCBHysterese.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Mini_TemperaturePCBHysterese.Name = "Mini_TemperaturePCBHysterese";
            this.Mini_TemperaturePCBHysterese.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.groupBox145.Controls.Add(this.Mini_AkkuSampleStopp_Samples);
            this.groupBox145.Controls.Add(this.Mini_SpotLEDEnable);
            this.groupBox145.Controls.Add(this.Mini_AkkuSampleStopp);
            this.groupBox145.Controls.Add(this.Mini_SpotLED);
            this.groupBox145.Controls.Add(this.Mini_AkkuStopp);
            this.groupBox145.Controls.Add(this.Mini_AkkuEmpty);
            this.groupBox145.Controls.Add(this.label816);
            this.groupBox145.Controls.Add(this.label818);
            this.groupBox145.Controls.Add(this.label820);
            this.groupBox145.Controls.Add(this.label823);
            this.groupBox145.Controls.Add(this.label824);
            this.groupBox145.Controls.Add(this.label825);
            resources.ApplyResources(this.groupBox145, "groupBox145");
            this.groupBox145.Name = "groupBox145";
            this.groupBox145.TabStop = false;
            resources.ApplyResources(this.Mini_AkkuSampleStopp_Samples, "Mini_AkkuSampleStopp_Samples");
            this.Mini_AkkuSampleStopp_Samples.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Mini_AkkuSampleStopp_Samples.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Mini_AkkuSampleStopp_Samples.Name = "Mini_AkkuSampleStopp_Samples";
            this.Mini_AkkuSampleStopp_Samples.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            resources.ApplyResources(this.Mini_SpotLEDEnable, "Mini_SpotLEDEnable");
            this.Mini_SpotLEDEnable.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Mini_SpotLEDEnable.Name = "Mini_SpotLEDEnable";
            this.Mini_SpotLEDEnable.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Mini_AkkuSampleStopp.DecimalPlaces = 1;
            this.Mini_AkkuSampleStopp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Mini_AkkuSampleStopp, "Mini_AkkuSampleStopp");
            this.Mini_AkkuSampleStopp.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Mini_AkkuSampleStopp.Name = "Mini_AkkuSampleStopp";
            this.Mini_AkkuSampleStopp.Value = new decimal(new int[] {
            13,
            0,
            0,
            0});
            this.Mini_SpotLED.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.Mini_SpotLED, "Mini_SpotLED");
            this.Mini_SpotLED.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Mini_SpotLED.Name = "Mini_SpotLED";
            this.Mini_SpotLED.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.Mini_AkkuStopp.DecimalPlaces = 1;
            this.Mini_AkkuStopp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Mini_AkkuStopp, "Mini_AkkuStopp");
            this.Mini_AkkuStopp.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Mini_AkkuStopp.Name = "Mini_AkkuStopp";
            this.Mini_AkkuStopp.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.Mini_AkkuEmpty.DecimalPlaces = 1;
            this.Mini_AkkuEmpty.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Mini_AkkuEmpty, "Mini_AkkuEmpty");
            this.Mini_AkkuEmpty.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Mini_AkkuEmpty.Name = "Mini_AkkuEmpty";
            this.Mini_AkkuEmpty.Value = new decimal(new int[] {
            17,
            0,
            0,
            0});
            resources.ApplyResources(this.label816, "label816");
            this.label816.Name = "label816";
            resources.ApplyResources(this.label818, "label818");
            this.label818.Name = "label818";
            resources.ApplyResources(this.label820, "label820");
            this.label820.Name = "label820";
            resources.ApplyResources(this.label823, "label823");
            this.label823.Name = "label823";
            resources.ApplyResources(this.label824, "label824");
            this.label824.Name = "label824";
            resources.ApplyResources(this.label825, "label825");
            this.label825.Name = "label825";
            this.tabPage34.Controls.Add(this.groupBox150);
            resources.ApplyResources(this.tabPage34, "tabPage34");
            this.tabPage34.Name = "tabPage34";
            this.tabPage34.UseVisualStyleBackColor = true;
            this.groupBox150.Controls.Add(this.label841);
            this.groupBox150.Controls.Add(this.Mini_StatisticCrimpMin_Total);
            this.groupBox150.Controls.Add(this.Mini_StatisticCrimpMean_Total);
            this.groupBox150.Controls.Add(this.Mini_StatisticCrimpMax_Total);
            this.groupBox150.Controls.Add(this.Mini_StatisticCrimpStdDev_Total);
            this.groupBox150.Controls.Add(this.label842);
            this.groupBox150.Controls.Add(this.Mini_StatisticCrimpMin_Ongoing);
            this.groupBox150.Controls.Add(this.Mini_StatisticCrimpMean_Ongoing);
            this.groupBox150.Controls.Add(this.label843);
            this.groupBox150.Controls.Add(this.Mini_StatisticCrimpMax_Ongoing);
            this.groupBox150.Controls.Add(this.label844);
            this.groupBox150.Controls.Add(this.Mini_StatisticCrimpStdDev_Ongoing);
            this.groupBox150.Controls.Add(this.label845);
            this.groupBox150.Controls.Add(this.label846);
            resources.ApplyResources(this.groupBox150, "groupBox150");
            this.groupBox150.Name = "groupBox150";
            this.groupBox150.TabStop = false;
            resources.ApplyResources(this.label841, "label841");
            this.label841.Name = "label841";
            this.Mini_StatisticCrimpMin_Total.BackColor = System.Drawing.Color.White;
            this.Mini_StatisticCrimpMin_Total.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_StatisticCrimpMin_Total, "Mini_StatisticCrimpMin_Total");
            this.Mini_StatisticCrimpMin_Total.Name = "Mini_StatisticCrimpMin_Total";
            this.Mini_StatisticCrimpMin_Total.ReadOnly = true;
            this.Mini_StatisticCrimpMin_Total.TabStop = false;
            this.Mini_StatisticCrimpMean_Total.BackColor = System.Drawing.Color.White;
            this.Mini_StatisticCrimpMean_Total.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_StatisticCrimpMean_Total, "Mini_StatisticCrimpMean_Total");
            this.Mini_StatisticCrimpMean_Total.Name = "Mini_StatisticCrimpMean_Total";
            this.Mini_StatisticCrimpMean_Total.ReadOnly = true;
            this.Mini_StatisticCrimpMean_Total.TabStop = false;
            this.Mini_StatisticCrimpMax_Total.BackColor = System.Drawing.Color.White;
            this.Mini_StatisticCrimpMax_Total.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_StatisticCrimpMax_Total, "Mini_StatisticCrimpMax_Total");
            this.Mini_StatisticCrimpMax_Total.Name = "Mini_StatisticCrimpMax_Total";
            this.Mini_StatisticCrimpMax_Total.ReadOnly = true;
            this.Mini_StatisticCrimpMax_Total.TabStop = false;
            this.Mini_StatisticCrimpStdDev_Total.BackColor = System.Drawing.Color.White;
            this.Mini_StatisticCrimpStdDev_Total.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_StatisticCrimpStdDev_Total, "Mini_StatisticCrimpStdDev_Total");
            this.Mini_StatisticCrimpStdDev_Total.Name = "Mini_StatisticCrimpStdDev_Total";
            this.Mini_StatisticCrimpStdDev_Total.ReadOnly = true;
            this.Mini_StatisticCrimpStdDev_Total.TabStop = false;
            resources.ApplyResources(this.label842, "label842");
            this.label842.Name = "label842";
            this.Mini_StatisticCrimpMin_Ongoing.BackColor = System.Drawing.Color.White;
            this.Mini_StatisticCrimpMin_Ongoing.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_StatisticCrimpMin_Ongoing, "Mini_StatisticCrimpMin_Ongoing");
            this.Mini_StatisticCrimpMin_Ongoing.Name = "Mini_StatisticCrimpMin_Ongoing";
            this.Mini_StatisticCrimpMin_Ongoing.ReadOnly = true;
            this.Mini_StatisticCrimpMin_Ongoing.TabStop = false;
            this.Mini_StatisticCrimpMean_Ongoing.BackColor = System.Drawing.Color.White;
            this.Mini_StatisticCrimpMean_Ongoing.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_StatisticCrimpMean_Ongoing, "Mini_StatisticCrimpMean_Ongoing");
            this.Mini_StatisticCrimpMean_Ongoing.Name = "Mini_StatisticCrimpMean_Ongoing";
            this.Mini_StatisticCrimpMean_Ongoing.ReadOnly = true;
            this.Mini_StatisticCrimpMean_Ongoing.TabStop = false;
            resources.ApplyResources(this.label843, "label843");
            this.label843.Name = "label843";
            this.Mini_StatisticCrimpMax_Ongoing.BackColor = System.Drawing.Color.White;
            this.Mini_StatisticCrimpMax_Ongoing.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_StatisticCrimpMax_Ongoing, "Mini_StatisticCrimpMax_Ongoing");
            this.Mini_StatisticCrimpMax_Ongoing.Name = "Mini_StatisticCrimpMax_Ongoing";
            this.Mini_StatisticCrimpMax_Ongoing.ReadOnly = true;
            this.Mini_StatisticCrimpMax_Ongoing.TabStop = false;
            resources.ApplyResources(this.label844, "label844");
            this.label844.Name = "label844";
            this.Mini_StatisticCrimpStdDev_Ongoing.BackColor = System.Drawing.Color.White;
            this.Mini_StatisticCrimpStdDev_Ongoing.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_StatisticCrimpStdDev_Ongoing, "Mini_StatisticCrimpStdDev_Ongoing");
            this.Mini_StatisticCrimpStdDev_Ongoing.Name = "Mini_StatisticCrimpStdDev_Ongoing";
            this.Mini_StatisticCrimpStdDev_Ongoing.ReadOnly = true;
            this.Mini_StatisticCrimpStdDev_Ongoing.TabStop = false;
            resources.ApplyResources(this.label845, "label845");
            this.label845.Name = "label845";
            resources.ApplyResources(this.label846, "label846");
            this.label846.Name = "label846";
            this.tabPage31.Controls.Add(this.groupBox151);
            this.tabPage31.Controls.Add(this.groupBox149);
            resources.ApplyResources(this.tabPage31, "tabPage31");
            this.tabPage31.Name = "tabPage31";
            this.tabPage31.UseVisualStyleBackColor = true;
            this.groupBox151.Controls.Add(this.label847);
            this.groupBox151.Controls.Add(this.Mini_PressPowerMin_Projekt);
            this.groupBox151.Controls.Add(this.Mini_PressPowerMean_Projekt);
            this.groupBox151.Controls.Add(this.label848);
            this.groupBox151.Controls.Add(this.Mini_PressPowerMax_Projekt);
            this.groupBox151.Controls.Add(this.label849);
            this.groupBox151.Controls.Add(this.Mini_PressPowerStdDev_Projekt);
            this.groupBox151.Controls.Add(this.label850);
            this.groupBox151.Controls.Add(this.label851);
            resources.ApplyResources(this.groupBox151, "groupBox151");
            this.groupBox151.Name = "groupBox151";
            this.groupBox151.TabStop = false;
            resources.ApplyResources(this.label847, "label847");
            this.label847.Name = "label847";
            this.Mini_PressPowerMin_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Mini_PressPowerMin_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Mini_PressPowerMin_Projekt, "Mini_PressPowerMin_Projekt");
            this.Mini_PressPowerMin_Projekt.Name = "Mini_PressPowerMin_Projekt";
            this.Mini_PressPowerMin_Projekt.ReadOnly = true;
            this.Mini_PressPowerMin_Projekt.TabStop = false;
            this.Mini_PressPowerMean_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Mini_PressPowerMean_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Mini_PressPowerMean_Projekt, "Mini_PressPowerMean_Projekt");
            this.Mini_PressPowerMean_Projekt.Name = "Mini_PressPowerMean_Projekt";
            this.Mini_PressPowerMean_Projekt.ReadOnly = true;
            this.Mini_PressPowerMean_Projekt.TabStop = false;
            resources.ApplyResources(this.label848, "label848");
            this.label848.Name = "label848";
            this.Mini_PressPowerMax_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Mini_PressPowerMax_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Mini_PressPowerMax_Projekt, "Mini_PressPowerMax_Projekt");
            this.Mini_PressPowerMax_Projekt.Name = "Mini_PressPowerMax_Projekt";
            this.Mini_PressPowerMax_Projekt.ReadOnly = true;
            this.Mini_PressPowerMax_Projekt.TabStop = false;
            resources.ApplyResources(this.label849, "label849");
            this.label849.Name = "label849";
            this.Mini_PressPowerStdDev_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Mini_PressPowerStdDev_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Mini_PressPowerStdDev_Projekt, "Mini_PressPowerStdDev_Projekt");
            this.Mini_PressPowerStdDev_Projekt.Name = "Mini_PressPowerStdDev_Projekt";
            this.Mini_PressPowerStdDev_Projekt.ReadOnly = true;
            this.Mini_PressPowerStdDev_Projekt.TabStop = false;
            resources.ApplyResources(this.label850, "label850");
            this.label850.Name = "label850";
            resources.ApplyResources(this.label851, "label851");
            this.label851.Name = "label851";
            this.groupBox149.Controls.Add(this.label831);
            this.groupBox149.Controls.Add(this.label832);
            this.groupBox149.Controls.Add(this.Mini_Projekt_Datum_Ende);
            this.groupBox149.Controls.Add(this.Mini_Projekt_Uhrzeit_Ende);
            this.groupBox149.Controls.Add(this.Mini_Projekt_Aktiv);
            this.groupBox149.Controls.Add(this.label833);
            this.groupBox149.Controls.Add(this.label834);
            this.groupBox149.Controls.Add(this.Mini_Projekt_Datum_Start);
            this.groupBox149.Controls.Add(this.Mini_Projekt_Uhrzeit_Start);
            this.groupBox149.Controls.Add(this.label835);
            this.groupBox149.Controls.Add(this.Mini_Projekt_Energie);
            this.groupBox149.Controls.Add(this.label836);
            this.groupBox149.Controls.Add(this.label837);
            this.groupBox149.Controls.Add(this.Mini_Projekt_Samples);
            this.groupBox149.Controls.Add(this.Mini_Projekt_Pressungen);
            this.groupBox149.Controls.Add(this.label838);
            resources.ApplyResources(this.groupBox149, "groupBox149");
            this.groupBox149.Name = "groupBox149";
            this.groupBox149.TabStop = false;
            resources.ApplyResources(this.label831, "label831");
            this.label831.Name = "label831";
            resources.ApplyResources(this.label832, "label832");
            this.label832.Name = "label832";
            this.Mini_Projekt_Datum_Ende.BackColor = System.Drawing.SystemColors.Window;
            this.Mini_Projekt_Datum_Ende.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Mini_Projekt_Datum_Ende, "Mini_Projekt_Datum_Ende");
            this.Mini_Projekt_Datum_Ende.Name = "Mini_Projekt_Datum_Ende";
            this.Mini_Projekt_Datum_Ende.ReadOnly = true;
            this.Mini_Projekt_Datum_Ende.TabStop = false;
            this.Mini_Projekt_Uhrzeit_Ende.BackColor = System.Drawing.SystemColors.Window;
            this.Mini_Projekt_Uhrzeit_Ende.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Mini_Projekt_Uhrzeit_Ende, "Mini_Projekt_Uhrzeit_Ende");
            this.Mini_Projekt_Uhrzeit_Ende.Name = "Mini_Projekt_Uhrzeit_Ende";
            this.Mini_Projekt_Uhrzeit_Ende.ReadOnly = true;
            this.Mini_Projekt_Uhrzeit_Ende.TabStop = false;
            resources.ApplyResources(this.Mini_Projekt_Aktiv, "Mini_Projekt_Aktiv");
            this.Mini_Projekt_Aktiv.Name = "Mini_Projekt_Aktiv";
            this.Mini_Projekt_Aktiv.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label833, "label833");
            this.label833.Name = "label833";
            resources.ApplyResources(this.label834, "label834");
            this.label834.Name = "label834";
            this.Mini_Projekt_Datum_Start.BackColor = System.Drawing.SystemColors.Window;
            this.Mini_Projekt_Datum_Start.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Mini_Projekt_Datum_Start, "Mini_Projekt_Datum_Start");
            this.Mini_Projekt_Datum_Start.Name = "Mini_Projekt_Datum_Start";
            this.Mini_Projekt_Datum_Start.ReadOnly = true;
            this.Mini_Projekt_Datum_Start.TabStop = false;
            this.Mini_Projekt_Uhrzeit_Start.BackColor = System.Drawing.SystemColors.Window;
            this.Mini_Projekt_Uhrzeit_Start.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Mini_Projekt_Uhrzeit_Start, "Mini_Projekt_Uhrzeit_Start");
            this.Mini_Projekt_Uhrzeit_Start.Name = "Mini_Projekt_Uhrzeit_Start";
            this.Mini_Projekt_Uhrzeit_Start.ReadOnly = true;
            this.Mini_Projekt_Uhrzeit_Start.TabStop = false;
            resources.ApplyResources(this.label835, "label835");
            this.label835.Name = "label835";
            this.Mini_Projekt_Energie.BackColor = System.Drawing.SystemColors.Window;
            this.Mini_Projekt_Energie.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Mini_Projekt_Energie, "Mini_Projekt_Energie");
            this.Mini_Projekt_Energie.Name = "Mini_Projekt_Energie";
            this.Mini_Projekt_Energie.ReadOnly = true;
            this.Mini_Projekt_Energie.TabStop = false;
            resources.ApplyResources(this.label836, "label836");
            this.label836.Name = "label836";
            resources.ApplyResources(this.label837, "label837");
            this.label837.Name = "label837";
            this.Mini_Projekt_Samples.BackColor = System.Drawing.SystemColors.Window;
            this.Mini_Projekt_Samples.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Mini_Projekt_Samples, "Mini_Projekt_Samples");
            this.Mini_Projekt_Samples.Name = "Mini_Projekt_Samples";
            this.Mini_Projekt_Samples.ReadOnly = true;
            this.Mini_Projekt_Samples.TabStop = false;
            this.Mini_Projekt_Pressungen.BackColor = System.Drawing.SystemColors.Window;
            this.Mini_Projekt_Pressungen.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Mini_Projekt_Pressungen, "Mini_Projekt_Pressungen");
            this.Mini_Projekt_Pressungen.Name = "Mini_Projekt_Pressungen";
            this.Mini_Projekt_Pressungen.ReadOnly = true;
            this.Mini_Projekt_Pressungen.TabStop = false;
            resources.ApplyResources(this.label838, "label838");
            this.label838.Name = "label838";
            this.tabPage33.Controls.Add(this.Mini_ListOfLast100);
            resources.ApplyResources(this.tabPage33, "tabPage33");
            this.tabPage33.Name = "tabPage33";
            this.tabPage33.UseVisualStyleBackColor = true;
            this.Mini_ListOfLast100.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10});
            resources.ApplyResources(this.Mini_ListOfLast100, "Mini_ListOfLast100");
            this.Mini_ListOfLast100.FullRowSelect = true;
            this.Mini_ListOfLast100.MultiSelect = false;
            this.Mini_ListOfLast100.Name = "Mini_ListOfLast100";
            this.Mini_ListOfLast100.UseCompatibleStateImageBehavior = false;
            this.Mini_ListOfLast100.View = System.Windows.Forms.View.Details;
            resources.ApplyResources(this.columnHeader9, "columnHeader9");
            resources.ApplyResources(this.columnHeader10, "columnHeader10");
            resources.ApplyResources(this.SaveButton, "SaveButton");
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.BackButton, "BackButton");
            this.BackButton.Name = "BackButton";
            this.BackButton.UseVisualStyleBackColor = true;
            this.tabPage16.Controls.Add(this.label54);
            this.tabPage16.Controls.Add(this.textBox1);
            this.tabPage16.Controls.Add(this.groupBox11);
            this.tabPage16.Controls.Add(this.label62);
            this.tabPage16.Controls.Add(this.textBox14);
            this.tabPage16.Controls.Add(this.label63);
            this.tabPage16.Controls.Add(this.groupBox12);
            this.tabPage16.Controls.Add(this.groupBox13);
            this.tabPage16.Controls.Add(this.groupBox43);
            this.tabPage16.Controls.Add(this.groupBox52);
            this.tabPage16.Controls.Add(this.textBox40);
            this.tabPage16.Controls.Add(this.label91);
            this.tabPage16.Controls.Add(this.textBox41);
            resources.ApplyResources(this.tabPage16, "tabPage16");
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            this.textBox1.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.groupBox11.Controls.Add(this.textBox7);
            this.groupBox11.Controls.Add(this.label60);
            this.groupBox11.Controls.Add(this.textBox13);
            this.groupBox11.Controls.Add(this.label61);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            this.textBox7.BackColor = System.Drawing.SystemColors.Window;
            this.textBox7.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.TabStop = false;
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            this.textBox13.BackColor = System.Drawing.SystemColors.Window;
            this.textBox13.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.textBox13, "textBox13");
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            this.textBox13.TabStop = false;
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            this.textBox14.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.textBox14, "textBox14");
            this.textBox14.Name = "textBox14";
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            this.groupBox12.Controls.Add(this.numericUpDown1);
            this.groupBox12.Controls.Add(this.numericUpDown2);
            this.groupBox12.Controls.Add(this.label64);
            this.groupBox12.Controls.Add(this.numericUpDown3);
            this.groupBox12.Controls.Add(this.label65);
            this.groupBox12.Controls.Add(this.numericUpDown4);
            this.groupBox12.Controls.Add(this.label66);
            this.groupBox12.Controls.Add(this.numericUpDown5);
            this.groupBox12.Controls.Add(this.label67);
            this.groupBox12.Controls.Add(this.numericUpDown6);
            this.groupBox12.Controls.Add(this.label68);
            this.groupBox12.Controls.Add(this.label69);
            this.groupBox12.Controls.Add(this.numericUpDown7);
            this.groupBox12.Controls.Add(this.label70);
            this.groupBox12.Controls.Add(this.label71);
            this.groupBox12.Controls.Add(this.numericUpDown8);
            this.groupBox12.Controls.Add(this.label72);
            this.groupBox12.Controls.Add(this.numericUpDown9);
            this.groupBox12.Controls.Add(this.label73);
            this.groupBox12.Controls.Add(this.label74);
            this.groupBox12.Controls.Add(this.numericUpDown10);
            this.groupBox12.Controls.Add(this.numericUpDown11);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
            this.numericUpDown1.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown2.DecimalPlaces = 2;
            this.numericUpDown2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.numericUpDown2, "numericUpDown2");
            this.numericUpDown2.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            resources.ApplyResources(this.numericUpDown3, "numericUpDown3");
            this.numericUpDown3.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            resources.ApplyResources(this.numericUpDown4, "numericUpDown4");
            this.numericUpDown4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            resources.ApplyResources(this.numericUpDown5, "numericUpDown5");
            this.numericUpDown5.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            this.numericUpDown6.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown6, "numericUpDown6");
            this.numericUpDown6.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            this.numericUpDown7.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown7, "numericUpDown7");
            this.numericUpDown7.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            resources.ApplyResources(this.numericUpDown8, "numericUpDown8");
            this.numericUpDown8.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            this.numericUpDown9.DecimalPlaces = 1;
            this.numericUpDown9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.numericUpDown9, "numericUpDown9");
            this.numericUpDown9.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown9.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.label73, "label73");
            this.label73.Name = "label73";
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            resources.ApplyResources(this.numericUpDown10, "numericUpDown10");
            this.numericUpDown10.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown11.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown11, "numericUpDown11");
            this.numericUpDown11.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.groupBox13.Controls.Add(this.numericUpDown12);
            this.groupBox13.Controls.Add(this.numericUpDown13);
            this.groupBox13.Controls.Add(this.textBox15);
            this.groupBox13.Controls.Add(this.label75);
            this.groupBox13.Controls.Add(this.label76);
            this.groupBox13.Controls.Add(this.textBox16);
            this.groupBox13.Controls.Add(this.label77);
            this.groupBox13.Controls.Add(this.label78);
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            this.numericUpDown12.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown12, "numericUpDown12");
            this.numericUpDown12.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown13.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown13, "numericUpDown13");
            this.numericUpDown13.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.textBox15.BackColor = System.Drawing.SystemColors.Window;
            this.textBox15.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.textBox15, "textBox15");
            this.textBox15.Name = "textBox15";
            this.textBox15.ReadOnly = true;
            this.textBox15.TabStop = false;
            resources.ApplyResources(this.label75, "label75");
            this.label75.Name = "label75";
            resources.ApplyResources(this.label76, "label76");
            this.label76.Name = "label76";
            this.textBox16.BackColor = System.Drawing.SystemColors.Window;
            this.textBox16.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.textBox16, "textBox16");
            this.textBox16.Name = "textBox16";
            this.textBox16.ReadOnly = true;
            this.textBox16.TabStop = false;
            resources.ApplyResources(this.label77, "label77");
            this.label77.Name = "label77";
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            this.groupBox43.Controls.Add(this.button11);
            this.groupBox43.Controls.Add(this.button12);
            this.groupBox43.Controls.Add(this.label79);
            this.groupBox43.Controls.Add(this.numericUpDown14);
            this.groupBox43.Controls.Add(this.numericUpDown16);
            this.groupBox43.Controls.Add(this.label80);
            this.groupBox43.Controls.Add(this.label81);
            this.groupBox43.Controls.Add(this.label82);
            this.groupBox43.Controls.Add(this.label83);
            this.groupBox43.Controls.Add(this.label84);
            this.groupBox43.Controls.Add(this.textBox17);
            this.groupBox43.Controls.Add(this.textBox18);
            this.groupBox43.Controls.Add(this.textBox19);
            this.groupBox43.Controls.Add(this.textBox20);
            this.groupBox43.Controls.Add(this.textBox21);
            this.groupBox43.Controls.Add(this.label85);
            this.groupBox43.Controls.Add(this.textBox34);
            resources.ApplyResources(this.groupBox43, "groupBox43");
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.TabStop = false;
            resources.ApplyResources(this.button11, "button11");
            this.button11.Name = "button11";
            this.button11.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.button12, "button12");
            this.button12.Name = "button12";
            this.button12.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            resources.ApplyResources(this.numericUpDown14, "numericUpDown14");
            this.numericUpDown14.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown16.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.numericUpDown16, "numericUpDown16");
            this.numericUpDown16.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numericUpDown16.Name = "numericUpDown16";
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            this.textBox17.BackColor = System.Drawing.SystemColors.Window;
            this.textBox17.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.textBox17, "textBox17");
            this.textBox17.Name = "textBox17";
            this.textBox17.ReadOnly = true;
            this.textBox17.TabStop = false;
            this.textBox18.BackColor = System.Drawing.SystemColors.Window;
            this.textBox18.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.textBox18, "textBox18");
            this.textBox18.Name = "textBox18";
            this.textBox18.ReadOnly = true;
            this.textBox18.TabStop = false;
            this.textBox19.BackColor = System.Drawing.SystemColors.Window;
            this.textBox19.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.textBox19, "textBox19");
            this.textBox19.Name = "textBox19";
            this.textBox19.ReadOnly = true;
            this.textBox19.TabStop = false;
            this.textBox20.BackColor = System.Drawing.SystemColors.Window;
            this.textBox20.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.textBox20, "textBox20");
            this.textBox20.Name = "textBox20";
            this.textBox20.ReadOnly = true;
            this.textBox20.TabStop = false;
            this.textBox21.BackColor = System.Drawing.SystemColors.Window;
            this.textBox21.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.textBox21, "textBox21");
            this.textBox21.Name = "textBox21";
            this.textBox21.ReadOnly = true;
            this.textBox21.TabStop = false;
            resources.ApplyResources(this.label85, "label85");
            this.label85.Name = "label85";
            this.textBox34.BackColor = System.Drawing.SystemColors.Window;
            this.textBox34.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.textBox34, "textBox34");
            this.textBox34.Name = "textBox34";
            this.textBox34.ReadOnly = true;
            this.textBox34.TabStop = false;
            this.groupBox52.Controls.Add(this.label86);
            this.groupBox52.Controls.Add(this.textBox35);
            this.groupBox52.Controls.Add(this.label87);
            this.groupBox52.Controls.Add(this.label88);
            this.groupBox52.Controls.Add(this.textBox36);
            this.groupBox52.Controls.Add(this.textBox37);
            this.groupBox52.Controls.Add(this.label89);
            this.groupBox52.Controls.Add(this.textBox38);
            this.groupBox52.Controls.Add(this.label90);
            this.groupBox52.Controls.Add(this.textBox39);
            resources.ApplyResources(this.groupBox52, "groupBox52");
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.TabStop = false;
            resources.ApplyResources(this.label86, "label86");
            this.label86.Name = "label86";
            this.textBox35.BackColor = System.Drawing.SystemColors.Window;
            this.textBox35.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.textBox35, "textBox35");
            this.textBox35.Name = "textBox35";
            this.textBox35.ReadOnly = true;
            this.textBox35.TabStop = false;
            resources.ApplyResources(this.label87, "label87");
            this.label87.Name = "label87";
            resources.ApplyResources(this.label88, "label88");
            this.label88.Name = "label88";
            this.textBox36.BackColor = System.Drawing.SystemColors.Window;
            this.textBox36.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.textBox36, "textBox36");
            this.textBox36.Name = "textBox36";
            this.textBox36.ReadOnly = true;
            this.textBox36.TabStop = false;
            this.textBox37.BackColor = System.Drawing.SystemColors.Window;
            this.textBox37.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.textBox37, "textBox37");
            this.textBox37.Name = "textBox37";
            this.textBox37.ReadOnly = true;
            this.textBox37.TabStop = false;
            resources.ApplyResources(this.label89, "label89");
            this.label89.Name = "label89";
            this.textBox38.BackColor = System.Drawing.SystemColors.Window;
            this.textBox38.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.textBox38, "textBox38");
            this.textBox38.Name = "textBox38";
            this.textBox38.ReadOnly = true;
            this.textBox38.TabStop = false;
            resources.ApplyResources(this.label90, "label90");
            this.label90.Name = "label90";
            this.textBox39.BackColor = System.Drawing.SystemColors.Window;
            this.textBox39.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.textBox39, "textBox39");
            this.textBox39.Name = "textBox39";
            this.textBox39.ReadOnly = true;
            this.textBox39.TabStop = false;
            this.textBox40.BackColor = System.Drawing.SystemColors.Window;
            this.textBox40.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.textBox40, "textBox40");
            this.textBox40.Name = "textBox40";
            this.textBox40.ReadOnly = true;
            this.textBox40.TabStop = false;
            resources.ApplyResources(this.label91, "label91");
            this.label91.Name = "label91";
            resources.ApplyResources(this.textBox41, "textBox41");
            this.textBox41.Name = "textBox41";
            this.textBox41.TabStop = false;
            this.tabPage17.Controls.Add(this.groupBox54);
            this.tabPage17.Controls.Add(this.groupBox55);
            resources.ApplyResources(this.tabPage17, "tabPage17");
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.UseVisualStyleBackColor = true;
            this.groupBox54.Controls.Add(this.label92);
            this.groupBox54.Controls.Add(this.label93);
            this.groupBox54.Controls.Add(this.label94);
            this.groupBox54.Controls.Add(this.numericUpDown17);
            this.groupBox54.Controls.Add(this.numericUpDown18);
            this.groupBox54.Controls.Add(this.numericUpDown21);
            resources.ApplyResources(this.groupBox54, "groupBox54");
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.TabStop = false;
            resources.ApplyResources(this.label92, "label92");
            this.label92.Name = "label92";
            resources.ApplyResources(this.label93, "label93");
            this.label93.Name = "label93";
            resources.ApplyResources(this.label94, "label94");
            this.label94.Name = "label94";
            this.numericUpDown17.DecimalPlaces = 1;
            this.numericUpDown17.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.numericUpDown17, "numericUpDown17");
            this.numericUpDown17.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown17.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown17.Name = "numericUpDown17";
            this.numericUpDown17.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.numericUpDown18.DecimalPlaces = 1;
            this.numericUpDown18.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.numericUpDown18, "numericUpDown18");
            this.numericUpDown18.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
        }
    }
}
