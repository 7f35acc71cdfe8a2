namespace obdaVo.View
{
    public partial class XPressDetail : System.Windows.Forms.Form, obdaVo.Views.Interfaces.IEKDeviceAkkupumpeView, obdaVo.Views.Interfaces.IEKDeviceDetailView, Interfaces.EKDevices.IEKDeviceAkkupumpeV2View, obdaVo.Views.Interfaces.IEKDeviceSmartView, Interfaces.IXPressWinDetail, Interfaces.EKDevices.IEKDeviceEK15View, Interfaces.EKDevices.IEKDeviceEK22View, Interfaces.EKDevices.IEKDeviceMicroView, obdaVo.Views.Interfaces.IEKDeviceMini108View
    {
        private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XPressDetail));
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            resources.ApplyResources(this.label727, "label727");
            this.label727.Name = "label727";
            resources.ApplyResources(this.Micro_ComparatorOvercurrent, "Micro_ComparatorOvercurrent");
            this.Micro_ComparatorOvercurrent.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.Micro_ComparatorOvercurrent.Name = "Micro_ComparatorOvercurrent";
            this.Micro_ComparatorOvercurrent.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.groupBox122.Controls.Add(this.label724);
            this.groupBox122.Controls.Add(this.Micro_MaxDurationOpening);
            this.groupBox122.Controls.Add(this.Micro_MaxDurationCrimp);
            this.groupBox122.Controls.Add(this.label712);
            resources.ApplyResources(this.groupBox122, "groupBox122");
            this.groupBox122.Name = "groupBox122";
            this.groupBox122.TabStop = false;
            resources.ApplyResources(this.label724, "label724");
            this.label724.Name = "label724";
            resources.ApplyResources(this.Micro_MaxDurationOpening, "Micro_MaxDurationOpening");
            this.Micro_MaxDurationOpening.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Micro_MaxDurationOpening.Name = "Micro_MaxDurationOpening";
            this.Micro_MaxDurationOpening.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            resources.ApplyResources(this.Micro_MaxDurationCrimp, "Micro_MaxDurationCrimp");
            this.Micro_MaxDurationCrimp.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Micro_MaxDurationCrimp.Name = "Micro_MaxDurationCrimp";
            this.Micro_MaxDurationCrimp.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            resources.ApplyResources(this.label712, "label712");
            this.label712.Name = "label712";
            resources.ApplyResources(this.label707, "label707");
            this.label707.Name = "label707";
            resources.ApplyResources(this.Micro_CurrentMeanValueCount, "Micro_CurrentMeanValueCount");
            this.Micro_CurrentMeanValueCount.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Micro_CurrentMeanValueCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Micro_CurrentMeanValueCount.Name = "Micro_CurrentMeanValueCount";
            this.Micro_CurrentMeanValueCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.label713, "label713");
            this.label713.Name = "label713";
            resources.ApplyResources(this.Micro_Presample, "Micro_Presample");
            this.Micro_Presample.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Micro_Presample.Name = "Micro_Presample";
            this.Micro_Presample.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            resources.ApplyResources(this.label714, "label714");
            this.label714.Name = "label714";
            this.Micro_SampleDelay.DecimalPlaces = 1;
            this.Micro_SampleDelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Micro_SampleDelay, "Micro_SampleDelay");
            this.Micro_SampleDelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Micro_SampleDelay.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.Micro_SampleDelay.Name = "Micro_SampleDelay";
            this.Micro_SampleDelay.ReadOnly = true;
            this.Micro_SampleDelay.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            resources.ApplyResources(this.label715, "label715");
            this.label715.Name = "label715";
            resources.ApplyResources(this.label716, "label716");
            this.label716.Name = "label716";
            resources.ApplyResources(this.Mirco_FuseCount, "Mirco_FuseCount");
            this.Mirco_FuseCount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Mirco_FuseCount.Name = "Mirco_FuseCount";
            this.Mirco_FuseCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Micro_Fuse.DecimalPlaces = 1;
            resources.ApplyResources(this.Micro_Fuse, "Micro_Fuse");
            this.Micro_Fuse.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Micro_Fuse.Name = "Micro_Fuse";
            this.Micro_Fuse.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.groupBox4.Controls.Add(this.Micro_Failure3Total);
            this.groupBox4.Controls.Add(this.label723);
            this.groupBox4.Controls.Add(this.Micro_Failure3Delta);
            this.groupBox4.Controls.Add(this.Micro_Failure2Total);
            this.groupBox4.Controls.Add(this.label722);
            this.groupBox4.Controls.Add(this.Micro_Failure2Delta);
            this.groupBox4.Controls.Add(this.Micro_Failure1Total);
            this.groupBox4.Controls.Add(this.label721);
            this.groupBox4.Controls.Add(this.Micro_Failure1Delta);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Controls.Add(this.button2);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.Micro_Bonus);
            this.groupBox4.Controls.Add(this.Micro_Pressmax);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.Micro_EnergieTotal);
            this.groupBox4.Controls.Add(this.Micro_SamplesTotal);
            this.groupBox4.Controls.Add(this.Micro_EnergieDelta);
            this.groupBox4.Controls.Add(this.Micro_SamplesDelta);
            this.groupBox4.Controls.Add(this.Micro_PressTotal);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.Micro_PressDelta);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            this.Micro_Failure3Total.BackColor = System.Drawing.Color.White;
            this.Micro_Failure3Total.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_Failure3Total, "Micro_Failure3Total");
            this.Micro_Failure3Total.Name = "Micro_Failure3Total";
            this.Micro_Failure3Total.ReadOnly = true;
            this.Micro_Failure3Total.TabStop = false;
            resources.ApplyResources(this.label723, "label723");
            this.label723.Name = "label723";
            this.Micro_Failure3Delta.BackColor = System.Drawing.Color.White;
            this.Micro_Failure3Delta.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_Failure3Delta, "Micro_Failure3Delta");
            this.Micro_Failure3Delta.Name = "Micro_Failure3Delta";
            this.Micro_Failure3Delta.ReadOnly = true;
            this.Micro_Failure3Delta.TabStop = false;
            this.Micro_Failure2Total.BackColor = System.Drawing.Color.White;
            this.Micro_Failure2Total.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_Failure2Total, "Micro_Failure2Total");
            this.Micro_Failure2Total.Name = "Micro_Failure2Total";
            this.Micro_Failure2Total.ReadOnly = true;
            this.Micro_Failure2Total.TabStop = false;
            resources.ApplyResources(this.label722, "label722");
            this.label722.Name = "label722";
            this.Micro_Failure2Delta.BackColor = System.Drawing.Color.White;
            this.Micro_Failure2Delta.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_Failure2Delta, "Micro_Failure2Delta");
            this.Micro_Failure2Delta.Name = "Micro_Failure2Delta";
            this.Micro_Failure2Delta.ReadOnly = true;
            this.Micro_Failure2Delta.TabStop = false;
            this.Micro_Failure1Total.BackColor = System.Drawing.Color.White;
            this.Micro_Failure1Total.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_Failure1Total, "Micro_Failure1Total");
            this.Micro_Failure1Total.Name = "Micro_Failure1Total";
            this.Micro_Failure1Total.ReadOnly = true;
            this.Micro_Failure1Total.TabStop = false;
            resources.ApplyResources(this.label721, "label721");
            this.label721.Name = "label721";
            this.Micro_Failure1Delta.BackColor = System.Drawing.Color.White;
            this.Micro_Failure1Delta.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_Failure1Delta, "Micro_Failure1Delta");
            this.Micro_Failure1Delta.Name = "Micro_Failure1Delta";
            this.Micro_Failure1Delta.ReadOnly = true;
            this.Micro_Failure1Delta.TabStop = false;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            resources.ApplyResources(this.Micro_Bonus, "Micro_Bonus");
            this.Micro_Bonus.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Micro_Bonus.Name = "Micro_Bonus";
            this.Micro_Pressmax.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.Micro_Pressmax, "Micro_Pressmax");
            this.Micro_Pressmax.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.Micro_Pressmax.Name = "Micro_Pressmax";
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            this.Micro_EnergieTotal.BackColor = System.Drawing.Color.White;
            this.Micro_EnergieTotal.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_EnergieTotal, "Micro_EnergieTotal");
            this.Micro_EnergieTotal.Name = "Micro_EnergieTotal";
            this.Micro_EnergieTotal.ReadOnly = true;
            this.Micro_EnergieTotal.TabStop = false;
            this.Micro_SamplesTotal.BackColor = System.Drawing.Color.White;
            this.Micro_SamplesTotal.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_SamplesTotal, "Micro_SamplesTotal");
            this.Micro_SamplesTotal.Name = "Micro_SamplesTotal";
            this.Micro_SamplesTotal.ReadOnly = true;
            this.Micro_SamplesTotal.TabStop = false;
            this.Micro_EnergieDelta.BackColor = System.Drawing.Color.White;
            this.Micro_EnergieDelta.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_EnergieDelta, "Micro_EnergieDelta");
            this.Micro_EnergieDelta.Name = "Micro_EnergieDelta";
            this.Micro_EnergieDelta.ReadOnly = true;
            this.Micro_EnergieDelta.TabStop = false;
            this.Micro_SamplesDelta.BackColor = System.Drawing.Color.White;
            this.Micro_SamplesDelta.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_SamplesDelta, "Micro_SamplesDelta");
            this.Micro_SamplesDelta.Name = "Micro_SamplesDelta";
            this.Micro_SamplesDelta.ReadOnly = true;
            this.Micro_SamplesDelta.TabStop = false;
            this.Micro_PressTotal.BackColor = System.Drawing.Color.White;
            this.Micro_PressTotal.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_PressTotal, "Micro_PressTotal");
            this.Micro_PressTotal.Name = "Micro_PressTotal";
            this.Micro_PressTotal.ReadOnly = true;
            this.Micro_PressTotal.TabStop = false;
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            this.Micro_PressDelta.BackColor = System.Drawing.Color.White;
            this.Micro_PressDelta.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_PressDelta, "Micro_PressDelta");
            this.Micro_PressDelta.Name = "Micro_PressDelta";
            this.Micro_PressDelta.ReadOnly = true;
            this.Micro_PressDelta.TabStop = false;
            this.groupBox10.Controls.Add(this.Micro_FWMin);
            this.groupBox10.Controls.Add(this.label52);
            this.groupBox10.Controls.Add(this.Micro_FWMaj);
            this.groupBox10.Controls.Add(this.label53);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            this.Micro_FWMin.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_FWMin.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Micro_FWMin, "Micro_FWMin");
            this.Micro_FWMin.Name = "Micro_FWMin";
            this.Micro_FWMin.ReadOnly = true;
            this.Micro_FWMin.TabStop = false;
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            this.Micro_FWMaj.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_FWMaj.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Micro_FWMaj, "Micro_FWMaj");
            this.Micro_FWMaj.Name = "Micro_FWMaj";
            this.Micro_FWMaj.ReadOnly = true;
            this.Micro_FWMaj.TabStop = false;
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            this.groupBox9.Controls.Add(this.label51);
            this.groupBox9.Controls.Add(this.Micro_DatumWartung);
            this.groupBox9.Controls.Add(this.Micro_UhrzeitWartung);
            this.groupBox9.Controls.Add(this.label48);
            this.groupBox9.Controls.Add(this.label49);
            this.groupBox9.Controls.Add(this.label50);
            this.groupBox9.Controls.Add(this.Micro_DatumHerstellung);
            this.groupBox9.Controls.Add(this.Micro_UhrzeitHerstellung);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            this.Micro_DatumWartung.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_DatumWartung.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Micro_DatumWartung, "Micro_DatumWartung");
            this.Micro_DatumWartung.Name = "Micro_DatumWartung";
            this.Micro_DatumWartung.ReadOnly = true;
            this.Micro_DatumWartung.TabStop = false;
            this.Micro_UhrzeitWartung.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_UhrzeitWartung.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Micro_UhrzeitWartung, "Micro_UhrzeitWartung");
            this.Micro_UhrzeitWartung.Name = "Micro_UhrzeitWartung";
            this.Micro_UhrzeitWartung.ReadOnly = true;
            this.Micro_UhrzeitWartung.TabStop = false;
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            this.Micro_DatumHerstellung.BackColor = System.Drawing.Color.White;
            this.Micro_DatumHerstellung.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_DatumHerstellung, "Micro_DatumHerstellung");
            this.Micro_DatumHerstellung.Name = "Micro_DatumHerstellung";
            this.Micro_DatumHerstellung.ReadOnly = true;
            this.Micro_DatumHerstellung.TabStop = false;
            this.Micro_UhrzeitHerstellung.BackColor = System.Drawing.Color.White;
            this.Micro_UhrzeitHerstellung.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_UhrzeitHerstellung, "Micro_UhrzeitHerstellung");
            this.Micro_UhrzeitHerstellung.Name = "Micro_UhrzeitHerstellung";
            this.Micro_UhrzeitHerstellung.ReadOnly = true;
            this.Micro_UhrzeitHerstellung.TabStop = false;
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            resources.ApplyResources(this.Micro_ID, "Micro_ID");
            this.Micro_ID.Name = "Micro_ID";
            this.Micro_ID.TabStop = false;
            this.tabPage15.Controls.Add(this.groupBox124);
            this.tabPage15.Controls.Add(this.groupBox99);
            this.tabPage15.Controls.Add(this.groupBox8);
            this.tabPage15.Controls.Add(this.groupBox7);
            this.tabPage15.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.tabPage15, "tabPage15");
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.UseVisualStyleBackColor = true;
            this.groupBox124.Controls.Add(this.label735);
            this.groupBox124.Controls.Add(this.Micro_MotorIntervalMaxPower);
            this.groupBox124.Controls.Add(this.Micro_MotorBorderMaxPower);
            this.groupBox124.Controls.Add(this.label736);
            resources.ApplyResources(this.groupBox124, "groupBox124");
            this.groupBox124.Name = "groupBox124";
            this.groupBox124.TabStop = false;
            resources.ApplyResources(this.label735, "label735");
            this.label735.Name = "label735";
            resources.ApplyResources(this.Micro_MotorIntervalMaxPower, "Micro_MotorIntervalMaxPower");
            this.Micro_MotorIntervalMaxPower.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Micro_MotorIntervalMaxPower.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Micro_MotorIntervalMaxPower.Name = "Micro_MotorIntervalMaxPower";
            this.Micro_MotorIntervalMaxPower.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.Micro_MotorBorderMaxPower, "Micro_MotorBorderMaxPower");
            this.Micro_MotorBorderMaxPower.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Micro_MotorBorderMaxPower.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Micro_MotorBorderMaxPower.Name = "Micro_MotorBorderMaxPower";
            this.Micro_MotorBorderMaxPower.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.label736, "label736");
            this.label736.Name = "label736";
            this.groupBox99.Controls.Add(this.Micro_R5NewStartpoint);
            this.groupBox99.Controls.Add(this.label36);
            this.groupBox99.Controls.Add(this.Micro_R5StartHandlingOpenPliers);
            this.groupBox99.Controls.Add(this.label719);
            this.groupBox99.Controls.Add(this.Micro_R5Runbacktime);
            this.groupBox99.Controls.Add(this.label720);
            this.groupBox99.Controls.Add(this.Micro_R5Holdtime);
            this.groupBox99.Controls.Add(this.Micro_R5EmergencySwitchEnabled);
            this.groupBox99.Controls.Add(this.label39);
            this.groupBox99.Controls.Add(this.label44);
            resources.ApplyResources(this.groupBox99, "groupBox99");
            this.groupBox99.Name = "groupBox99";
            this.groupBox99.TabStop = false;
            resources.ApplyResources(this.Micro_R5NewStartpoint, "Micro_R5NewStartpoint");
            this.Micro_R5NewStartpoint.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Micro_R5NewStartpoint.Name = "Micro_R5NewStartpoint";
            this.Micro_R5NewStartpoint.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            resources.ApplyResources(this.Micro_R5StartHandlingOpenPliers, "Micro_R5StartHandlingOpenPliers");
            this.Micro_R5StartHandlingOpenPliers.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Micro_R5StartHandlingOpenPliers.Name = "Micro_R5StartHandlingOpenPliers";
            this.Micro_R5StartHandlingOpenPliers.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.label719, "label719");
            this.label719.Name = "label719";
            this.Micro_R5Runbacktime.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_R5Runbacktime.DecimalPlaces = 1;
            resources.ApplyResources(this.Micro_R5Runbacktime, "Micro_R5Runbacktime");
            this.Micro_R5Runbacktime.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.Micro_R5Runbacktime.Name = "Micro_R5Runbacktime";
            this.Micro_R5Runbacktime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.label720, "label720");
            this.label720.Name = "label720";
            resources.ApplyResources(this.Micro_R5Holdtime, "Micro_R5Holdtime");
            this.Micro_R5Holdtime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.Micro_R5Holdtime.Name = "Micro_R5Holdtime";
            this.Micro_R5Holdtime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.Micro_R5EmergencySwitchEnabled, "Micro_R5EmergencySwitchEnabled");
            this.Micro_R5EmergencySwitchEnabled.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Micro_R5EmergencySwitchEnabled.Name = "Micro_R5EmergencySwitchEnabled";
            this.Micro_R5EmergencySwitchEnabled.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            this.groupBox8.Controls.Add(this.Micro_R1NewStartpoint);
            this.groupBox8.Controls.Add(this.label718);
            this.groupBox8.Controls.Add(this.Micro_R1StartHandlingOpenPliers);
            this.groupBox8.Controls.Add(this.label717);
            this.groupBox8.Controls.Add(this.Micro_R1Runbacktime);
            this.groupBox8.Controls.Add(this.label47);
            this.groupBox8.Controls.Add(this.label46);
            this.groupBox8.Controls.Add(this.label31);
            this.groupBox8.Controls.Add(this.Micro_R1WorkpieceDetectionCurrent);
            this.groupBox8.Controls.Add(this.Micro_R1Factor);
            this.groupBox8.Controls.Add(this.Micro_R1Holdtime);
            this.groupBox8.Controls.Add(this.Micro_R1EmergencySwitchEnabled);
            this.groupBox8.Controls.Add(this.label32);
            this.groupBox8.Controls.Add(this.label34);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            resources.ApplyResources(this.Micro_R1NewStartpoint, "Micro_R1NewStartpoint");
            this.Micro_R1NewStartpoint.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Micro_R1NewStartpoint.Name = "Micro_R1NewStartpoint";
            this.Micro_R1NewStartpoint.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.label718, "label718");
            this.label718.Name = "label718";
            resources.ApplyResources(this.Micro_R1StartHandlingOpenPliers, "Micro_R1StartHandlingOpenPliers");
            this.Micro_R1StartHandlingOpenPliers.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Micro_R1StartHandlingOpenPliers.Name = "Micro_R1StartHandlingOpenPliers";
            this.Micro_R1StartHandlingOpenPliers.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.label717, "label717");
            this.label717.Name = "label717";
            this.Micro_R1Runbacktime.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_R1Runbacktime.DecimalPlaces = 1;
            resources.ApplyResources(this.Micro_R1Runbacktime, "Micro_R1Runbacktime");
            this.Micro_R1Runbacktime.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.Micro_R1Runbacktime.Name = "Micro_R1Runbacktime";
            this.Micro_R1Runbacktime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            this.Micro_R1WorkpieceDetectionCurrent.DecimalPlaces = 1;
            resources.ApplyResources(this.Micro_R1WorkpieceDetectionCurrent, "Micro_R1WorkpieceDetectionCurrent");
            this.Micro_R1WorkpieceDetectionCurrent.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Micro_R1WorkpieceDetectionCurrent.Name = "Micro_R1WorkpieceDetectionCurrent";
            this.Micro_R1WorkpieceDetectionCurrent.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.Micro_R1Factor.DecimalPlaces = 1;
            resources.ApplyResources(this.Micro_R1Factor, "Micro_R1Factor");
            this.Micro_R1Factor.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Micro_R1Factor.Name = "Micro_R1Factor";
            this.Micro_R1Factor.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            resources.ApplyResources(this.Micro_R1Holdtime, "Micro_R1Holdtime");
            this.Micro_R1Holdtime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.Micro_R1Holdtime.Name = "Micro_R1Holdtime";
            this.Micro_R1Holdtime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.Micro_R1EmergencySwitchEnabled, "Micro_R1EmergencySwitchEnabled");
            this.Micro_R1EmergencySwitchEnabled.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Micro_R1EmergencySwitchEnabled.Name = "Micro_R1EmergencySwitchEnabled";
            this.Micro_R1EmergencySwitchEnabled.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            this.groupBox7.Controls.Add(this.label30);
            this.groupBox7.Controls.Add(this.Micro_P1WorkpieceDetectionCurrent);
            this.groupBox7.Controls.Add(this.Micro_P1EmergencySwitchEnabled);
            this.groupBox7.Controls.Add(this.label29);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            this.Micro_P1WorkpieceDetectionCurrent.DecimalPlaces = 1;
            resources.ApplyResources(this.Micro_P1WorkpieceDetectionCurrent, "Micro_P1WorkpieceDetectionCurrent");
            this.Micro_P1WorkpieceDetectionCurrent.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Micro_P1WorkpieceDetectionCurrent.Name = "Micro_P1WorkpieceDetectionCurrent";
            this.Micro_P1WorkpieceDetectionCurrent.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            resources.ApplyResources(this.Micro_P1EmergencySwitchEnabled, "Micro_P1EmergencySwitchEnabled");
            this.Micro_P1EmergencySwitchEnabled.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Micro_P1EmergencySwitchEnabled.Name = "Micro_P1EmergencySwitchEnabled";
            this.Micro_P1EmergencySwitchEnabled.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            this.groupBox5.Controls.Add(this.Micro_AkkuSampleStoppCount);
            this.groupBox5.Controls.Add(this.Micro_SpotLEDEnable);
            this.groupBox5.Controls.Add(this.Micro_AkkuSampleStopp);
            this.groupBox5.Controls.Add(this.Micro_DeviceType);
            this.groupBox5.Controls.Add(this.Micro_SpotLED);
            this.groupBox5.Controls.Add(this.Micro_AkkuStopp);
            this.groupBox5.Controls.Add(this.Micro_AkkuEmpty);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.label42);
            this.groupBox5.Controls.Add(this.label43);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            this.Micro_AkkuSampleStoppCount.DecimalPlaces = 1;
            this.Micro_AkkuSampleStoppCount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Micro_AkkuSampleStoppCount, "Micro_AkkuSampleStoppCount");
            this.Micro_AkkuSampleStoppCount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Micro_AkkuSampleStoppCount.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Micro_AkkuSampleStoppCount.Name = "Micro_AkkuSampleStoppCount";
            this.Micro_AkkuSampleStoppCount.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            resources.ApplyResources(this.Micro_SpotLEDEnable, "Micro_SpotLEDEnable");
            this.Micro_SpotLEDEnable.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Micro_SpotLEDEnable.Name = "Micro_SpotLEDEnable";
            this.Micro_SpotLEDEnable.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Micro_AkkuSampleStopp.DecimalPlaces = 1;
            this.Micro_AkkuSampleStopp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Micro_AkkuSampleStopp, "Micro_AkkuSampleStopp");
            this.Micro_AkkuSampleStopp.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Micro_AkkuSampleStopp.Name = "Micro_AkkuSampleStopp";
            this.Micro_AkkuSampleStopp.Value = new decimal(new int[] {
            13,
            0,
            0,
            0});
            this.Micro_DeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Micro_DeviceType.FormattingEnabled = true;
            this.Micro_DeviceType.Items.AddRange(new object[] {
            resources.GetString("Micro_DeviceType.Items"),
            resources.GetString("Micro_DeviceType.Items1"),
            resources.GetString("Micro_DeviceType.Items2"),
            resources.GetString("Micro_DeviceType.Items3")});
            resources.ApplyResources(this.Micro_DeviceType, "Micro_DeviceType");
            this.Micro_DeviceType.Name = "Micro_DeviceType";
            this.Micro_SpotLED.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.Micro_SpotLED, "Micro_SpotLED");
            this.Micro_SpotLED.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Micro_SpotLED.Name = "Micro_SpotLED";
            this.Micro_SpotLED.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.Micro_AkkuStopp.DecimalPlaces = 1;
            this.Micro_AkkuStopp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Micro_AkkuStopp, "Micro_AkkuStopp");
            this.Micro_AkkuStopp.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Micro_AkkuStopp.Name = "Micro_AkkuStopp";
            this.Micro_AkkuStopp.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.Micro_AkkuEmpty.DecimalPlaces = 1;
            this.Micro_AkkuEmpty.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Micro_AkkuEmpty, "Micro_AkkuEmpty");
            this.Micro_AkkuEmpty.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Micro_AkkuEmpty.Name = "Micro_AkkuEmpty";
            this.Micro_AkkuEmpty.Value = new decimal(new int[] {
            17,
            0,
            0,
            0});
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            this.tabPage13.Controls.Add(this.groupBox134);
            resources.ApplyResources(this.tabPage13, "tabPage13");
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.UseVisualStyleBackColor = true;
            this.groupBox134.Controls.Add(this.label765);
            this.groupBox134.Controls.Add(this.Micro_StatisticCrimpMin_Total);
            this.groupBox134.Controls.Add(this.Micro_StatisticCrimpMean_Total);
            this.groupBox134.Controls.Add(this.Micro_StatisticCrimpMax_Total);
            this.groupBox134.Controls.Add(this.Micro_StatisticCrimpStdDev_Total);
            this.groupBox134.Controls.Add(this.label766);
            this.groupBox134.Controls.Add(this.Micro_StatisticCrimpMin_Ongoing);
            this.groupBox134.Controls.Add(this.Micro_StatisticCrimpMean_Ongoing);
            this.groupBox134.Controls.Add(this.label767);
            this.groupBox134.Controls.Add(this.Micro_StatisticCrimpMax_Ongoing);
            this.groupBox134.Controls.Add(this.label768);
            this.groupBox134.Controls.Add(this.Micro_StatisticCrimpStdDev_Ongoing);
            this.groupBox134.Controls.Add(this.label769);
            this.groupBox134.Controls.Add(this.label770);
            resources.ApplyResources(this.groupBox134, "groupBox134");
            this.groupBox134.Name = "groupBox134";
            this.groupBox134.TabStop = false;
            resources.ApplyResources(this.label765, "label765");
            this.label765.Name = "label765";
            this.Micro_StatisticCrimpMin_Total.BackColor = System.Drawing.Color.White;
            this.Micro_StatisticCrimpMin_Total.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_StatisticCrimpMin_Total, "Micro_StatisticCrimpMin_Total");
            this.Micro_StatisticCrimpMin_Total.Name = "Micro_StatisticCrimpMin_Total";
            this.Micro_StatisticCrimpMin_Total.ReadOnly = true;
            this.Micro_StatisticCrimpMin_Total.TabStop = false;
            this.Micro_StatisticCrimpMean_Total.BackColor = System.Drawing.Color.White;
            this.Micro_StatisticCrimpMean_Total.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_StatisticCrimpMean_Total, "Micro_StatisticCrimpMean_Total");
            this.Micro_StatisticCrimpMean_Total.Name = "Micro_StatisticCrimpMean_Total";
            this.Micro_StatisticCrimpMean_Total.ReadOnly = true;
            this.Micro_StatisticCrimpMean_Total.TabStop = false;
            this.Micro_StatisticCrimpMax_Total.BackColor = System.Drawing.Color.White;
            this.Micro_StatisticCrimpMax_Total.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_StatisticCrimpMax_Total, "Micro_StatisticCrimpMax_Total");
            this.Micro_StatisticCrimpMax_Total.Name = "Micro_StatisticCrimpMax_Total";
            this.Micro_StatisticCrimpMax_Total.ReadOnly = true;
            this.Micro_StatisticCrimpMax_Total.TabStop = false;
            this.Micro_StatisticCrimpStdDev_Total.BackColor = System.Drawing.Color.White;
            this.Micro_StatisticCrimpStdDev_Total.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_StatisticCrimpStdDev_Total, "Micro_StatisticCrimpStdDev_Total");
            this.Micro_StatisticCrimpStdDev_Total.Name = "Micro_StatisticCrimpStdDev_Total";
            this.Micro_StatisticCrimpStdDev_Total.ReadOnly = true;
            this.Micro_StatisticCrimpStdDev_Total.TabStop = false;
            resources.ApplyResources(this.label766, "label766");
            this.label766.Name = "label766";
            this.Micro_StatisticCrimpMin_Ongoing.BackColor = System.Drawing.Color.White;
            this.Micro_StatisticCrimpMin_Ongoing.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_StatisticCrimpMin_Ongoing, "Micro_StatisticCrimpMin_Ongoing");
            this.Micro_StatisticCrimpMin_Ongoing.Name = "Micro_StatisticCrimpMin_Ongoing";
            this.Micro_StatisticCrimpMin_Ongoing.ReadOnly = true;
            this.Micro_StatisticCrimpMin_Ongoing.TabStop = false;
            this.Micro_StatisticCrimpMean_Ongoing.BackColor = System.Drawing.Color.White;
            this.Micro_StatisticCrimpMean_Ongoing.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_StatisticCrimpMean_Ongoing, "Micro_StatisticCrimpMean_Ongoing");
            this.Micro_StatisticCrimpMean_Ongoing.Name = "Micro_StatisticCrimpMean_Ongoing";
            this.Micro_StatisticCrimpMean_Ongoing.ReadOnly = true;
            this.Micro_StatisticCrimpMean_Ongoing.TabStop = false;
            resources.ApplyResources(this.label767, "label767");
            this.label767.Name = "label767";
            this.Micro_StatisticCrimpMax_Ongoing.BackColor = System.Drawing.Color.White;
            this.Micro_StatisticCrimpMax_Ongoing.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_StatisticCrimpMax_Ongoing, "Micro_StatisticCrimpMax_Ongoing");
            this.Micro_StatisticCrimpMax_Ongoing.Name = "Micro_StatisticCrimpMax_Ongoing";
            this.Micro_StatisticCrimpMax_Ongoing.ReadOnly = true;
            this.Micro_StatisticCrimpMax_Ongoing.TabStop = false;
            resources.ApplyResources(this.label768, "label768");
            this.label768.Name = "label768";
            this.Micro_StatisticCrimpStdDev_Ongoing.BackColor = System.Drawing.Color.White;
            this.Micro_StatisticCrimpStdDev_Ongoing.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Micro_StatisticCrimpStdDev_Ongoing, "Micro_StatisticCrimpStdDev_Ongoing");
            this.Micro_StatisticCrimpStdDev_Ongoing.Name = "Micro_StatisticCrimpStdDev_Ongoing";
            this.Micro_StatisticCrimpStdDev_Ongoing.ReadOnly = true;
            this.Micro_StatisticCrimpStdDev_Ongoing.TabStop = false;
            resources.ApplyResources(this.label769, "label769");
            this.label769.Name = "label769";
            resources.ApplyResources(this.label770, "label770");
            this.label770.Name = "label770";
            this.tabPage12.Controls.Add(this.groupBox127);
            this.tabPage12.Controls.Add(this.groupBox125);
            this.tabPage12.Controls.Add(this.groupBox126);
            resources.ApplyResources(this.tabPage12, "tabPage12");
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.UseVisualStyleBackColor = true;
            this.groupBox127.Controls.Add(this.label743);
            this.groupBox127.Controls.Add(this.Micro_Failure1_Projekt);
            this.groupBox127.Controls.Add(this.Micro_Failure2_Projekt);
            this.groupBox127.Controls.Add(this.label744);
            this.groupBox127.Controls.Add(this.Micro_Failure3_Projekt);
            this.groupBox127.Controls.Add(this.label745);
            this.groupBox127.Controls.Add(this.label747);
            resources.ApplyResources(this.groupBox127, "groupBox127");
            this.groupBox127.Name = "groupBox127";
            this.groupBox127.TabStop = false;
            resources.ApplyResources(this.label743, "label743");
            this.label743.Name = "label743";
            this.Micro_Failure1_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_Failure1_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Micro_Failure1_Projekt, "Micro_Failure1_Projekt");
            this.Micro_Failure1_Projekt.Name = "Micro_Failure1_Projekt";
            this.Micro_Failure1_Projekt.ReadOnly = true;
            this.Micro_Failure1_Projekt.TabStop = false;
            this.Micro_Failure2_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_Failure2_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Micro_Failure2_Projekt, "Micro_Failure2_Projekt");
            this.Micro_Failure2_Projekt.Name = "Micro_Failure2_Projekt";
            this.Micro_Failure2_Projekt.ReadOnly = true;
            this.Micro_Failure2_Projekt.TabStop = false;
            resources.ApplyResources(this.label744, "label744");
            this.label744.Name = "label744";
            this.Micro_Failure3_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_Failure3_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Micro_Failure3_Projekt, "Micro_Failure3_Projekt");
            this.Micro_Failure3_Projekt.Name = "Micro_Failure3_Projekt";
            this.Micro_Failure3_Projekt.ReadOnly = true;
            this.Micro_Failure3_Projekt.TabStop = false;
            resources.ApplyResources(this.label745, "label745");
            this.label745.Name = "label745";
            resources.ApplyResources(this.label747, "label747");
            this.label747.Name = "label747";
            this.groupBox125.Controls.Add(this.label379);
            this.groupBox125.Controls.Add(this.label380);
            this.groupBox125.Controls.Add(this.Micro_Projekt_Datum_Ende);
            this.groupBox125.Controls.Add(this.Micro_Projekt_Uhrzeit_Ende);
            this.groupBox125.Controls.Add(this.Micro_Projekt_Aktiv);
            this.groupBox125.Controls.Add(this.label706);
            this.groupBox125.Controls.Add(this.label708);
            this.groupBox125.Controls.Add(this.Micro_Projekt_Datum_Start);
            this.groupBox125.Controls.Add(this.Micro_Projekt_Uhrzeit_Start);
            this.groupBox125.Controls.Add(this.label709);
            this.groupBox125.Controls.Add(this.Micro_Projekt_Energie);
            this.groupBox125.Controls.Add(this.label710);
            this.groupBox125.Controls.Add(this.label711);
            this.groupBox125.Controls.Add(this.Micro_Projekt_Samples);
            this.groupBox125.Controls.Add(this.Micro_Projekt_Pressungen);
            this.groupBox125.Controls.Add(this.label737);
            resources.ApplyResources(this.groupBox125, "groupBox125");
            this.groupBox125.Name = "groupBox125";
            this.groupBox125.TabStop = false;
            resources.ApplyResources(this.label379, "label379");
            this.label379.Name = "label379";
            resources.ApplyResources(this.label380, "label380");
            this.label380.Name = "label380";
            this.Micro_Projekt_Datum_Ende.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_Projekt_Datum_Ende.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Micro_Projekt_Datum_Ende, "Micro_Projekt_Datum_Ende");
            this.Micro_Projekt_Datum_Ende.Name = "Micro_Projekt_Datum_Ende";
            this.Micro_Projekt_Datum_Ende.ReadOnly = true;
            this.Micro_Projekt_Datum_Ende.TabStop = false;
            this.Micro_Projekt_Uhrzeit_Ende.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_Projekt_Uhrzeit_Ende.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Micro_Projekt_Uhrzeit_Ende, "Micro_Projekt_Uhrzeit_Ende");
            this.Micro_Projekt_Uhrzeit_Ende.Name = "Micro_Projekt_Uhrzeit_Ende";
            this.Micro_Projekt_Uhrzeit_Ende.ReadOnly = true;
            this.Micro_Projekt_Uhrzeit_Ende.TabStop = false;
            resources.ApplyResources(this.Micro_Projekt_Aktiv, "Micro_Projekt_Aktiv");
            this.Micro_Projekt_Aktiv.Name = "Micro_Projekt_Aktiv";
            this.Micro_Projekt_Aktiv.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label706, "label706");
            this.label706.Name = "label706";
            resources.ApplyResources(this.label708, "label708");
            this.label708.Name = "label708";
            this.Micro_Projekt_Datum_Start.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_Projekt_Datum_Start.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Micro_Projekt_Datum_Start, "Micro_Projekt_Datum_Start");
            this.Micro_Projekt_Datum_Start.Name = "Micro_Projekt_Datum_Start";
            this.Micro_Projekt_Datum_Start.ReadOnly = true;
            this.Micro_Projekt_Datum_Start.TabStop = false;
            this.Micro_Projekt_Uhrzeit_Start.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_Projekt_Uhrzeit_Start.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Micro_Projekt_Uhrzeit_Start, "Micro_Projekt_Uhrzeit_Start");
            this.Micro_Projekt_Uhrzeit_Start.Name = "Micro_Projekt_Uhrzeit_Start";
            this.Micro_Projekt_Uhrzeit_Start.ReadOnly = true;
            this.Micro_Projekt_Uhrzeit_Start.TabStop = false;
            resources.ApplyResources(this.label709, "label709");
            this.label709.Name = "label709";
            this.Micro_Projekt_Energie.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_Projekt_Energie.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Micro_Projekt_Energie, "Micro_Projekt_Energie");
            this.Micro_Projekt_Energie.Name = "Micro_Projekt_Energie";
            this.Micro_Projekt_Energie.ReadOnly = true;
            this.Micro_Projekt_Energie.TabStop = false;
            resources.ApplyResources(this.label710, "label710");
            this.label710.Name = "label710";
            resources.ApplyResources(this.label711, "label711");
            this.label711.Name = "label711";
            this.Micro_Projekt_Samples.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_Projekt_Samples.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Micro_Projekt_Samples, "Micro_Projekt_Samples");
            this.Micro_Projekt_Samples.Name = "Micro_Projekt_Samples";
            this.Micro_Projekt_Samples.ReadOnly = true;
            this.Micro_Projekt_Samples.TabStop = false;
            this.Micro_Projekt_Pressungen.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_Projekt_Pressungen.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Micro_Projekt_Pressungen, "Micro_Projekt_Pressungen");
            this.Micro_Projekt_Pressungen.Name = "Micro_Projekt_Pressungen";
            this.Micro_Projekt_Pressungen.ReadOnly = true;
            this.Micro_Projekt_Pressungen.TabStop = false;
            resources.ApplyResources(this.label737, "label737");
            this.label737.Name = "label737";
            this.groupBox126.Controls.Add(this.label738);
            this.groupBox126.Controls.Add(this.Micro_PressPowerMin_Projekt);
            this.groupBox126.Controls.Add(this.Micro_PressPowerMean_Projekt);
            this.groupBox126.Controls.Add(this.label739);
            this.groupBox126.Controls.Add(this.Micro_PressPowerMax_Projekt);
            this.groupBox126.Controls.Add(this.label740);
            this.groupBox126.Controls.Add(this.Micro_PressPowerstdAbw_Projekt);
            this.groupBox126.Controls.Add(this.label741);
            this.groupBox126.Controls.Add(this.label742);
            resources.ApplyResources(this.groupBox126, "groupBox126");
            this.groupBox126.Name = "groupBox126";
            this.groupBox126.TabStop = false;
            resources.ApplyResources(this.label738, "label738");
            this.label738.Name = "label738";
            this.Micro_PressPowerMin_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_PressPowerMin_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Micro_PressPowerMin_Projekt, "Micro_PressPowerMin_Projekt");
            this.Micro_PressPowerMin_Projekt.Name = "Micro_PressPowerMin_Projekt";
            this.Micro_PressPowerMin_Projekt.ReadOnly = true;
            this.Micro_PressPowerMin_Projekt.TabStop = false;
            this.Micro_PressPowerMean_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_PressPowerMean_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Micro_PressPowerMean_Projekt, "Micro_PressPowerMean_Projekt");
            this.Micro_PressPowerMean_Projekt.Name = "Micro_PressPowerMean_Projekt";
            this.Micro_PressPowerMean_Projekt.ReadOnly = true;
            this.Micro_PressPowerMean_Projekt.TabStop = false;
            resources.ApplyResources(this.label739, "label739");
            this.label739.Name = "label739";
            this.Micro_PressPowerMax_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_PressPowerMax_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Micro_PressPowerMax_Projekt, "Micro_PressPowerMax_Projekt");
            this.Micro_PressPowerMax_Projekt.Name = "Micro_PressPowerMax_Projekt";
            this.Micro_PressPowerMax_Projekt.ReadOnly = true;
            this.Micro_PressPowerMax_Projekt.TabStop = false;
            resources.ApplyResources(this.label740, "label740");
            this.label740.Name = "label740";
            this.Micro_PressPowerstdAbw_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Micro_PressPowerstdAbw_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Micro_PressPowerstdAbw_Projekt, "Micro_PressPowerstdAbw_Projekt");
            this.Micro_PressPowerstdAbw_Projekt.Name = "Micro_PressPowerstdAbw_Projekt";
            this.Micro_PressPowerstdAbw_Projekt.ReadOnly = true;
            this.Micro_PressPowerstdAbw_Projekt.TabStop = false;
            resources.ApplyResources(this.label741, "label741");
            this.label741.Name = "label741";
            resources.ApplyResources(this.label742, "label742");
            this.label742.Name = "label742";
            this.tabPage11.Controls.Add(this.listView1);
            resources.ApplyResources(this.tabPage11, "tabPage11");
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.UseVisualStyleBackColor = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.FullRowSelect = true;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            this.tabPageMini108.Controls.Add(this.tabControl5);
            resources.ApplyResources(this.tabPageMini108, "tabPageMini108");
            this.tabPageMini108.Name = "tabPageMini108";
            this.tabPageMini108.UseVisualStyleBackColor = true;
            this.tabControl5.Controls.Add(this.mini_standard_tab);
            this.tabControl5.Controls.Add(this.tabPage32);
            this.tabControl5.Controls.Add(this.tabPage34);
            this.tabControl5.Controls.Add(this.tabPage31);
            this.tabControl5.Controls.Add(this.tabPage33);
            resources.ApplyResources(this.tabControl5, "tabControl5");
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedIndex = 0;
            this.mini_standard_tab.Controls.Add(this.groupBox148);
            this.mini_standard_tab.Controls.Add(this.groupBox146);
            this.mini_standard_tab.Controls.Add(this.label811);
            this.mini_standard_tab.Controls.Add(this.Mini_ID);
            this.mini_standard_tab.Controls.Add(this.groupBox144);
            this.mini_standard_tab.Controls.Add(this.groupBox143);
            this.mini_standard_tab.Controls.Add(this.groupBox142);
            resources.ApplyResources(this.mini_standard_tab, "mini_standard_tab");
            this.mini_standard_tab.Name = "mini_standard_tab";
            this.mini_standard_tab.UseVisualStyleBackColor = true;
            this.groupBox148.Controls.Add(this.Mini_AkkuVStatus);
            this.groupBox148.Controls.Add(this.label826);
            this.groupBox148.Controls.Add(this.label827);
            this.groupBox148.Controls.Add(this.label828);
            this.groupBox148.Controls.Add(this.label829);
            this.groupBox148.Controls.Add(this.label830);
            this.groupBox148.Controls.Add(this.Mini_AkkuVCellStatus);
            this.groupBox148.Controls.Add(this.Mini_BoardTemperature);
            this.groupBox148.Controls.Add(this.Mini_AkkuTemperature);
            this.groupBox148.Controls.Add(this.Mini_ErrorState);
            resources.ApplyResources(this.groupBox148, "groupBox148");
            this.groupBox148.Name = "groupBox148";
            this.groupBox148.TabStop = false;
            this.Mini_AkkuVStatus.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Mini_AkkuVStatus, "Mini_AkkuVStatus");
            this.Mini_AkkuVStatus.Name = "Mini_AkkuVStatus";
            this.Mini_AkkuVStatus.ReadOnly = true;
            resources.ApplyResources(this.label826, "label826");
            this.label826.Name = "label826";
            resources.ApplyResources(this.label827, "label827");
            this.label827.Name = "label827";
            resources.ApplyResources(this.label828, "label828");
            this.label828.Name = "label828";
            resources.ApplyResources(this.label829, "label829");
            this.label829.Name = "label829";
            resources.ApplyResources(this.label830, "label830");
            this.label830.Name = "label830";
            this.Mini_AkkuVCellStatus.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Mini_AkkuVCellStatus, "Mini_AkkuVCellStatus");
            this.Mini_AkkuVCellStatus.Name = "Mini_AkkuVCellStatus";
            this.Mini_AkkuVCellStatus.ReadOnly = true;
            this.Mini_BoardTemperature.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Mini_BoardTemperature, "Mini_BoardTemperature");
            this.Mini_BoardTemperature.Name = "Mini_BoardTemperature";
            this.Mini_BoardTemperature.ReadOnly = true;
            this.Mini_AkkuTemperature.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Mini_AkkuTemperature, "Mini_AkkuTemperature");
            this.Mini_AkkuTemperature.Name = "Mini_AkkuTemperature";
            this.Mini_AkkuTemperature.ReadOnly = true;
            this.Mini_ErrorState.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Mini_ErrorState, "Mini_ErrorState");
            this.Mini_ErrorState.Name = "Mini_ErrorState";
            this.Mini_ErrorState.ReadOnly = true;
            this.groupBox146.Controls.Add(this.label812);
            this.groupBox146.Controls.Add(this.Mini_DatumWartung);
            this.groupBox146.Controls.Add(this.Mini_UhrzeitWartung);
            this.groupBox146.Controls.Add(this.label813);
            this.groupBox146.Controls.Add(this.label814);
            this.groupBox146.Controls.Add(this.label815);
            this.groupBox146.Controls.Add(this.Mini_DatumHerstellung);
            this.groupBox146.Controls.Add(this.Mini_UhrzeitHerstellung);
            resources.ApplyResources(this.groupBox146, "groupBox146");
            this.groupBox146.Name = "groupBox146";
            this.groupBox146.TabStop = false;
            resources.ApplyResources(this.label812, "label812");
            this.label812.Name = "label812";
            this.Mini_DatumWartung.BackColor = System.Drawing.SystemColors.Window;
            this.Mini_DatumWartung.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Mini_DatumWartung, "Mini_DatumWartung");
            this.Mini_DatumWartung.Name = "Mini_DatumWartung";
            this.Mini_DatumWartung.ReadOnly = true;
            this.Mini_DatumWartung.TabStop = false;
            this.Mini_UhrzeitWartung.BackColor = System.Drawing.SystemColors.Window;
            this.Mini_UhrzeitWartung.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Mini_UhrzeitWartung, "Mini_UhrzeitWartung");
            this.Mini_UhrzeitWartung.Name = "Mini_UhrzeitWartung";
            this.Mini_UhrzeitWartung.ReadOnly = true;
            this.Mini_UhrzeitWartung.TabStop = false;
            resources.ApplyResources(this.label813, "label813");
            this.label813.Name = "label813";
            resources.ApplyResources(this.label814, "label814");
            this.label814.Name = "label814";
            resources.ApplyResources(this.label815, "label815");
            this.label815.Name = "label815";
            this.Mini_DatumHerstellung.BackColor = System.Drawing.Color.White;
            this.Mini_DatumHerstellung.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_DatumHerstellung, "Mini_DatumHerstellung");
            this.Mini_DatumHerstellung.Name = "Mini_DatumHerstellung";
            this.Mini_DatumHerstellung.ReadOnly = true;
            this.Mini_DatumHerstellung.TabStop = false;
            this.Mini_UhrzeitHerstellung.BackColor = System.Drawing.Color.White;
            this.Mini_UhrzeitHerstellung.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Mini_UhrzeitHerstellung, "Mini_UhrzeitHerstellung");
            this.Mini_UhrzeitHerstellung.Name = "Mini_UhrzeitHerstellung";
            this.Mini_UhrzeitHerstellung.ReadOnly = true;
            this.Mini_UhrzeitHerstellung.TabStop = false;
            resources.ApplyResources(this.label811, "label811");
            this.label811.Name = "label811";
            resources.ApplyResources(this.Mini_ID, "Mini_ID");
            this.Mini_ID.Name = "Mini_ID";
            this.Mini_ID.TabStop = false;
            this.groupBox144.Controls.Add(this.Mini_StoppMotorAfterCrimp);
            this.groupBox144.Controls.Add(this.label801);
            this.groupBox144.Controls.Add(this.Mini_LowGap);
            this.groupBox144.Controls.Add(this.label802);
            this.groupBox144.Controls.Add(this.Mini_ZeroGap);
            this.groupBox144.Controls.Add(this.label803);
            this.groupBox144.Controls.Add(this.Mini_Border2);
            this.groupBox144.Controls.Add(this.label804);
            this.groupBox144.Controls.Add(this.label805);
            this.groupBox144.Controls.Add(this.Mini_Border1);
            this.groupBox144.Controls.Add(this.label807);
            this.groupBox144.Controls.Add(this.Mini_Presample);
            this.groupBox144.Controls.Add(this.label808);
            this.groupBox144.Controls.Add(this.numericUpDown173);
            this.groupBox144.Controls.Add(this.label809);
            this.groupBox144.Controls.Add(this.label810);
            this.groupBox144.Controls.Add(this.Mini_FuseCount);
            this.groupBox144.Controls.Add(this.Mini_Fuse);
            resources.ApplyResources(this.groupBox144, "groupBox144");
            this.groupBox144.Name = "groupBox144";
            this.groupBox144.TabStop = false;
            resources.ApplyResources(this.Mini_StoppMotorAfterCrimp, "Mini_StoppMotorAfterCrimp");
        }
    }
}
