namespace obdaVo.View {
    public partial class XPressDetail : System.Windows.Forms.Form, obdaVo.Views.Interfaces.IEKDeviceAkkupumpeView, obdaVo.Views.Interfaces.IEKDeviceDetailView, obdaVo.View.Interfaces.EKDevices.IEKDeviceAkkupumpeV2View, obdaVo.Views.Interfaces.IEKDeviceSmartView, obdaVo.View.Interfaces.IXPressWinDetail, obdaVo.View.Interfaces.EKDevices.IEKDeviceEK15View, obdaVo.View.Interfaces.EKDevices.IEKDeviceEK22View, obdaVo.View.Interfaces.EKDevices.IEKDeviceMicroView, obdaVo.Views.Interfaces.IEKDeviceMini108View {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XPressDetail));
            // 
            // label228
            // 
            resources.ApplyResources(this.label228, "label228");
            this.label228.Name = "label228";
            // 
            // Akku_EnergyTotal
            // 
            this.Akku_EnergyTotal.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_EnergyTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_EnergyTotal, "Akku_EnergyTotal");
            this.Akku_EnergyTotal.Name = "Akku_EnergyTotal";
            this.Akku_EnergyTotal.ReadOnly = true;
            this.Akku_EnergyTotal.TabStop = false;
            // 
            // Akku_SamplesTotal
            // 
            this.Akku_SamplesTotal.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_SamplesTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_SamplesTotal, "Akku_SamplesTotal");
            this.Akku_SamplesTotal.Name = "Akku_SamplesTotal";
            this.Akku_SamplesTotal.ReadOnly = true;
            this.Akku_SamplesTotal.TabStop = false;
            // 
            // Akku_EnergyDelta
            // 
            this.Akku_EnergyDelta.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_EnergyDelta.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_EnergyDelta, "Akku_EnergyDelta");
            this.Akku_EnergyDelta.Name = "Akku_EnergyDelta";
            this.Akku_EnergyDelta.ReadOnly = true;
            this.Akku_EnergyDelta.TabStop = false;
            // 
            // Akku_SamplesDelta
            // 
            this.Akku_SamplesDelta.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_SamplesDelta.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_SamplesDelta, "Akku_SamplesDelta");
            this.Akku_SamplesDelta.Name = "Akku_SamplesDelta";
            this.Akku_SamplesDelta.ReadOnly = true;
            this.Akku_SamplesDelta.TabStop = false;
            // 
            // Akku_PressTotal
            // 
            this.Akku_PressTotal.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PressTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PressTotal, "Akku_PressTotal");
            this.Akku_PressTotal.Name = "Akku_PressTotal";
            this.Akku_PressTotal.ReadOnly = true;
            this.Akku_PressTotal.TabStop = false;
            // 
            // label229
            // 
            resources.ApplyResources(this.label229, "label229");
            this.label229.Name = "label229";
            // 
            // Akku_PressDelta
            // 
            this.Akku_PressDelta.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PressDelta.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PressDelta, "Akku_PressDelta");
            this.Akku_PressDelta.Name = "Akku_PressDelta";
            this.Akku_PressDelta.ReadOnly = true;
            this.Akku_PressDelta.TabStop = false;
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.label230);
            this.groupBox38.Controls.Add(this.Akku_PG1);
            this.groupBox38.Controls.Add(this.label231);
            this.groupBox38.Controls.Add(this.label232);
            this.groupBox38.Controls.Add(this.Akku_Date);
            this.groupBox38.Controls.Add(this.Akku_Time);
            this.groupBox38.Controls.Add(this.label233);
            this.groupBox38.Controls.Add(this.Akku_BoardNr);
            this.groupBox38.Controls.Add(this.label234);
            this.groupBox38.Controls.Add(this.Akku_XPRESS);
            resources.ApplyResources(this.groupBox38, "groupBox38");
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.TabStop = false;
            // 
            // label230
            // 
            resources.ApplyResources(this.label230, "label230");
            this.label230.Name = "label230";
            // 
            // Akku_PG1
            // 
            this.Akku_PG1.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PG1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PG1, "Akku_PG1");
            this.Akku_PG1.Name = "Akku_PG1";
            this.Akku_PG1.ReadOnly = true;
            this.Akku_PG1.TabStop = false;
            // 
            // label231
            // 
            resources.ApplyResources(this.label231, "label231");
            this.label231.Name = "label231";
            // 
            // label232
            // 
            resources.ApplyResources(this.label232, "label232");
            this.label232.Name = "label232";
            // 
            // Akku_Date
            // 
            this.Akku_Date.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_Date.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_Date, "Akku_Date");
            this.Akku_Date.Name = "Akku_Date";
            this.Akku_Date.ReadOnly = true;
            this.Akku_Date.TabStop = false;
            // 
            // Akku_Time
            // 
            this.Akku_Time.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_Time.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_Time, "Akku_Time");
            this.Akku_Time.Name = "Akku_Time";
            this.Akku_Time.ReadOnly = true;
            this.Akku_Time.TabStop = false;
            // 
            // label233
            // 
            resources.ApplyResources(this.label233, "label233");
            this.label233.Name = "label233";
            // 
            // Akku_BoardNr
            // 
            this.Akku_BoardNr.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_BoardNr.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_BoardNr, "Akku_BoardNr");
            this.Akku_BoardNr.Name = "Akku_BoardNr";
            this.Akku_BoardNr.ReadOnly = true;
            this.Akku_BoardNr.TabStop = false;
            // 
            // label234
            // 
            resources.ApplyResources(this.label234, "label234");
            this.label234.Name = "label234";
            // 
            // Akku_XPRESS
            // 
            this.Akku_XPRESS.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_XPRESS.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_XPRESS, "Akku_XPRESS");
            this.Akku_XPRESS.Name = "Akku_XPRESS";
            this.Akku_XPRESS.ReadOnly = true;
            this.Akku_XPRESS.TabStop = false;
            // 
            // label235
            // 
            resources.ApplyResources(this.label235, "label235");
            this.label235.Name = "label235";
            // 
            // Akku_ID
            // 
            resources.ApplyResources(this.Akku_ID, "Akku_ID");
            this.Akku_ID.Name = "Akku_ID";
            this.Akku_ID.TabStop = false;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.groupBox40);
            this.tabPage10.Controls.Add(this.groupBox49);
            resources.ApplyResources(this.tabPage10, "tabPage10");
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.label242);
            this.groupBox40.Controls.Add(this.label243);
            this.groupBox40.Controls.Add(this.label248);
            this.groupBox40.Controls.Add(this.Akku_TempMax2);
            this.groupBox40.Controls.Add(this.Akku_TempMax);
            this.groupBox40.Controls.Add(this.Akku_TempMin);
            resources.ApplyResources(this.groupBox40, "groupBox40");
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.TabStop = false;
            // 
            // label242
            // 
            resources.ApplyResources(this.label242, "label242");
            this.label242.Name = "label242";
            // 
            // label243
            // 
            resources.ApplyResources(this.label243, "label243");
            this.label243.Name = "label243";
            // 
            // label248
            // 
            resources.ApplyResources(this.label248, "label248");
            this.label248.Name = "label248";
            // 
            // Akku_TempMax2
            // 
            this.Akku_TempMax2.DecimalPlaces = 1;
            this.Akku_TempMax2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Akku_TempMax2, "Akku_TempMax2");
            this.Akku_TempMax2.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.Akku_TempMax2.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Akku_TempMax2.Name = "Akku_TempMax2";
            this.Akku_TempMax2.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            // 
            // Akku_TempMax
            // 
            this.Akku_TempMax.DecimalPlaces = 1;
            this.Akku_TempMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Akku_TempMax, "Akku_TempMax");
            this.Akku_TempMax.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.Akku_TempMax.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Akku_TempMax.Name = "Akku_TempMax";
            this.Akku_TempMax.Value = new decimal(new int[] {
            110,
            0,
            0,
            0});
            // 
            // Akku_TempMin
            // 
            this.Akku_TempMin.DecimalPlaces = 1;
            this.Akku_TempMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Akku_TempMin, "Akku_TempMin");
            this.Akku_TempMin.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.Akku_TempMin.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Akku_TempMin.Name = "Akku_TempMin";
            this.Akku_TempMin.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // groupBox49
            // 
            this.groupBox49.Controls.Add(this.Akku_Sicherheitsschneidanlage);
            this.groupBox49.Controls.Add(this.label387);
            this.groupBox49.Controls.Add(this.Akku_MotorOnDelay);
            this.groupBox49.Controls.Add(this.label291);
            this.groupBox49.Controls.Add(this.Akku_AkkuEmpty);
            this.groupBox49.Controls.Add(this.label255);
            this.groupBox49.Controls.Add(this.Akku_Akku14);
            this.groupBox49.Controls.Add(this.label254);
            this.groupBox49.Controls.Add(this.Akku_Akku24);
            this.groupBox49.Controls.Add(this.label253);
            this.groupBox49.Controls.Add(this.Akku_MaxFailPress);
            this.groupBox49.Controls.Add(this.Akku_AkkuSampleStoppSamples);
            this.groupBox49.Controls.Add(this.Akku_SpotLedEnable);
            this.groupBox49.Controls.Add(this.Akku_ValveDelay);
            this.groupBox49.Controls.Add(this.Akku_AkkuSampleStopp);
            this.groupBox49.Controls.Add(this.Akku_SpotLedTime);
            this.groupBox49.Controls.Add(this.Akku_Akku34);
            this.groupBox49.Controls.Add(this.Akku_Akku44);
            this.groupBox49.Controls.Add(this.label280);
            this.groupBox49.Controls.Add(this.label281);
            this.groupBox49.Controls.Add(this.label282);
            this.groupBox49.Controls.Add(this.label283);
            this.groupBox49.Controls.Add(this.label284);
            this.groupBox49.Controls.Add(this.label287);
            this.groupBox49.Controls.Add(this.label288);
            this.groupBox49.Controls.Add(this.label289);
            resources.ApplyResources(this.groupBox49, "groupBox49");
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.TabStop = false;
            // 
            // Akku_Sicherheitsschneidanlage
            // 
            this.Akku_Sicherheitsschneidanlage.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Akku_Sicherheitsschneidanlage, "Akku_Sicherheitsschneidanlage");
            this.Akku_Sicherheitsschneidanlage.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Akku_Sicherheitsschneidanlage.Name = "Akku_Sicherheitsschneidanlage";
            this.Akku_Sicherheitsschneidanlage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label387
            // 
            resources.ApplyResources(this.label387, "label387");
            this.label387.Name = "label387";
            // 
            // Akku_MotorOnDelay
            // 
            this.Akku_MotorOnDelay.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Akku_MotorOnDelay, "Akku_MotorOnDelay");
            this.Akku_MotorOnDelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Akku_MotorOnDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Akku_MotorOnDelay.Name = "Akku_MotorOnDelay";
            this.Akku_MotorOnDelay.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label291
            // 
            resources.ApplyResources(this.label291, "label291");
            this.label291.Name = "label291";
            // 
            // Akku_AkkuEmpty
            // 
            this.Akku_AkkuEmpty.DecimalPlaces = 1;
            this.Akku_AkkuEmpty.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Akku_AkkuEmpty, "Akku_AkkuEmpty");
            this.Akku_AkkuEmpty.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Akku_AkkuEmpty.Name = "Akku_AkkuEmpty";
            this.Akku_AkkuEmpty.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label255
            // 
            resources.ApplyResources(this.label255, "label255");
            this.label255.Name = "label255";
            // 
            // Akku_Akku14
            // 
            this.Akku_Akku14.DecimalPlaces = 1;
            this.Akku_Akku14.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Akku_Akku14, "Akku_Akku14");
            this.Akku_Akku14.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Akku_Akku14.Name = "Akku_Akku14";
            this.Akku_Akku14.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label254
            // 
            resources.ApplyResources(this.label254, "label254");
            this.label254.Name = "label254";
            // 
            // Akku_Akku24
            // 
            this.Akku_Akku24.DecimalPlaces = 1;
            this.Akku_Akku24.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Akku_Akku24, "Akku_Akku24");
            this.Akku_Akku24.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Akku_Akku24.Name = "Akku_Akku24";
            this.Akku_Akku24.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label253
            // 
            resources.ApplyResources(this.label253, "label253");
            this.label253.Name = "label253";
            // 
            // Akku_MaxFailPress
            // 
            this.Akku_MaxFailPress.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Akku_MaxFailPress, "Akku_MaxFailPress");
            this.Akku_MaxFailPress.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Akku_MaxFailPress.Name = "Akku_MaxFailPress";
            this.Akku_MaxFailPress.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // Akku_AkkuSampleStoppSamples
            // 
            this.Akku_AkkuSampleStoppSamples.DecimalPlaces = 1;
            this.Akku_AkkuSampleStoppSamples.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Akku_AkkuSampleStoppSamples, "Akku_AkkuSampleStoppSamples");
            this.Akku_AkkuSampleStoppSamples.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Akku_AkkuSampleStoppSamples.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Akku_AkkuSampleStoppSamples.Name = "Akku_AkkuSampleStoppSamples";
            this.Akku_AkkuSampleStoppSamples.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // Akku_SpotLedEnable
            // 
            this.Akku_SpotLedEnable.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Akku_SpotLedEnable, "Akku_SpotLedEnable");
            this.Akku_SpotLedEnable.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Akku_SpotLedEnable.Name = "Akku_SpotLedEnable";
            this.Akku_SpotLedEnable.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Akku_ValveDelay
            // 
            this.Akku_ValveDelay.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_ValveDelay.DecimalPlaces = 1;
            resources.ApplyResources(this.Akku_ValveDelay, "Akku_ValveDelay");
            this.Akku_ValveDelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Akku_ValveDelay.Name = "Akku_ValveDelay";
            this.Akku_ValveDelay.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // Akku_AkkuSampleStopp
            // 
            this.Akku_AkkuSampleStopp.DecimalPlaces = 1;
            this.Akku_AkkuSampleStopp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Akku_AkkuSampleStopp, "Akku_AkkuSampleStopp");
            this.Akku_AkkuSampleStopp.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Akku_AkkuSampleStopp.Name = "Akku_AkkuSampleStopp";
            this.Akku_AkkuSampleStopp.Value = new decimal(new int[] {
            13,
            0,
            0,
            0});
            // 
            // Akku_SpotLedTime
            // 
            this.Akku_SpotLedTime.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_SpotLedTime.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.Akku_SpotLedTime, "Akku_SpotLedTime");
            this.Akku_SpotLedTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Akku_SpotLedTime.Name = "Akku_SpotLedTime";
            this.Akku_SpotLedTime.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // Akku_Akku34
            // 
            this.Akku_Akku34.DecimalPlaces = 1;
            this.Akku_Akku34.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Akku_Akku34, "Akku_Akku34");
            this.Akku_Akku34.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Akku_Akku34.Name = "Akku_Akku34";
            this.Akku_Akku34.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // Akku_Akku44
            // 
            this.Akku_Akku44.DecimalPlaces = 1;
            this.Akku_Akku44.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Akku_Akku44, "Akku_Akku44");
            this.Akku_Akku44.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Akku_Akku44.Name = "Akku_Akku44";
            this.Akku_Akku44.Value = new decimal(new int[] {
            17,
            0,
            0,
            0});
            // 
            // label280
            // 
            resources.ApplyResources(this.label280, "label280");
            this.label280.Name = "label280";
            // 
            // label281
            // 
            resources.ApplyResources(this.label281, "label281");
            this.label281.Name = "label281";
            // 
            // label282
            // 
            resources.ApplyResources(this.label282, "label282");
            this.label282.Name = "label282";
            // 
            // label283
            // 
            resources.ApplyResources(this.label283, "label283");
            this.label283.Name = "label283";
            // 
            // label284
            // 
            resources.ApplyResources(this.label284, "label284");
            this.label284.Name = "label284";
            // 
            // label287
            // 
            resources.ApplyResources(this.label287, "label287");
            this.label287.Name = "label287";
            // 
            // label288
            // 
            resources.ApplyResources(this.label288, "label288");
            this.label288.Name = "label288";
            // 
            // label289
            // 
            resources.ApplyResources(this.label289, "label289");
            this.label289.Name = "label289";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox39);
            this.tabPage6.Controls.Add(this.groupBox41);
            this.tabPage6.Controls.Add(this.groupBox42);
            this.tabPage6.Controls.Add(this.groupBox44);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.numericUpDown29);
            this.groupBox39.Controls.Add(this.label236);
            resources.ApplyResources(this.groupBox39, "groupBox39");
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.TabStop = false;
            // 
            // numericUpDown29
            // 
            this.numericUpDown29.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown29, "numericUpDown29");
            this.numericUpDown29.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown29.Name = "numericUpDown29";
            this.numericUpDown29.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label236
            // 
            resources.ApplyResources(this.label236, "label236");
            this.label236.Name = "label236";
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.Akku_Prog1_MinRunbackTime);
            this.groupBox41.Controls.Add(this.label252);
            this.groupBox41.Controls.Add(this.Akku_Prog1_MaxRunbackTime);
            this.groupBox41.Controls.Add(this.label238);
            resources.ApplyResources(this.groupBox41, "groupBox41");
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.TabStop = false;
            // 
            // Akku_Prog1_MinRunbackTime
            // 
            this.Akku_Prog1_MinRunbackTime.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_Prog1_MinRunbackTime.DecimalPlaces = 1;
            resources.ApplyResources(this.Akku_Prog1_MinRunbackTime, "Akku_Prog1_MinRunbackTime");
            this.Akku_Prog1_MinRunbackTime.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.Akku_Prog1_MinRunbackTime.Name = "Akku_Prog1_MinRunbackTime";
            this.Akku_Prog1_MinRunbackTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label252
            // 
            resources.ApplyResources(this.label252, "label252");
            this.label252.Name = "label252";
            // 
            // Akku_Prog1_MaxRunbackTime
            // 
            this.Akku_Prog1_MaxRunbackTime.DecimalPlaces = 1;
            resources.ApplyResources(this.Akku_Prog1_MaxRunbackTime, "Akku_Prog1_MaxRunbackTime");
            this.Akku_Prog1_MaxRunbackTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Akku_Prog1_MaxRunbackTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Akku_Prog1_MaxRunbackTime.Name = "Akku_Prog1_MaxRunbackTime";
            this.Akku_Prog1_MaxRunbackTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label238
            // 
            resources.ApplyResources(this.label238, "label238");
            this.label238.Name = "label238";
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.Akku_Abschaltautomatik);
            this.groupBox42.Controls.Add(this.Akku_AbschaltautomatikWiedereinschaltzeit);
            this.groupBox42.Controls.Add(this.Akku_AbschaltautomatikDruck);
            this.groupBox42.Controls.Add(this.label239);
            this.groupBox42.Controls.Add(this.label240);
            this.groupBox42.Controls.Add(this.label241);
            resources.ApplyResources(this.groupBox42, "groupBox42");
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.TabStop = false;
            // 
            // Akku_Abschaltautomatik
            // 
            this.Akku_Abschaltautomatik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Akku_Abschaltautomatik.FormattingEnabled = true;
            this.Akku_Abschaltautomatik.Items.AddRange(new object[] {
            resources.GetString("Akku_Abschaltautomatik.Items"),
            resources.GetString("Akku_Abschaltautomatik.Items1"),
            resources.GetString("Akku_Abschaltautomatik.Items2"),
            resources.GetString("Akku_Abschaltautomatik.Items3")});
            resources.ApplyResources(this.Akku_Abschaltautomatik, "Akku_Abschaltautomatik");
            this.Akku_Abschaltautomatik.Name = "Akku_Abschaltautomatik";
            // 
            // Akku_AbschaltautomatikWiedereinschaltzeit
            // 
            this.Akku_AbschaltautomatikWiedereinschaltzeit.DecimalPlaces = 1;
            resources.ApplyResources(this.Akku_AbschaltautomatikWiedereinschaltzeit, "Akku_AbschaltautomatikWiedereinschaltzeit");
            this.Akku_AbschaltautomatikWiedereinschaltzeit.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Akku_AbschaltautomatikWiedereinschaltzeit.Name = "Akku_AbschaltautomatikWiedereinschaltzeit";
            this.Akku_AbschaltautomatikWiedereinschaltzeit.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // Akku_AbschaltautomatikDruck
            // 
            this.Akku_AbschaltautomatikDruck.DecimalPlaces = 1;
            resources.ApplyResources(this.Akku_AbschaltautomatikDruck, "Akku_AbschaltautomatikDruck");
            this.Akku_AbschaltautomatikDruck.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.Akku_AbschaltautomatikDruck.Name = "Akku_AbschaltautomatikDruck";
            this.Akku_AbschaltautomatikDruck.Value = new decimal(new int[] {
            550,
            0,
            0,
            0});
            // 
            // label239
            // 
            resources.ApplyResources(this.label239, "label239");
            this.label239.Name = "label239";
            // 
            // label240
            // 
            resources.ApplyResources(this.label240, "label240");
            this.label240.Name = "label240";
            // 
            // label241
            // 
            resources.ApplyResources(this.label241, "label241");
            this.label241.Name = "label241";
            // 
            // groupBox44
            // 
            this.groupBox44.Controls.Add(this.Akku_Prog1_MeanValPressure);
            this.groupBox44.Controls.Add(this.label277);
            this.groupBox44.Controls.Add(this.Akku_Prog1_MeanValCount);
            this.groupBox44.Controls.Add(this.label279);
            this.groupBox44.Controls.Add(this.Akku_Prog1_P2);
            this.groupBox44.Controls.Add(this.Akku_Prog1_PMax);
            this.groupBox44.Controls.Add(this.Akku_Prog1_P1);
            this.groupBox44.Controls.Add(this.label257);
            this.groupBox44.Controls.Add(this.label259);
            this.groupBox44.Controls.Add(this.label260);
            resources.ApplyResources(this.groupBox44, "groupBox44");
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.TabStop = false;
            // 
            // Akku_Prog1_MeanValPressure
            // 
            resources.ApplyResources(this.Akku_Prog1_MeanValPressure, "Akku_Prog1_MeanValPressure");
            this.Akku_Prog1_MeanValPressure.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.Akku_Prog1_MeanValPressure.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Akku_Prog1_MeanValPressure.Name = "Akku_Prog1_MeanValPressure";
            this.Akku_Prog1_MeanValPressure.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label277
            // 
            resources.ApplyResources(this.label277, "label277");
            this.label277.Name = "label277";
            this.label277.UseMnemonic = false;
            // 
            // Akku_Prog1_MeanValCount
            // 
            resources.ApplyResources(this.Akku_Prog1_MeanValCount, "Akku_Prog1_MeanValCount");
            this.Akku_Prog1_MeanValCount.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Akku_Prog1_MeanValCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Akku_Prog1_MeanValCount.Name = "Akku_Prog1_MeanValCount";
            this.Akku_Prog1_MeanValCount.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label279
            // 
            resources.ApplyResources(this.label279, "label279");
            this.label279.Name = "label279";
            this.label279.UseMnemonic = false;
            // 
            // Akku_Prog1_P2
            // 
            this.Akku_Prog1_P2.DecimalPlaces = 1;
            resources.ApplyResources(this.Akku_Prog1_P2, "Akku_Prog1_P2");
            this.Akku_Prog1_P2.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.Akku_Prog1_P2.Name = "Akku_Prog1_P2";
            this.Akku_Prog1_P2.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // Akku_Prog1_PMax
            // 
            this.Akku_Prog1_PMax.DecimalPlaces = 1;
            resources.ApplyResources(this.Akku_Prog1_PMax, "Akku_Prog1_PMax");
            this.Akku_Prog1_PMax.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.Akku_Prog1_PMax.Name = "Akku_Prog1_PMax";
            this.Akku_Prog1_PMax.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // Akku_Prog1_P1
            // 
            this.Akku_Prog1_P1.DecimalPlaces = 1;
            resources.ApplyResources(this.Akku_Prog1_P1, "Akku_Prog1_P1");
            this.Akku_Prog1_P1.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.Akku_Prog1_P1.Name = "Akku_Prog1_P1";
            this.Akku_Prog1_P1.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label257
            // 
            resources.ApplyResources(this.label257, "label257");
            this.label257.Name = "label257";
            // 
            // label259
            // 
            resources.ApplyResources(this.label259, "label259");
            this.label259.Name = "label259";
            // 
            // label260
            // 
            resources.ApplyResources(this.label260, "label260");
            this.label260.Name = "label260";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox50);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // groupBox50
            // 
            this.groupBox50.Controls.Add(this.Akku_Prog2_MeanValPressure);
            this.groupBox50.Controls.Add(this.label278);
            this.groupBox50.Controls.Add(this.Akku_Prog2_MeanValCount);
            this.groupBox50.Controls.Add(this.label285);
            this.groupBox50.Controls.Add(this.Akku_Prog2_P2);
            this.groupBox50.Controls.Add(this.Akku_Prog2_PMax);
            this.groupBox50.Controls.Add(this.Akku_Prog2_P1);
            this.groupBox50.Controls.Add(this.label245);
            this.groupBox50.Controls.Add(this.label246);
            this.groupBox50.Controls.Add(this.label247);
            resources.ApplyResources(this.groupBox50, "groupBox50");
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.TabStop = false;
            // 
            // Akku_Prog2_MeanValPressure
            // 
            resources.ApplyResources(this.Akku_Prog2_MeanValPressure, "Akku_Prog2_MeanValPressure");
            this.Akku_Prog2_MeanValPressure.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.Akku_Prog2_MeanValPressure.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Akku_Prog2_MeanValPressure.Name = "Akku_Prog2_MeanValPressure";
            this.Akku_Prog2_MeanValPressure.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label278
            // 
            resources.ApplyResources(this.label278, "label278");
            this.label278.Name = "label278";
            this.label278.UseMnemonic = false;
            // 
            // Akku_Prog2_MeanValCount
            // 
            resources.ApplyResources(this.Akku_Prog2_MeanValCount, "Akku_Prog2_MeanValCount");
            this.Akku_Prog2_MeanValCount.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Akku_Prog2_MeanValCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Akku_Prog2_MeanValCount.Name = "Akku_Prog2_MeanValCount";
            this.Akku_Prog2_MeanValCount.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label285
            // 
            resources.ApplyResources(this.label285, "label285");
            this.label285.Name = "label285";
            this.label285.UseMnemonic = false;
            // 
            // Akku_Prog2_P2
            // 
            this.Akku_Prog2_P2.DecimalPlaces = 1;
            resources.ApplyResources(this.Akku_Prog2_P2, "Akku_Prog2_P2");
            this.Akku_Prog2_P2.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.Akku_Prog2_P2.Name = "Akku_Prog2_P2";
            this.Akku_Prog2_P2.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // Akku_Prog2_PMax
            // 
            this.Akku_Prog2_PMax.DecimalPlaces = 1;
            resources.ApplyResources(this.Akku_Prog2_PMax, "Akku_Prog2_PMax");
            this.Akku_Prog2_PMax.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.Akku_Prog2_PMax.Name = "Akku_Prog2_PMax";
            this.Akku_Prog2_PMax.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // Akku_Prog2_P1
            // 
            this.Akku_Prog2_P1.DecimalPlaces = 1;
            resources.ApplyResources(this.Akku_Prog2_P1, "Akku_Prog2_P1");
            this.Akku_Prog2_P1.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.Akku_Prog2_P1.Name = "Akku_Prog2_P1";
            this.Akku_Prog2_P1.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label245
            // 
            resources.ApplyResources(this.label245, "label245");
            this.label245.Name = "label245";
            // 
            // label246
            // 
            resources.ApplyResources(this.label246, "label246");
            this.label246.Name = "label246";
            // 
            // label247
            // 
            resources.ApplyResources(this.label247, "label247");
            this.label247.Name = "label247";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.groupBox51);
            resources.ApplyResources(this.tabPage9, "tabPage9");
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // groupBox51
            // 
            this.groupBox51.Controls.Add(this.Akku_Prog3_MeanValPressure);
            this.groupBox51.Controls.Add(this.label286);
            this.groupBox51.Controls.Add(this.Akku_Prog3_MeanValCount);
            this.groupBox51.Controls.Add(this.label290);
            this.groupBox51.Controls.Add(this.Akku_Prog3_Druckunterschreitungen);
            this.groupBox51.Controls.Add(this.label250);
            this.groupBox51.Controls.Add(this.Akku_Prog3_PMax);
            this.groupBox51.Controls.Add(this.label237);
            this.groupBox51.Controls.Add(this.Akku_Prog3_P2);
            this.groupBox51.Controls.Add(this.Akku_Prog3_P1);
            this.groupBox51.Controls.Add(this.label249);
            this.groupBox51.Controls.Add(this.label251);
            resources.ApplyResources(this.groupBox51, "groupBox51");
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.TabStop = false;
            // 
            // Akku_Prog3_MeanValPressure
            // 
            resources.ApplyResources(this.Akku_Prog3_MeanValPressure, "Akku_Prog3_MeanValPressure");
            this.Akku_Prog3_MeanValPressure.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.Akku_Prog3_MeanValPressure.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Akku_Prog3_MeanValPressure.Name = "Akku_Prog3_MeanValPressure";
            this.Akku_Prog3_MeanValPressure.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label286
            // 
            resources.ApplyResources(this.label286, "label286");
            this.label286.Name = "label286";
            this.label286.UseMnemonic = false;
            // 
            // Akku_Prog3_MeanValCount
            // 
            resources.ApplyResources(this.Akku_Prog3_MeanValCount, "Akku_Prog3_MeanValCount");
            this.Akku_Prog3_MeanValCount.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Akku_Prog3_MeanValCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Akku_Prog3_MeanValCount.Name = "Akku_Prog3_MeanValCount";
            this.Akku_Prog3_MeanValCount.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label290
            // 
            resources.ApplyResources(this.label290, "label290");
            this.label290.Name = "label290";
            this.label290.UseMnemonic = false;
            // 
            // Akku_Prog3_Druckunterschreitungen
            // 
            this.Akku_Prog3_Druckunterschreitungen.DecimalPlaces = 1;
            resources.ApplyResources(this.Akku_Prog3_Druckunterschreitungen, "Akku_Prog3_Druckunterschreitungen");
            this.Akku_Prog3_Druckunterschreitungen.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Akku_Prog3_Druckunterschreitungen.Name = "Akku_Prog3_Druckunterschreitungen";
            this.Akku_Prog3_Druckunterschreitungen.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // label250
            // 
            resources.ApplyResources(this.label250, "label250");
            this.label250.Name = "label250";
            // 
            // Akku_Prog3_PMax
            // 
            this.Akku_Prog3_PMax.DecimalPlaces = 1;
            resources.ApplyResources(this.Akku_Prog3_PMax, "Akku_Prog3_PMax");
            this.Akku_Prog3_PMax.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.Akku_Prog3_PMax.Name = "Akku_Prog3_PMax";
            this.Akku_Prog3_PMax.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // label237
            // 
            resources.ApplyResources(this.label237, "label237");
            this.label237.Name = "label237";
            // 
            // Akku_Prog3_P2
            // 
            this.Akku_Prog3_P2.DecimalPlaces = 1;
            resources.ApplyResources(this.Akku_Prog3_P2, "Akku_Prog3_P2");
            this.Akku_Prog3_P2.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.Akku_Prog3_P2.Name = "Akku_Prog3_P2";
            this.Akku_Prog3_P2.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // Akku_Prog3_P1
            // 
            this.Akku_Prog3_P1.DecimalPlaces = 1;
            resources.ApplyResources(this.Akku_Prog3_P1, "Akku_Prog3_P1");
            this.Akku_Prog3_P1.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.Akku_Prog3_P1.Name = "Akku_Prog3_P1";
            this.Akku_Prog3_P1.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label249
            // 
            resources.ApplyResources(this.label249, "label249");
            this.label249.Name = "label249";
            // 
            // label251
            // 
            resources.ApplyResources(this.label251, "label251");
            this.label251.Name = "label251";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox45);
            this.tabPage7.Controls.Add(this.groupBox46);
            this.tabPage7.Controls.Add(this.button9);
            this.tabPage7.Controls.Add(this.groupBox47);
            this.tabPage7.Controls.Add(this.groupBox48);
            this.tabPage7.Controls.Add(this.button10);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox45
            // 
            this.groupBox45.Controls.Add(this.label261);
            this.groupBox45.Controls.Add(this.Akku_PressPowerAll4);
            this.groupBox45.Controls.Add(this.Akku_PressPowerAllCounter4);
            this.groupBox45.Controls.Add(this.Akku_PressPowerAll3);
            this.groupBox45.Controls.Add(this.Akku_PressPowerAllCounter0);
            this.groupBox45.Controls.Add(this.Akku_PressPowerAllCounter2);
            this.groupBox45.Controls.Add(this.Akku_PressPowerAll2);
            this.groupBox45.Controls.Add(this.Akku_PressPowerAllCounter1);
            this.groupBox45.Controls.Add(this.Akku_PressPowerAll0);
            this.groupBox45.Controls.Add(this.Akku_PressPowerAllCounter3);
            this.groupBox45.Controls.Add(this.Akku_PressPowerAll1);
            this.groupBox45.Controls.Add(this.label262);
            resources.ApplyResources(this.groupBox45, "groupBox45");
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.TabStop = false;
            // 
            // label261
            // 
            resources.ApplyResources(this.label261, "label261");
            this.label261.Name = "label261";
            // 
            // Akku_PressPowerAll4
            // 
            this.Akku_PressPowerAll4.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Akku_PressPowerAll4, "Akku_PressPowerAll4");
            this.Akku_PressPowerAll4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Akku_PressPowerAll4.Name = "Akku_PressPowerAll4";
            this.Akku_PressPowerAll4.ReadOnly = true;
            this.Akku_PressPowerAll4.TabStop = false;
            // 
            // Akku_PressPowerAllCounter4
            // 
            this.Akku_PressPowerAllCounter4.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Akku_PressPowerAllCounter4, "Akku_PressPowerAllCounter4");
            this.Akku_PressPowerAllCounter4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Akku_PressPowerAllCounter4.Name = "Akku_PressPowerAllCounter4";
            this.Akku_PressPowerAllCounter4.ReadOnly = true;
            this.Akku_PressPowerAllCounter4.TabStop = false;
            // 
            // Akku_PressPowerAll3
            // 
            this.Akku_PressPowerAll3.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PressPowerAll3.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PressPowerAll3, "Akku_PressPowerAll3");
            this.Akku_PressPowerAll3.Name = "Akku_PressPowerAll3";
            this.Akku_PressPowerAll3.ReadOnly = true;
            this.Akku_PressPowerAll3.TabStop = false;
            // 
            // Akku_PressPowerAllCounter0
            // 
            this.Akku_PressPowerAllCounter0.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Akku_PressPowerAllCounter0, "Akku_PressPowerAllCounter0");
            this.Akku_PressPowerAllCounter0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Akku_PressPowerAllCounter0.Name = "Akku_PressPowerAllCounter0";
            this.Akku_PressPowerAllCounter0.ReadOnly = true;
            this.Akku_PressPowerAllCounter0.TabStop = false;
            // 
            // Akku_PressPowerAllCounter2
            // 
            this.Akku_PressPowerAllCounter2.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PressPowerAllCounter2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PressPowerAllCounter2, "Akku_PressPowerAllCounter2");
            this.Akku_PressPowerAllCounter2.Name = "Akku_PressPowerAllCounter2";
            this.Akku_PressPowerAllCounter2.ReadOnly = true;
            this.Akku_PressPowerAllCounter2.TabStop = false;
            // 
            // Akku_PressPowerAll2
            // 
            this.Akku_PressPowerAll2.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PressPowerAll2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PressPowerAll2, "Akku_PressPowerAll2");
            this.Akku_PressPowerAll2.Name = "Akku_PressPowerAll2";
            this.Akku_PressPowerAll2.ReadOnly = true;
            this.Akku_PressPowerAll2.TabStop = false;
            // 
            // Akku_PressPowerAllCounter1
            // 
            this.Akku_PressPowerAllCounter1.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PressPowerAllCounter1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PressPowerAllCounter1, "Akku_PressPowerAllCounter1");
            this.Akku_PressPowerAllCounter1.Name = "Akku_PressPowerAllCounter1";
            this.Akku_PressPowerAllCounter1.ReadOnly = true;
            this.Akku_PressPowerAllCounter1.TabStop = false;
            // 
            // Akku_PressPowerAll0
            // 
            this.Akku_PressPowerAll0.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Akku_PressPowerAll0, "Akku_PressPowerAll0");
            this.Akku_PressPowerAll0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Akku_PressPowerAll0.Name = "Akku_PressPowerAll0";
            this.Akku_PressPowerAll0.ReadOnly = true;
            this.Akku_PressPowerAll0.TabStop = false;
            // 
            // Akku_PressPowerAllCounter3
            // 
            this.Akku_PressPowerAllCounter3.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PressPowerAllCounter3.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PressPowerAllCounter3, "Akku_PressPowerAllCounter3");
            this.Akku_PressPowerAllCounter3.Name = "Akku_PressPowerAllCounter3";
            this.Akku_PressPowerAllCounter3.ReadOnly = true;
            this.Akku_PressPowerAllCounter3.TabStop = false;
            // 
            // Akku_PressPowerAll1
            // 
            this.Akku_PressPowerAll1.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PressPowerAll1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PressPowerAll1, "Akku_PressPowerAll1");
            this.Akku_PressPowerAll1.Name = "Akku_PressPowerAll1";
            this.Akku_PressPowerAll1.ReadOnly = true;
            this.Akku_PressPowerAll1.TabStop = false;
            // 
            // label262
            // 
            resources.ApplyResources(this.label262, "label262");
            this.label262.Name = "label262";
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.label263);
            this.groupBox46.Controls.Add(this.Akku_PNR_Manually_Counter_Total);
            this.groupBox46.Controls.Add(this.label264);
            this.groupBox46.Controls.Add(this.label265);
            this.groupBox46.Controls.Add(this.Akku_PNR_Pressure_Manually0);
            this.groupBox46.Controls.Add(this.Akku_PNR_Pressure_Manually4);
            this.groupBox46.Controls.Add(this.Akku_PNR_Pressure_Manually2);
            this.groupBox46.Controls.Add(this.Akku_PNR_Pressure_Manually1);
            this.groupBox46.Controls.Add(this.Akku_PNR_Pressure_Manually3);
            this.groupBox46.Controls.Add(this.Akku_PNR_Manually_Counter_Delta);
            this.groupBox46.Controls.Add(this.Akku_PNR_Manually0);
            this.groupBox46.Controls.Add(this.Akku_PNR_Manually4);
            this.groupBox46.Controls.Add(this.Akku_PNR_Manually2);
            this.groupBox46.Controls.Add(this.label266);
            this.groupBox46.Controls.Add(this.Akku_PNR_Manually1);
            this.groupBox46.Controls.Add(this.Akku_PNR_Manually3);
            this.groupBox46.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.groupBox46, "groupBox46");
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.TabStop = false;
            // 
            // label263
            // 
            resources.ApplyResources(this.label263, "label263");
            this.label263.Name = "label263";
            // 
            // Akku_PNR_Manually_Counter_Total
            // 
            this.Akku_PNR_Manually_Counter_Total.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PNR_Manually_Counter_Total.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PNR_Manually_Counter_Total, "Akku_PNR_Manually_Counter_Total");
            this.Akku_PNR_Manually_Counter_Total.Name = "Akku_PNR_Manually_Counter_Total";
            this.Akku_PNR_Manually_Counter_Total.ReadOnly = true;
            this.Akku_PNR_Manually_Counter_Total.TabStop = false;
            // 
            // label264
            // 
            resources.ApplyResources(this.label264, "label264");
            this.label264.Name = "label264";
            // 
            // label265
            // 
            resources.ApplyResources(this.label265, "label265");
            this.label265.Name = "label265";
            // 
            // Akku_PNR_Pressure_Manually0
            // 
            this.Akku_PNR_Pressure_Manually0.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Akku_PNR_Pressure_Manually0, "Akku_PNR_Pressure_Manually0");
            this.Akku_PNR_Pressure_Manually0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Akku_PNR_Pressure_Manually0.Name = "Akku_PNR_Pressure_Manually0";
            this.Akku_PNR_Pressure_Manually0.ReadOnly = true;
            this.Akku_PNR_Pressure_Manually0.TabStop = false;
            // 
            // Akku_PNR_Pressure_Manually4
            // 
            this.Akku_PNR_Pressure_Manually4.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Akku_PNR_Pressure_Manually4, "Akku_PNR_Pressure_Manually4");
            this.Akku_PNR_Pressure_Manually4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Akku_PNR_Pressure_Manually4.Name = "Akku_PNR_Pressure_Manually4";
            this.Akku_PNR_Pressure_Manually4.ReadOnly = true;
            this.Akku_PNR_Pressure_Manually4.TabStop = false;
            // 
            // Akku_PNR_Pressure_Manually2
            // 
            this.Akku_PNR_Pressure_Manually2.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PNR_Pressure_Manually2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PNR_Pressure_Manually2, "Akku_PNR_Pressure_Manually2");
            this.Akku_PNR_Pressure_Manually2.Name = "Akku_PNR_Pressure_Manually2";
            this.Akku_PNR_Pressure_Manually2.ReadOnly = true;
            this.Akku_PNR_Pressure_Manually2.TabStop = false;
            // 
            // Akku_PNR_Pressure_Manually1
            // 
            this.Akku_PNR_Pressure_Manually1.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PNR_Pressure_Manually1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PNR_Pressure_Manually1, "Akku_PNR_Pressure_Manually1");
            this.Akku_PNR_Pressure_Manually1.Name = "Akku_PNR_Pressure_Manually1";
            this.Akku_PNR_Pressure_Manually1.ReadOnly = true;
            this.Akku_PNR_Pressure_Manually1.TabStop = false;
            // 
            // Akku_PNR_Pressure_Manually3
            // 
            this.Akku_PNR_Pressure_Manually3.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PNR_Pressure_Manually3.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PNR_Pressure_Manually3, "Akku_PNR_Pressure_Manually3");
            this.Akku_PNR_Pressure_Manually3.Name = "Akku_PNR_Pressure_Manually3";
            this.Akku_PNR_Pressure_Manually3.ReadOnly = true;
            this.Akku_PNR_Pressure_Manually3.TabStop = false;
            // 
            // Akku_PNR_Manually_Counter_Delta
            // 
            this.Akku_PNR_Manually_Counter_Delta.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PNR_Manually_Counter_Delta.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PNR_Manually_Counter_Delta, "Akku_PNR_Manually_Counter_Delta");
            this.Akku_PNR_Manually_Counter_Delta.Name = "Akku_PNR_Manually_Counter_Delta";
            this.Akku_PNR_Manually_Counter_Delta.ReadOnly = true;
            this.Akku_PNR_Manually_Counter_Delta.TabStop = false;
            // 
            // Akku_PNR_Manually0
            // 
            this.Akku_PNR_Manually0.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Akku_PNR_Manually0, "Akku_PNR_Manually0");
            this.Akku_PNR_Manually0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Akku_PNR_Manually0.Name = "Akku_PNR_Manually0";
            this.Akku_PNR_Manually0.ReadOnly = true;
            this.Akku_PNR_Manually0.TabStop = false;
            // 
            // Akku_PNR_Manually4
            // 
            this.Akku_PNR_Manually4.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Akku_PNR_Manually4, "Akku_PNR_Manually4");
            this.Akku_PNR_Manually4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Akku_PNR_Manually4.Name = "Akku_PNR_Manually4";
            this.Akku_PNR_Manually4.ReadOnly = true;
            this.Akku_PNR_Manually4.TabStop = false;
            // 
            // Akku_PNR_Manually2
            // 
            this.Akku_PNR_Manually2.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PNR_Manually2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PNR_Manually2, "Akku_PNR_Manually2");
            this.Akku_PNR_Manually2.Name = "Akku_PNR_Manually2";
            this.Akku_PNR_Manually2.ReadOnly = true;
            this.Akku_PNR_Manually2.TabStop = false;
            // 
            // label266
            // 
            resources.ApplyResources(this.label266, "label266");
            this.label266.Name = "label266";
            // 
            // Akku_PNR_Manually1
            // 
            this.Akku_PNR_Manually1.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PNR_Manually1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PNR_Manually1, "Akku_PNR_Manually1");
            this.Akku_PNR_Manually1.Name = "Akku_PNR_Manually1";
            this.Akku_PNR_Manually1.ReadOnly = true;
            this.Akku_PNR_Manually1.TabStop = false;
            // 
            // Akku_PNR_Manually3
            // 
            this.Akku_PNR_Manually3.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PNR_Manually3.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PNR_Manually3, "Akku_PNR_Manually3");
            this.Akku_PNR_Manually3.Name = "Akku_PNR_Manually3";
            this.Akku_PNR_Manually3.ReadOnly = true;
            this.Akku_PNR_Manually3.TabStop = false;
            // 
            // button9
            // 
            resources.ApplyResources(this.button9, "button9");
            this.button9.Name = "button9";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // groupBox47
            // 
            this.groupBox47.Controls.Add(this.label267);
            this.groupBox47.Controls.Add(this.Akku_PressPowerMinTotal);
            this.groupBox47.Controls.Add(this.Akku_PressPowerMeanTotal);
            this.groupBox47.Controls.Add(this.Akku_PressPowerMaxTotal);
            this.groupBox47.Controls.Add(this.Akku_PressPowerStdAbwTotal);
            this.groupBox47.Controls.Add(this.label268);
            this.groupBox47.Controls.Add(this.Akku_PressPowerMin);
            this.groupBox47.Controls.Add(this.Akku_PressPowerMean);
            this.groupBox47.Controls.Add(this.label269);
            this.groupBox47.Controls.Add(this.Akku_PressPowerMax);
            this.groupBox47.Controls.Add(this.label270);
            this.groupBox47.Controls.Add(this.Akku_PressPowerStdAbw);
            this.groupBox47.Controls.Add(this.label271);
            this.groupBox47.Controls.Add(this.label272);
            resources.ApplyResources(this.groupBox47, "groupBox47");
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.TabStop = false;
            // 
            // label267
            // 
            resources.ApplyResources(this.label267, "label267");
            this.label267.Name = "label267";
            // 
            // Akku_PressPowerMinTotal
            // 
            this.Akku_PressPowerMinTotal.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PressPowerMinTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PressPowerMinTotal, "Akku_PressPowerMinTotal");
            this.Akku_PressPowerMinTotal.Name = "Akku_PressPowerMinTotal";
            this.Akku_PressPowerMinTotal.ReadOnly = true;
            this.Akku_PressPowerMinTotal.TabStop = false;
            // 
            // Akku_PressPowerMeanTotal
            // 
            this.Akku_PressPowerMeanTotal.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PressPowerMeanTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PressPowerMeanTotal, "Akku_PressPowerMeanTotal");
            this.Akku_PressPowerMeanTotal.Name = "Akku_PressPowerMeanTotal";
            this.Akku_PressPowerMeanTotal.ReadOnly = true;
            this.Akku_PressPowerMeanTotal.TabStop = false;
            // 
            // Akku_PressPowerMaxTotal
            // 
            this.Akku_PressPowerMaxTotal.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PressPowerMaxTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PressPowerMaxTotal, "Akku_PressPowerMaxTotal");
            this.Akku_PressPowerMaxTotal.Name = "Akku_PressPowerMaxTotal";
            this.Akku_PressPowerMaxTotal.ReadOnly = true;
            this.Akku_PressPowerMaxTotal.TabStop = false;
            // 
            // Akku_PressPowerStdAbwTotal
            // 
            this.Akku_PressPowerStdAbwTotal.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PressPowerStdAbwTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PressPowerStdAbwTotal, "Akku_PressPowerStdAbwTotal");
            this.Akku_PressPowerStdAbwTotal.Name = "Akku_PressPowerStdAbwTotal";
            this.Akku_PressPowerStdAbwTotal.ReadOnly = true;
            this.Akku_PressPowerStdAbwTotal.TabStop = false;
            // 
            // label268
            // 
            resources.ApplyResources(this.label268, "label268");
            this.label268.Name = "label268";
            // 
            // Akku_PressPowerMin
            // 
            this.Akku_PressPowerMin.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PressPowerMin.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PressPowerMin, "Akku_PressPowerMin");
            this.Akku_PressPowerMin.Name = "Akku_PressPowerMin";
            this.Akku_PressPowerMin.ReadOnly = true;
            this.Akku_PressPowerMin.TabStop = false;
            // 
            // Akku_PressPowerMean
            // 
            this.Akku_PressPowerMean.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PressPowerMean.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PressPowerMean, "Akku_PressPowerMean");
            this.Akku_PressPowerMean.Name = "Akku_PressPowerMean";
            this.Akku_PressPowerMean.ReadOnly = true;
            this.Akku_PressPowerMean.TabStop = false;
            // 
            // label269
            // 
            resources.ApplyResources(this.label269, "label269");
            this.label269.Name = "label269";
            // 
            // Akku_PressPowerMax
            // 
            this.Akku_PressPowerMax.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PressPowerMax.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PressPowerMax, "Akku_PressPowerMax");
            this.Akku_PressPowerMax.Name = "Akku_PressPowerMax";
            this.Akku_PressPowerMax.ReadOnly = true;
            this.Akku_PressPowerMax.TabStop = false;
            // 
            // label270
            // 
            resources.ApplyResources(this.label270, "label270");
            this.label270.Name = "label270";
            // 
            // Akku_PressPowerStdAbw
            // 
            this.Akku_PressPowerStdAbw.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PressPowerStdAbw.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PressPowerStdAbw, "Akku_PressPowerStdAbw");
            this.Akku_PressPowerStdAbw.Name = "Akku_PressPowerStdAbw";
            this.Akku_PressPowerStdAbw.ReadOnly = true;
            this.Akku_PressPowerStdAbw.TabStop = false;
            // 
            // label271
            // 
            resources.ApplyResources(this.label271, "label271");
            this.label271.Name = "label271";
            // 
            // label272
            // 
            resources.ApplyResources(this.label272, "label272");
            this.label272.Name = "label272";
            // 
            // groupBox48
            // 
            this.groupBox48.Controls.Add(this.label273);
            this.groupBox48.Controls.Add(this.Akku_PNR_Counter_Total);
            this.groupBox48.Controls.Add(this.label274);
            this.groupBox48.Controls.Add(this.Akku_PNR_Pressure4);
            this.groupBox48.Controls.Add(this.Akku_PNR_Pressure0);
            this.groupBox48.Controls.Add(this.Akku_PNR_Pressure2);
            this.groupBox48.Controls.Add(this.Akku_PNR_Pressure1);
            this.groupBox48.Controls.Add(this.Akku_PNR_Pressure3);
            this.groupBox48.Controls.Add(this.label275);
            this.groupBox48.Controls.Add(this.Akku_PNR4);
            this.groupBox48.Controls.Add(this.Akku_PNR0);
            this.groupBox48.Controls.Add(this.Akku_PNR2);
            this.groupBox48.Controls.Add(this.Akku_PNR1);
            this.groupBox48.Controls.Add(this.Akku_PNR3);
            this.groupBox48.Controls.Add(this.label276);
            this.groupBox48.Controls.Add(this.Akku_PNR_Counter_Delta);
            resources.ApplyResources(this.groupBox48, "groupBox48");
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.TabStop = false;
            // 
            // label273
            // 
            resources.ApplyResources(this.label273, "label273");
            this.label273.Name = "label273";
            // 
            // Akku_PNR_Counter_Total
            // 
            this.Akku_PNR_Counter_Total.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PNR_Counter_Total.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PNR_Counter_Total, "Akku_PNR_Counter_Total");
            this.Akku_PNR_Counter_Total.Name = "Akku_PNR_Counter_Total";
            this.Akku_PNR_Counter_Total.ReadOnly = true;
            this.Akku_PNR_Counter_Total.TabStop = false;
            // 
            // label274
            // 
            resources.ApplyResources(this.label274, "label274");
            this.label274.Name = "label274";
            // 
            // Akku_PNR_Pressure4
            // 
            this.Akku_PNR_Pressure4.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Akku_PNR_Pressure4, "Akku_PNR_Pressure4");
            this.Akku_PNR_Pressure4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Akku_PNR_Pressure4.Name = "Akku_PNR_Pressure4";
            this.Akku_PNR_Pressure4.ReadOnly = true;
            this.Akku_PNR_Pressure4.TabStop = false;
            // 
            // Akku_PNR_Pressure0
            // 
            this.Akku_PNR_Pressure0.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Akku_PNR_Pressure0, "Akku_PNR_Pressure0");
            this.Akku_PNR_Pressure0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Akku_PNR_Pressure0.Name = "Akku_PNR_Pressure0";
            this.Akku_PNR_Pressure0.ReadOnly = true;
            this.Akku_PNR_Pressure0.TabStop = false;
            // 
            // Akku_PNR_Pressure2
            // 
            this.Akku_PNR_Pressure2.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PNR_Pressure2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PNR_Pressure2, "Akku_PNR_Pressure2");
            this.Akku_PNR_Pressure2.Name = "Akku_PNR_Pressure2";
            this.Akku_PNR_Pressure2.ReadOnly = true;
            this.Akku_PNR_Pressure2.TabStop = false;
            // 
            // Akku_PNR_Pressure1
            // 
            this.Akku_PNR_Pressure1.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PNR_Pressure1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PNR_Pressure1, "Akku_PNR_Pressure1");
            this.Akku_PNR_Pressure1.Name = "Akku_PNR_Pressure1";
            this.Akku_PNR_Pressure1.ReadOnly = true;
            this.Akku_PNR_Pressure1.TabStop = false;
            // 
            // Akku_PNR_Pressure3
            // 
            this.Akku_PNR_Pressure3.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PNR_Pressure3.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PNR_Pressure3, "Akku_PNR_Pressure3");
            this.Akku_PNR_Pressure3.Name = "Akku_PNR_Pressure3";
            this.Akku_PNR_Pressure3.ReadOnly = true;
            this.Akku_PNR_Pressure3.TabStop = false;
            // 
            // label275
            // 
            resources.ApplyResources(this.label275, "label275");
            this.label275.Name = "label275";
            // 
            // Akku_PNR4
            // 
            this.Akku_PNR4.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Akku_PNR4, "Akku_PNR4");
            this.Akku_PNR4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Akku_PNR4.Name = "Akku_PNR4";
            this.Akku_PNR4.ReadOnly = true;
            this.Akku_PNR4.TabStop = false;
            // 
            // Akku_PNR0
            // 
            this.Akku_PNR0.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Akku_PNR0, "Akku_PNR0");
            this.Akku_PNR0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Akku_PNR0.Name = "Akku_PNR0";
            this.Akku_PNR0.ReadOnly = true;
            this.Akku_PNR0.TabStop = false;
            // 
            // Akku_PNR2
            // 
            this.Akku_PNR2.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PNR2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PNR2, "Akku_PNR2");
            this.Akku_PNR2.Name = "Akku_PNR2";
            this.Akku_PNR2.ReadOnly = true;
            this.Akku_PNR2.TabStop = false;
            // 
            // Akku_PNR1
            // 
            this.Akku_PNR1.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PNR1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PNR1, "Akku_PNR1");
            this.Akku_PNR1.Name = "Akku_PNR1";
            this.Akku_PNR1.ReadOnly = true;
            this.Akku_PNR1.TabStop = false;
            // 
            // Akku_PNR3
            // 
            this.Akku_PNR3.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PNR3.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PNR3, "Akku_PNR3");
            this.Akku_PNR3.Name = "Akku_PNR3";
            this.Akku_PNR3.ReadOnly = true;
            this.Akku_PNR3.TabStop = false;
            // 
            // label276
            // 
            resources.ApplyResources(this.label276, "label276");
            this.label276.Name = "label276";
            // 
            // Akku_PNR_Counter_Delta
            // 
            this.Akku_PNR_Counter_Delta.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_PNR_Counter_Delta.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_PNR_Counter_Delta, "Akku_PNR_Counter_Delta");
            this.Akku_PNR_Counter_Delta.Name = "Akku_PNR_Counter_Delta";
            this.Akku_PNR_Counter_Delta.ReadOnly = true;
            this.Akku_PNR_Counter_Delta.TabStop = false;
            // 
            // button10
            // 
            resources.ApplyResources(this.button10, "button10");
            this.button10.Name = "button10";
            this.button10.UseVisualStyleBackColor = true;
            // 
            // tabPage26
            // 
            this.tabPage26.Controls.Add(this.AkkuV2_Tab_Einstellungen);
            resources.ApplyResources(this.tabPage26, "tabPage26");
            this.tabPage26.Name = "tabPage26";
            this.tabPage26.UseVisualStyleBackColor = true;
            // 
            // AkkuV2_Tab_Einstellungen
            // 
            this.AkkuV2_Tab_Einstellungen.Controls.Add(this.tabPage27);
            this.AkkuV2_Tab_Einstellungen.Controls.Add(this.tabPage28);
            this.AkkuV2_Tab_Einstellungen.Controls.Add(this.AkkuV2_Tab_Prog1);
            this.AkkuV2_Tab_Einstellungen.Controls.Add(this.AkkuV2_Tab_Prog2);
            this.AkkuV2_Tab_Einstellungen.Controls.Add(this.AkkuV2_Tab_Prog3);
            this.AkkuV2_Tab_Einstellungen.Controls.Add(this.AkkuV2_Tab_Prog4);
            this.AkkuV2_Tab_Einstellungen.Controls.Add(this.AkkuV2_Tab_Prog5);
            this.AkkuV2_Tab_Einstellungen.Controls.Add(this.AkkuV2_Tab_Prog6);
            this.AkkuV2_Tab_Einstellungen.Controls.Add(this.tabPage35);
            this.AkkuV2_Tab_Einstellungen.Controls.Add(this.tabPage37);
            this.AkkuV2_Tab_Einstellungen.Controls.Add(this.tabPage36);
            this.AkkuV2_Tab_Einstellungen.Controls.Add(this.tabPage29);
            resources.ApplyResources(this.AkkuV2_Tab_Einstellungen, "AkkuV2_Tab_Einstellungen");
            this.AkkuV2_Tab_Einstellungen.Name = "AkkuV2_Tab_Einstellungen";
            this.AkkuV2_Tab_Einstellungen.SelectedIndex = 0;
            // 
            // tabPage27
            // 
            this.tabPage27.Controls.Add(this.label746);
            this.tabPage27.Controls.Add(this.label395);
            this.tabPage27.Controls.Add(this.label398);
        }
    }
}
