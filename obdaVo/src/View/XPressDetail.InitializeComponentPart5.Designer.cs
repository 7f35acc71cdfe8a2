using obdaVo.View;

namespace obdaVo.View
{
    partial class XPressDetail
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XPressDetail));
            // 
            // Smart_FWMaj
            // 
            resources.ApplyResources(this.Smart_FWMaj, "Smart_FWMaj");
            this.Smart_FWMaj.Name = "Smart_FWMaj";
            this.Smart_FWMaj.ReadOnly = true;
            this.Smart_FWMaj.TabStop = false;
            // 
            // label158
            // 
            resources.ApplyResources(this.label158, "label158");
            this.label158.Name = "label158";
            // 
            // label148
            // 
            resources.ApplyResources(this.label148, "label148");
            this.label148.Name = "label148";
            // 
            // Smart_AkkuVStatus
            // 
            this.Smart_AkkuVStatus.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Smart_AkkuVStatus, "Smart_AkkuVStatus");
            this.Smart_AkkuVStatus.Name = "Smart_AkkuVStatus";
            this.Smart_AkkuVStatus.ReadOnly = true;
            // 
            // label196
            // 
            resources.ApplyResources(this.label196, "label196");
            this.label196.Name = "label196";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.Smart_PressLimit);
            this.groupBox18.Controls.Add(this.Smart_IdleOffset);
            this.groupBox18.Controls.Add(this.label125);
            this.groupBox18.Controls.Add(this.Smart_IdleShut);
            this.groupBox18.Controls.Add(this.label126);
            this.groupBox18.Controls.Add(this.Smart_LowGap);
            this.groupBox18.Controls.Add(this.label127);
            this.groupBox18.Controls.Add(this.Smart_ZeroGap);
            this.groupBox18.Controls.Add(this.label128);
            this.groupBox18.Controls.Add(this.Smart_Border2);
            this.groupBox18.Controls.Add(this.label129);
            this.groupBox18.Controls.Add(this.label130);
            this.groupBox18.Controls.Add(this.Smart_Border1);
            this.groupBox18.Controls.Add(this.label131);
            this.groupBox18.Controls.Add(this.label132);
            this.groupBox18.Controls.Add(this.Smart_Presample);
            this.groupBox18.Controls.Add(this.label133);
            this.groupBox18.Controls.Add(this.Smart_SampleDelay);
            this.groupBox18.Controls.Add(this.label134);
            this.groupBox18.Controls.Add(this.label135);
            this.groupBox18.Controls.Add(this.Smart_FuseCount);
            this.groupBox18.Controls.Add(this.Smart_Fuse);
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            // 
            // Smart_PressLimit
            // 
            resources.ApplyResources(this.Smart_PressLimit, "Smart_PressLimit");
            this.Smart_PressLimit.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Smart_PressLimit.Name = "Smart_PressLimit";
            this.Smart_PressLimit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Smart_IdleOffset
            // 
            this.Smart_IdleOffset.DecimalPlaces = 2;
            this.Smart_IdleOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.Smart_IdleOffset, "Smart_IdleOffset");
            this.Smart_IdleOffset.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Smart_IdleOffset.Name = "Smart_IdleOffset";
            // 
            // label125
            // 
            resources.ApplyResources(this.label125, "label125");
            this.label125.Name = "label125";
            // 
            // Smart_IdleShut
            // 
            resources.ApplyResources(this.Smart_IdleShut, "Smart_IdleShut");
            this.Smart_IdleShut.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Smart_IdleShut.Name = "Smart_IdleShut";
            // 
            // label126
            // 
            resources.ApplyResources(this.label126, "label126");
            this.label126.Name = "label126";
            // 
            // Smart_LowGap
            // 
            resources.ApplyResources(this.Smart_LowGap, "Smart_LowGap");
            this.Smart_LowGap.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_LowGap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Smart_LowGap.Name = "Smart_LowGap";
            this.Smart_LowGap.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label127
            // 
            resources.ApplyResources(this.label127, "label127");
            this.label127.Name = "label127";
            // 
            // Smart_ZeroGap
            // 
            resources.ApplyResources(this.Smart_ZeroGap, "Smart_ZeroGap");
            this.Smart_ZeroGap.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_ZeroGap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Smart_ZeroGap.Name = "Smart_ZeroGap";
            this.Smart_ZeroGap.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label128
            // 
            resources.ApplyResources(this.label128, "label128");
            this.label128.Name = "label128";
            // 
            // Smart_Border2
            // 
            this.Smart_Border2.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_Border2, "Smart_Border2");
            this.Smart_Border2.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Smart_Border2.Name = "Smart_Border2";
            this.Smart_Border2.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label129
            // 
            resources.ApplyResources(this.label129, "label129");
            this.label129.Name = "label129";
            // 
            // label130
            // 
            resources.ApplyResources(this.label130, "label130");
            this.label130.Name = "label130";
            // 
            // Smart_Border1
            // 
            this.Smart_Border1.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_Border1, "Smart_Border1");
            this.Smart_Border1.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Smart_Border1.Name = "Smart_Border1";
            this.Smart_Border1.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // label131
            // 
            resources.ApplyResources(this.label131, "label131");
            this.label131.Name = "label131";
            // 
            // label132
            // 
            resources.ApplyResources(this.label132, "label132");
            this.label132.Name = "label132";
            // 
            // Smart_Presample
            // 
            resources.ApplyResources(this.Smart_Presample, "Smart_Presample");
            this.Smart_Presample.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Smart_Presample.Name = "Smart_Presample";
            this.Smart_Presample.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // label133
            // 
            resources.ApplyResources(this.label133, "label133");
            this.label133.Name = "label133";
            // 
            // Smart_SampleDelay
            // 
            this.Smart_SampleDelay.DecimalPlaces = 1;
            this.Smart_SampleDelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Smart_SampleDelay, "Smart_SampleDelay");
            this.Smart_SampleDelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_SampleDelay.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.Smart_SampleDelay.Name = "Smart_SampleDelay";
            this.Smart_SampleDelay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label134
            // 
            resources.ApplyResources(this.label134, "label134");
            this.label134.Name = "label134";
            // 
            // label135
            // 
            resources.ApplyResources(this.label135, "label135");
            this.label135.Name = "label135";
            // 
            // Smart_FuseCount
            // 
            resources.ApplyResources(this.Smart_FuseCount, "Smart_FuseCount");
            this.Smart_FuseCount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_FuseCount.Name = "Smart_FuseCount";
            this.Smart_FuseCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // Smart_Fuse
            // 
            this.Smart_Fuse.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_Fuse, "Smart_Fuse");
            this.Smart_Fuse.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Smart_Fuse.Name = "Smart_Fuse";
            this.Smart_Fuse.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.Smart_CalibMax);
            this.groupBox19.Controls.Add(this.Smart_CalibMin);
            this.groupBox19.Controls.Add(this.Smart_Temp2);
            this.groupBox19.Controls.Add(this.label136);
            this.groupBox19.Controls.Add(this.label137);
            this.groupBox19.Controls.Add(this.Smart_Temp1);
            this.groupBox19.Controls.Add(this.label138);
            this.groupBox19.Controls.Add(this.label139);
            resources.ApplyResources(this.groupBox19, "groupBox19");
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.TabStop = false;
            // 
            // Smart_CalibMax
            // 
            this.Smart_CalibMax.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_CalibMax, "Smart_CalibMax");
            this.Smart_CalibMax.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Smart_CalibMax.Name = "Smart_CalibMax";
            this.Smart_CalibMax.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // Smart_CalibMin
            // 
            this.Smart_CalibMin.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_CalibMin, "Smart_CalibMin");
            this.Smart_CalibMin.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Smart_CalibMin.Name = "Smart_CalibMin";
            this.Smart_CalibMin.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // Smart_Temp2
            // 
            this.Smart_Temp2.BackColor = System.Drawing.Color.White;
            this.Smart_Temp2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_Temp2, "Smart_Temp2");
            this.Smart_Temp2.Name = "Smart_Temp2";
            this.Smart_Temp2.ReadOnly = true;
            this.Smart_Temp2.TabStop = false;
            // 
            // label136
            // 
            resources.ApplyResources(this.label136, "label136");
            this.label136.Name = "label136";
            // 
            // label137
            // 
            resources.ApplyResources(this.label137, "label137");
            this.label137.Name = "label137";
            // 
            // Smart_Temp1
            // 
            this.Smart_Temp1.BackColor = System.Drawing.Color.White;
            this.Smart_Temp1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_Temp1, "Smart_Temp1");
            this.Smart_Temp1.Name = "Smart_Temp1";
            this.Smart_Temp1.ReadOnly = true;
            this.Smart_Temp1.TabStop = false;
            // 
            // label138
            // 
            resources.ApplyResources(this.label138, "label138");
            this.label138.Name = "label138";
            // 
            // label139
            // 
            resources.ApplyResources(this.label139, "label139");
            this.label139.Name = "label139";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.Smart_ResetDelta);
            this.groupBox20.Controls.Add(this.Smart_ResetTotal);
            this.groupBox20.Controls.Add(this.label140);
            this.groupBox20.Controls.Add(this.Smart_Bonus);
            this.groupBox20.Controls.Add(this.Smart_Pressmax);
            this.groupBox20.Controls.Add(this.label141);
            this.groupBox20.Controls.Add(this.label142);
            this.groupBox20.Controls.Add(this.label143);
            this.groupBox20.Controls.Add(this.label144);
            this.groupBox20.Controls.Add(this.label145);
            this.groupBox20.Controls.Add(this.Smart_EnergieTotal);
            this.groupBox20.Controls.Add(this.Smart_SamplesTotal);
            this.groupBox20.Controls.Add(this.Smart_EnergieDelta);
            this.groupBox20.Controls.Add(this.Smart_SamplesDelta);
            this.groupBox20.Controls.Add(this.Smart_PressTotal);
            this.groupBox20.Controls.Add(this.label146);
            this.groupBox20.Controls.Add(this.Smart_PressDelta);
            resources.ApplyResources(this.groupBox20, "groupBox20");
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.TabStop = false;
            // 
            // Smart_ResetDelta
            // 
            resources.ApplyResources(this.Smart_ResetDelta, "Smart_ResetDelta");
            this.Smart_ResetDelta.Name = "Smart_ResetDelta";
            this.Smart_ResetDelta.UseVisualStyleBackColor = true;
            // 
            // Smart_ResetTotal
            // 
            resources.ApplyResources(this.Smart_ResetTotal, "Smart_ResetTotal");
            this.Smart_ResetTotal.Name = "Smart_ResetTotal";
            this.Smart_ResetTotal.UseVisualStyleBackColor = true;
            // 
            // label140
            // 
            resources.ApplyResources(this.label140, "label140");
            this.label140.Name = "label140";
            // 
            // Smart_Bonus
            // 
            resources.ApplyResources(this.Smart_Bonus, "Smart_Bonus");
            this.Smart_Bonus.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_Bonus.Name = "Smart_Bonus";
            // 
            // Smart_Pressmax
            // 
            this.Smart_Pressmax.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.Smart_Pressmax, "Smart_Pressmax");
            this.Smart_Pressmax.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.Smart_Pressmax.Name = "Smart_Pressmax";
            // 
            // label141
            // 
            resources.ApplyResources(this.label141, "label141");
            this.label141.Name = "label141";
            // 
            // label142
            // 
            resources.ApplyResources(this.label142, "label142");
            this.label142.Name = "label142";
            // 
            // label143
            // 
            resources.ApplyResources(this.label143, "label143");
            this.label143.Name = "label143";
            // 
            // label144
            // 
            resources.ApplyResources(this.label144, "label144");
            this.label144.Name = "label144";
            // 
            // label145
            // 
            resources.ApplyResources(this.label145, "label145");
            this.label145.Name = "label145";
            // 
            // Smart_EnergieTotal
            // 
            this.Smart_EnergieTotal.BackColor = System.Drawing.Color.White;
            this.Smart_EnergieTotal.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_EnergieTotal, "Smart_EnergieTotal");
            this.Smart_EnergieTotal.Name = "Smart_EnergieTotal";
            this.Smart_EnergieTotal.ReadOnly = true;
            this.Smart_EnergieTotal.TabStop = false;
            // 
            // Smart_SamplesTotal
            // 
            this.Smart_SamplesTotal.BackColor = System.Drawing.Color.White;
            this.Smart_SamplesTotal.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_SamplesTotal, "Smart_SamplesTotal");
            this.Smart_SamplesTotal.Name = "Smart_SamplesTotal";
            this.Smart_SamplesTotal.ReadOnly = true;
            this.Smart_SamplesTotal.TabStop = false;
            // 
            // Smart_EnergieDelta
            // 
            this.Smart_EnergieDelta.BackColor = System.Drawing.Color.White;
            this.Smart_EnergieDelta.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_EnergieDelta, "Smart_EnergieDelta");
            this.Smart_EnergieDelta.Name = "Smart_EnergieDelta";
            this.Smart_EnergieDelta.ReadOnly = true;
            this.Smart_EnergieDelta.TabStop = false;
            // 
            // Smart_SamplesDelta
            // 
            this.Smart_SamplesDelta.BackColor = System.Drawing.Color.White;
            this.Smart_SamplesDelta.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_SamplesDelta, "Smart_SamplesDelta");
            this.Smart_SamplesDelta.Name = "Smart_SamplesDelta";
            this.Smart_SamplesDelta.ReadOnly = true;
            this.Smart_SamplesDelta.TabStop = false;
            // 
            // Smart_PressTotal
            // 
            this.Smart_PressTotal.BackColor = System.Drawing.Color.White;
            this.Smart_PressTotal.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PressTotal, "Smart_PressTotal");
            this.Smart_PressTotal.Name = "Smart_PressTotal";
            this.Smart_PressTotal.ReadOnly = true;
            this.Smart_PressTotal.TabStop = false;
            // 
            // label146
            // 
            resources.ApplyResources(this.label146, "label146");
            this.label146.Name = "label146";
            // 
            // Smart_PressDelta
            // 
            this.Smart_PressDelta.BackColor = System.Drawing.Color.White;
            this.Smart_PressDelta.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PressDelta, "Smart_PressDelta");
            this.Smart_PressDelta.Name = "Smart_PressDelta";
            this.Smart_PressDelta.ReadOnly = true;
            this.Smart_PressDelta.TabStop = false;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label153);
            this.groupBox22.Controls.Add(this.Smart_PG);
            this.groupBox22.Controls.Add(this.label154);
            this.groupBox22.Controls.Add(this.label155);
            this.groupBox22.Controls.Add(this.Smart_Date);
            this.groupBox22.Controls.Add(this.Smart_Time);
            this.groupBox22.Controls.Add(this.label156);
            this.groupBox22.Controls.Add(this.Smart_BoardNr);
            this.groupBox22.Controls.Add(this.label157);
            this.groupBox22.Controls.Add(this.Smart_XPRESS);
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            // 
            // label153
            // 
            resources.ApplyResources(this.label153, "label153");
            this.label153.Name = "label153";
            // 
            // Smart_PG
            // 
            this.Smart_PG.BackColor = System.Drawing.Color.White;
            this.Smart_PG.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PG, "Smart_PG");
            this.Smart_PG.Name = "Smart_PG";
            this.Smart_PG.ReadOnly = true;
            this.Smart_PG.TabStop = false;
            // 
            // label154
            // 
            resources.ApplyResources(this.label154, "label154");
            this.label154.Name = "label154";
            // 
            // label155
            // 
            resources.ApplyResources(this.label155, "label155");
            this.label155.Name = "label155";
            // 
            // Smart_Date
            // 
            this.Smart_Date.BackColor = System.Drawing.Color.White;
            this.Smart_Date.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_Date, "Smart_Date");
            this.Smart_Date.Name = "Smart_Date";
            this.Smart_Date.ReadOnly = true;
            this.Smart_Date.TabStop = false;
            // 
            // Smart_Time
            // 
            this.Smart_Time.BackColor = System.Drawing.Color.White;
            this.Smart_Time.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_Time, "Smart_Time");
            this.Smart_Time.Name = "Smart_Time";
            this.Smart_Time.ReadOnly = true;
            this.Smart_Time.TabStop = false;
            // 
            // label156
            // 
            resources.ApplyResources(this.label156, "label156");
            this.label156.Name = "label156";
            // 
            // Smart_BoardNr
            // 
            this.Smart_BoardNr.BackColor = System.Drawing.Color.White;
            this.Smart_BoardNr.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_BoardNr, "Smart_BoardNr");
            this.Smart_BoardNr.Name = "Smart_BoardNr";
            this.Smart_BoardNr.ReadOnly = true;
            this.Smart_BoardNr.TabStop = false;
            // 
            // label157
            // 
            resources.ApplyResources(this.label157, "label157");
            this.label157.Name = "label157";
            // 
            // Smart_XPRESS
            // 
            this.Smart_XPRESS.BackColor = System.Drawing.Color.White;
            this.Smart_XPRESS.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_XPRESS, "Smart_XPRESS");
            this.Smart_XPRESS.Name = "Smart_XPRESS";
            this.Smart_XPRESS.ReadOnly = true;
            this.Smart_XPRESS.TabStop = false;
            // 
            // label159
            // 
            resources.ApplyResources(this.label159, "label159");
            this.label159.Name = "label159";
            // 
            // Smart_ID
            // 
            resources.ApplyResources(this.Smart_ID, "Smart_ID");
            this.Smart_ID.Name = "Smart_ID";
            this.Smart_ID.TabStop = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox135);
            this.tabPage3.Controls.Add(this.groupBox74);
            this.tabPage3.Controls.Add(this.groupBox32);
            this.tabPage3.Controls.Add(this.groupBox30);
            this.tabPage3.Controls.Add(this.groupBox29);
            this.tabPage3.Controls.Add(this.groupBox17);
            this.tabPage3.Controls.Add(this.groupBox16);
            this.tabPage3.Controls.Add(this.groupBox15);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox135
            // 
            this.groupBox135.Controls.Add(this.Smart_Shutoff4CurrentCons);
            this.groupBox135.Controls.Add(this.label771);
            resources.ApplyResources(this.groupBox135, "groupBox135");
            this.groupBox135.Name = "groupBox135";
            this.groupBox135.TabStop = false;
            // 
            // Smart_Shutoff4CurrentCons
            // 
            this.Smart_Shutoff4CurrentCons.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_Shutoff4CurrentCons, "Smart_Shutoff4CurrentCons");
            this.Smart_Shutoff4CurrentCons.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_Shutoff4CurrentCons.Name = "Smart_Shutoff4CurrentCons";
            this.Smart_Shutoff4CurrentCons.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            // 
            // label771
            // 
            resources.ApplyResources(this.label771, "label771");
            this.label771.Name = "label771";
            // 
            // groupBox74
            // 
            this.groupBox74.Controls.Add(this.Smart_RD4Motoreinschaltverzoegerung);
            this.groupBox74.Controls.Add(this.label705);
            this.groupBox74.Controls.Add(this.Smart_RD4Motoreinschaltdruck);
            this.groupBox74.Controls.Add(this.label394);
            this.groupBox74.Controls.Add(this.Smart_RD4Motorabschaltdruck);
            this.groupBox74.Controls.Add(this.label386);
            this.groupBox74.Controls.Add(this.Smart_RD4Haltezeit2);
            this.groupBox74.Controls.Add(this.label385);
            this.groupBox74.Controls.Add(this.Smart_RD4Abschaltdruck2);
            this.groupBox74.Controls.Add(this.label384);
            this.groupBox74.Controls.Add(this.Smart_RD4Haltezeit1);
            this.groupBox74.Controls.Add(this.label383);
            this.groupBox74.Controls.Add(this.Smart_RD4Abschaltdruck1);
            this.groupBox74.Controls.Add(this.label382);
            resources.ApplyResources(this.groupBox74, "groupBox74");
            this.groupBox74.Name = "groupBox74";
            this.groupBox74.TabStop = false;
            // 
            // Smart_RD4Motoreinschaltverzoegerung
            // 
            this.Smart_RD4Motoreinschaltverzoegerung.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_RD4Motoreinschaltverzoegerung, "Smart_RD4Motoreinschaltverzoegerung");
            this.Smart_RD4Motoreinschaltverzoegerung.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.Smart_RD4Motoreinschaltverzoegerung.Name = "Smart_RD4Motoreinschaltverzoegerung";
            this.Smart_RD4Motoreinschaltverzoegerung.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // label705
            // 
            resources.ApplyResources(this.label705, "label705");
            this.label705.Name = "label705";
            // 
            // Smart_RD4Motoreinschaltdruck
            // 
            this.Smart_RD4Motoreinschaltdruck.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_RD4Motoreinschaltdruck, "Smart_RD4Motoreinschaltdruck");
            this.Smart_RD4Motoreinschaltdruck.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.Smart_RD4Motoreinschaltdruck.Name = "Smart_RD4Motoreinschaltdruck";
            this.Smart_RD4Motoreinschaltdruck.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label394
            // 
            resources.ApplyResources(this.label394, "label394");
            this.label394.Name = "label394";
            // 
            // Smart_RD4Motorabschaltdruck
            // 
            this.Smart_RD4Motorabschaltdruck.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_RD4Motorabschaltdruck, "Smart_RD4Motorabschaltdruck");
            this.Smart_RD4Motorabschaltdruck.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.Smart_RD4Motorabschaltdruck.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Smart_RD4Motorabschaltdruck.Name = "Smart_RD4Motorabschaltdruck";
            this.Smart_RD4Motorabschaltdruck.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label386
            // 
            resources.ApplyResources(this.label386, "label386");
            this.label386.Name = "label386";
            // 
            // Smart_RD4Haltezeit2
            // 
            this.Smart_RD4Haltezeit2.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_RD4Haltezeit2, "Smart_RD4Haltezeit2");
            this.Smart_RD4Haltezeit2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_RD4Haltezeit2.Name = "Smart_RD4Haltezeit2";
            this.Smart_RD4Haltezeit2.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label385
            // 
            resources.ApplyResources(this.label385, "label385");
            this.label385.Name = "label385";
            // 
            // Smart_RD4Abschaltdruck2
            // 
            this.Smart_RD4Abschaltdruck2.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_RD4Abschaltdruck2, "Smart_RD4Abschaltdruck2");
            this.Smart_RD4Abschaltdruck2.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.Smart_RD4Abschaltdruck2.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Smart_RD4Abschaltdruck2.Name = "Smart_RD4Abschaltdruck2";
            this.Smart_RD4Abschaltdruck2.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label384
            // 
            resources.ApplyResources(this.label384, "label384");
            this.label384.Name = "label384";
            // 
            // Smart_RD4Haltezeit1
            // 
            this.Smart_RD4Haltezeit1.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_RD4Haltezeit1, "Smart_RD4Haltezeit1");
            this.Smart_RD4Haltezeit1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_RD4Haltezeit1.Name = "Smart_RD4Haltezeit1";
            this.Smart_RD4Haltezeit1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label383
            // 
            resources.ApplyResources(this.label383, "label383");
            this.label383.Name = "label383";
            // 
            // Smart_RD4Abschaltdruck1
            // 
            this.Smart_RD4Abschaltdruck1.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_RD4Abschaltdruck1, "Smart_RD4Abschaltdruck1");
            this.Smart_RD4Abschaltdruck1.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.Smart_RD4Abschaltdruck1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Smart_RD4Abschaltdruck1.Name = "Smart_RD4Abschaltdruck1";
            this.Smart_RD4Abschaltdruck1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label382
            // 
            resources.ApplyResources(this.label382, "label382");
            this.label382.Name = "label382";
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.Smart_ShutoffBRestart);
            this.groupBox32.Controls.Add(this.label209);
            resources.ApplyResources(this.groupBox32, "groupBox32");
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.TabStop = false;
            // 
            // Smart_ShutoffBRestart
            // 
            this.Smart_ShutoffBRestart.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_ShutoffBRestart, "Smart_ShutoffBRestart");
            this.Smart_ShutoffBRestart.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_ShutoffBRestart.Name = "Smart_ShutoffBRestart";
            this.Smart_ShutoffBRestart.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.Smart_ShutoffBRestart.ValueChanged += new System.EventHandler(this.Smart_ShutoffBRestart_ValueChanged);
            // 
            // label209
            // 
            resources.ApplyResources(this.label209, "label209");
            this.label209.Name = "label209";
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.Smart_RD2MaxPressure);
            this.groupBox30.Controls.Add(this.label105);
            resources.ApplyResources(this.groupBox30, "groupBox30");
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.TabStop = false;
            // 
            // Smart_RD2MaxPressure
            // 
            this.Smart_RD2MaxPressure.DecimalPlaces = 1;
            this.Smart_RD2MaxPressure.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Smart_RD2MaxPressure, "Smart_RD2MaxPressure");
            this.Smart_RD2MaxPressure.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Smart_RD2MaxPressure.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Smart_RD2MaxPressure.Name = "Smart_RD2MaxPressure";
            this.Smart_RD2MaxPressure.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label105
            // 
            resources.ApplyResources(this.label105, "label105");
            this.label105.Name = "label105";
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.Smart_MaxRunbackTime);
            this.groupBox29.Controls.Add(this.label100);
            resources.ApplyResources(this.groupBox29, "groupBox29");
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.TabStop = false;
            // 
            // Smart_MaxRunbackTime
            // 
            this.Smart_MaxRunbackTime.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_MaxRunbackTime, "Smart_MaxRunbackTime");
            this.Smart_MaxRunbackTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_MaxRunbackTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Smart_MaxRunbackTime.Name = "Smart_MaxRunbackTime";
            this.Smart_MaxRunbackTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label100
            // 
            resources.ApplyResources(this.label100, "label100");
            this.label100.Name = "label100";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.Smart_AutoShutoff);
            this.groupBox17.Controls.Add(this.Smart_ShutoffMotorDelay);
            this.groupBox17.Controls.Add(this.Smart_ShutoffPressure);
            this.groupBox17.Controls.Add(this.label101);
            this.groupBox17.Controls.Add(this.label118);
            this.groupBox17.Controls.Add(this.label111);
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            // 
            // Smart_AutoShutoff
            // 
            this.Smart_AutoShutoff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Smart_AutoShutoff.FormattingEnabled = true;
            this.Smart_AutoShutoff.Items.AddRange(new object[] {
            resources.GetString("Smart_AutoShutoff.Items"),
            resources.GetString("Smart_AutoShutoff.Items1"),
            resources.GetString("Smart_AutoShutoff.Items2"),
            resources.GetString("Smart_AutoShutoff.Items3"),
            resources.GetString("Smart_AutoShutoff.Items4")});
            resources.ApplyResources(this.Smart_AutoShutoff, "Smart_AutoShutoff");
            this.Smart_AutoShutoff.Name = "Smart_AutoShutoff";
            // 
            // Smart_ShutoffMotorDelay
            // 
            this.Smart_ShutoffMotorDelay.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_ShutoffMotorDelay, "Smart_ShutoffMotorDelay");
            this.Smart_ShutoffMotorDelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_ShutoffMotorDelay.Name = "Smart_ShutoffMotorDelay";
            this.Smart_ShutoffMotorDelay.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Smart_ShutoffMotorDelay.ValueChanged += new System.EventHandler(this.Smart_ShutoffMotorDelay_ValueChanged);
            // 
            // Smart_ShutoffPressure
            // 
            this.Smart_ShutoffPressure.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_ShutoffPressure, "Smart_ShutoffPressure");
            this.Smart_ShutoffPressure.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.Smart_ShutoffPressure.Name = "Smart_ShutoffPressure";
            this.Smart_ShutoffPressure.Value = new decimal(new int[] {
            550,
            0,
            0,
            0});
            // 
            // label101
            // 
            resources.ApplyResources(this.label101, "label101");
            this.label101.Name = "label101";
            // 
            // label118
            // 
            resources.ApplyResources(this.label118, "label118");
            this.label118.Name = "label118";
            // 
            // label111
            // 
            resources.ApplyResources(this.label111, "label111");
            this.label111.Name = "label111";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.Smart_RD1Pressure);
            this.groupBox16.Controls.Add(this.label207);
            this.groupBox16.Controls.Add(this.Smart_RD1Time);
            this.groupBox16.Controls.Add(this.label123);
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // Smart_RD1Pressure
            // 
            this.Smart_RD1Pressure.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_RD1Pressure, "Smart_RD1Pressure");
            this.Smart_RD1Pressure.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Smart_RD1Pressure.Name = "Smart_RD1Pressure";
            this.Smart_RD1Pressure.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label207
            // 
            resources.ApplyResources(this.label207, "label207");
            this.label207.Name = "label207";
            // 
            // Smart_RD1Time
            // 
            this.Smart_RD1Time.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_RD1Time, "Smart_RD1Time");
            this.Smart_RD1Time.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Smart_RD1Time.Name = "Smart_RD1Time";
            this.Smart_RD1Time.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // label123
            // 
            resources.ApplyResources(this.label123, "label123");
            this.label123.Name = "label123";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.Smart_MREinschaltverzoegerung);
            this.groupBox15.Controls.Add(this.label704);
            this.groupBox15.Controls.Add(this.Smart_BerstDruck);
            this.groupBox15.Controls.Add(this.label292);
            this.groupBox15.Controls.Add(this.Smart_ValveAlwaysOn);
            this.groupBox15.Controls.Add(this.label114);
            this.groupBox15.Controls.Add(this.Smart_MotorAsValve);
            this.groupBox15.Controls.Add(this.label113);
            this.groupBox15.Controls.Add(this.Smart_PressMeanValCount);
            this.groupBox15.Controls.Add(this.label210);
            this.groupBox15.Controls.Add(this.Smart_MaxFalsePress);
            this.groupBox15.Controls.Add(this.Smart_AkkuSampleStoppCount);
            this.groupBox15.Controls.Add(this.Smart_SpotLEDEnable);
            this.groupBox15.Controls.Add(this.Smart_Ventil);
            this.groupBox15.Controls.Add(this.Smart_AkkuSampleStopp);
            this.groupBox15.Controls.Add(this.Smart_OffsetLo);
            this.groupBox15.Controls.Add(this.Smart_DeviceType);
            this.groupBox15.Controls.Add(this.Smart_SpotLED);
            this.groupBox15.Controls.Add(this.Smart_AkkuStopp);
            this.groupBox15.Controls.Add(this.Smart_upperLimit);
            this.groupBox15.Controls.Add(this.Smart_AkkuEmpty);
            this.groupBox15.Controls.Add(this.Smart_minPressure);
            this.groupBox15.Controls.Add(this.Smart_DelayReaction);
            this.groupBox15.Controls.Add(this.Smart_lowerLimit);
            this.groupBox15.Controls.Add(this.label151);
            this.groupBox15.Controls.Add(this.label150);
            this.groupBox15.Controls.Add(this.label149);
            this.groupBox15.Controls.Add(this.label147);
            this.groupBox15.Controls.Add(this.label107);
            this.groupBox15.Controls.Add(this.label117);
            this.groupBox15.Controls.Add(this.label115);
            this.groupBox15.Controls.Add(this.label112);
            this.groupBox15.Controls.Add(this.label104);
            this.groupBox15.Controls.Add(this.label103);
            this.groupBox15.Controls.Add(this.label110);
            this.groupBox15.Controls.Add(this.label102);
            this.groupBox15.Controls.Add(this.label96);
            this.groupBox15.Controls.Add(this.label95);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // Smart_MREinschaltverzoegerung
            // 
            resources.ApplyResources(this.Smart_MREinschaltverzoegerung, "Smart_MREinschaltverzoegerung");
            this.Smart_MREinschaltverzoegerung.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_MREinschaltverzoegerung.Name = "Smart_MREinschaltverzoegerung";
            // 
            // label704
            // 
            resources.ApplyResources(this.label704, "label704");
            this.label704.Name = "label704";
            // 
            // Smart_BerstDruck
            // 
            resources.ApplyResources(this.Smart_BerstDruck, "Smart_BerstDruck");
            this.Smart_BerstDruck.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.Smart_BerstDruck.Name = "Smart_BerstDruck";
            this.Smart_BerstDruck.Value = new decimal(new int[] {
            750,
            0,
            0,
            0});
            // 
            // label292
            // 
            resources.ApplyResources(this.label292, "label292");
            this.label292.Name = "label292";
            this.label292.UseMnemonic = false;
            // 
            // Smart_ValveAlwaysOn
            // 
            resources.ApplyResources(this.Smart_ValveAlwaysOn, "Smart_ValveAlwaysOn");
            this.Smart_ValveAlwaysOn.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Smart_ValveAlwaysOn.Name = "Smart_ValveAlwaysOn";
            // 
            // label114
            // 
            resources.ApplyResources(this.label114, "label114");
            this.label114.Name = "label114";
            // 
            // Smart_MotorAsValve
            // 
            resources.ApplyResources(this.Smart_MotorAsValve, "Smart_MotorAsValve");
            this.Smart_MotorAsValve.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Smart_MotorAsValve.Name = "Smart_MotorAsValve";
            // 
            // label113
            // 
            resources.ApplyResources(this.label113, "label113");
            this.label113.Name = "label113";
            // 
            // Smart_PressMeanValCount
            // 
            resources.ApplyResources(this.Smart_PressMeanValCount, "Smart_PressMeanValCount");
            this.Smart_PressMeanValCount.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Smart_PressMeanValCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Smart_PressMeanValCount.Name = "Smart_PressMeanValCount";
            this.Smart_PressMeanValCount.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label210
            // 
            resources.ApplyResources(this.label210, "label210");
            this.label210.Name = "label210";
            this.label210.UseMnemonic = false;
            // 
            // Smart_MaxFalsePress
            // 
            resources.ApplyResources(this.Smart_MaxFalsePress, "Smart_MaxFalsePress");
            this.Smart_MaxFalsePress.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_MaxFalsePress.Name = "Smart_MaxFalsePress";
            this.Smart_MaxFalsePress.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // Smart_AkkuSampleStoppCount
            // 
            this.Smart_AkkuSampleStoppCount.DecimalPlaces = 1;
            this.Smart_AkkuSampleStoppCount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Smart_AkkuSampleStoppCount, "Smart_AkkuSampleStoppCount");
            this.Smart_AkkuSampleStoppCount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_AkkuSampleStoppCount.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Smart_AkkuSampleStoppCount.Name = "Smart_AkkuSampleStoppCount";
            this.Smart_AkkuSampleStoppCount.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // Smart_SpotLEDEnable
            // 
            resources.ApplyResources(this.Smart_SpotLEDEnable, "Smart_SpotLEDEnable");
            this.Smart_SpotLEDEnable.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Smart_SpotLEDEnable.Name = "Smart_SpotLEDEnable";
            this.Smart_SpotLEDEnable.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Smart_Ventil
            // 
            this.Smart_Ventil.DecimalPlaces = 1;
            this.Smart_Ventil.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Smart_Ventil, "Smart_Ventil");
            this.Smart_Ventil.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.Smart_Ventil.Name = "Smart_Ventil";
            this.Smart_Ventil.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // Smart_AkkuSampleStopp
            // 
            this.Smart_AkkuSampleStopp.DecimalPlaces = 1;
            this.Smart_AkkuSampleStopp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Smart_AkkuSampleStopp, "Smart_AkkuSampleStopp");
            this.Smart_AkkuSampleStopp.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Smart_AkkuSampleStopp.Name = "Smart_AkkuSampleStopp";
            this.Smart_AkkuSampleStopp.Value = new decimal(new int[] {
            13,
            0,
            0,
            0});
            // 
            // Smart_OffsetLo
            // 
            this.Smart_OffsetLo.DecimalPlaces = 2;
            this.Smart_OffsetLo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.Smart_OffsetLo, "Smart_OffsetLo");
            this.Smart_OffsetLo.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.Smart_OffsetLo.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            -2147483648});
            this.Smart_OffsetLo.Name = "Smart_OffsetLo";
            // 
            // Smart_DeviceType
            // 
            this.Smart_DeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Smart_DeviceType.FormattingEnabled = true;
            this.Smart_DeviceType.Items.AddRange(new object[] {
            resources.GetString("Smart_DeviceType.Items"),
            resources.GetString("Smart_DeviceType.Items1"),
            resources.GetString("Smart_DeviceType.Items2"),
            resources.GetString("Smart_DeviceType.Items3"),
            resources.GetString("Smart_DeviceType.Items4"),
            resources.GetString("Smart_DeviceType.Items5"),
            resources.GetString("Smart_DeviceType.Items6"),
            resources.GetString("Smart_DeviceType.Items7"),
            resources.GetString("Smart_DeviceType.Items8")});
            resources.ApplyResources(this.Smart_DeviceType, "Smart_DeviceType");
            this.Smart_DeviceType.Name = "Smart_DeviceType";
            // 
            // Smart_SpotLED
            // 
            this.Smart_SpotLED.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.Smart_SpotLED, "Smart_SpotLED");
            this.Smart_SpotLED.Maximum = new decimal(new int[] {
            652790,
            0,
            0,
            0});
            this.Smart_SpotLED.Name = "Smart_SpotLED";
            this.Smart_SpotLED.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // Smart_AkkuStopp
            // 
            this.Smart_AkkuStopp.DecimalPlaces = 1;
            this.Smart_AkkuStopp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Smart_AkkuStopp, "Smart_AkkuStopp");
            this.Smart_AkkuStopp.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Smart_AkkuStopp.Name = "Smart_AkkuStopp";
            this.Smart_AkkuStopp.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // Smart_upperLimit
            // 
            this.Smart_upperLimit.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_upperLimit, "Smart_upperLimit");
            this.Smart_upperLimit.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.Smart_upperLimit.Name = "Smart_upperLimit";
            this.Smart_upperLimit.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // Smart_AkkuEmpty
            // 
            this.Smart_AkkuEmpty.DecimalPlaces = 1;
            this.Smart_AkkuEmpty.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Smart_AkkuEmpty, "Smart_AkkuEmpty");
            this.Smart_AkkuEmpty.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Smart_AkkuEmpty.Name = "Smart_AkkuEmpty";
            this.Smart_AkkuEmpty.Value = new decimal(new int[] {
            17,
            0,
            0,
            0});
            // 
            // Smart_minPressure
            // 
            this.Smart_minPressure.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_minPressure, "Smart_minPressure");
            this.Smart_minPressure.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.Smart_minPressure.Name = "Smart_minPressure";
            this.Smart_minPressure.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // Smart_DelayReaction
            // 
            this.Smart_DelayReaction.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_DelayReaction, "Smart_DelayReaction");
            this.Smart_DelayReaction.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.Smart_DelayReaction.Name = "Smart_DelayReaction";
            this.Smart_DelayReaction.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // Smart_lowerLimit
            // 
            this.Smart_lowerLimit.DecimalPlaces = 1;
            resources.ApplyResources(this.Smart_lowerLimit, "Smart_lowerLimit");
            this.Smart_lowerLimit.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.Smart_lowerLimit.Name = "Smart_lowerLimit";
            this.Smart_lowerLimit.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label151
            // 
            resources.ApplyResources(this.label151, "label151");
            this.label151.Name = "label151";
            // 
            // label150
            // 
            resources.ApplyResources(this.label150, "label150");
            this.label150.Name = "label150";
            // 
            // label149
            // 
            resources.ApplyResources(this.label149, "label149");
            this.label149.Name = "label149";
            // 
            // label147
            // 
            resources.ApplyResources(this.label147, "label147");
            this.label147.Name = "label147";
            // 
            // label107
            // 
            resources.ApplyResources(this.label107, "label107");
            this.label107.Name = "label107";
            // 
            // label117
            // 
            resources.ApplyResources(this.label117, "label117");
            this.label117.Name = "label117";
            // 
            // label115
            // 
            resources.ApplyResources(this.label115, "label115");
            this.label115.Name = "label115";
            // 
            // label112
            // 
            resources.ApplyResources(this.label112, "label112");
            this.label112.Name = "label112";
            // 
            // label104
            // 
            resources.ApplyResources(this.label104, "label104");
            this.label104.Name = "label104";
            // 
            // label103
            // 
            resources.ApplyResources(this.label103, "label103");
            this.label103.Name = "label103";
            // 
            // label110
            // 
            resources.ApplyResources(this.label110, "label110");
            this.label110.Name = "label110";
            // 
            // label102
            // 
            resources.ApplyResources(this.label102, "label102");
            this.label102.Name = "label102";
            // 
            // label96
            // 
            resources.ApplyResources(this.label96, "label96");
            this.label96.Name = "label96";
            // 
            // label95
            // 
            resources.ApplyResources(this.label95, "label95");
            this.label95.Name = "label95";
            // 
            // tabPage38
            // 
            this.tabPage38.Controls.Add(this.groupBox154);
            this.tabPage38.Controls.Add(this.groupBox153);
            resources.ApplyResources(this.tabPage38, "tabPage38");
            this.tabPage38.Name = "tabPage38";
            this.tabPage38.UseVisualStyleBackColor = true;
            // 
            // groupBox154
            // 
            this.groupBox154.Controls.Add(this.Smart_DoubleClick_SignalTime);
            this.groupBox154.Controls.Add(this.label860);
            this.groupBox154.Controls.Add(this.Smart_DoubleClick_ActiveTime);
            this.groupBox154.Controls.Add(this.label859);
            this.groupBox154.Controls.Add(this.Smart_DoubleClick_DoubleClickTime);
            this.groupBox154.Controls.Add(this.label858);
            this.groupBox154.Controls.Add(this.Smart_DoubleClick_Mode);
            this.groupBox154.Controls.Add(this.label857);
            resources.ApplyResources(this.groupBox154, "groupBox154");
            this.groupBox154.Name = "groupBox154";
            this.groupBox154.TabStop = false;
            // 
            // Smart_DoubleClick_SignalTime
            // 
            resources.ApplyResources(this.Smart_DoubleClick_SignalTime, "Smart_DoubleClick_SignalTime");
            this.Smart_DoubleClick_SignalTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_DoubleClick_SignalTime.Name = "Smart_DoubleClick_SignalTime";
            this.Smart_DoubleClick_SignalTime.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label860
            // 
            resources.ApplyResources(this.label860, "label860");
            this.label860.Name = "label860";
            this.label860.UseMnemonic = false;
            // 
            // Smart_DoubleClick_ActiveTime
            // 
            resources.ApplyResources(this.Smart_DoubleClick_ActiveTime, "Smart_DoubleClick_ActiveTime");
            this.Smart_DoubleClick_ActiveTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_DoubleClick_ActiveTime.Name = "Smart_DoubleClick_ActiveTime";
            this.Smart_DoubleClick_ActiveTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label859
            // 
            resources.ApplyResources(this.label859, "label859");
            this.label859.Name = "label859";
            this.label859.UseMnemonic = false;
            // 
            // Smart_DoubleClick_DoubleClickTime
            // 
            resources.ApplyResources(this.Smart_DoubleClick_DoubleClickTime, "Smart_DoubleClick_DoubleClickTime");
            this.Smart_DoubleClick_DoubleClickTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_DoubleClick_DoubleClickTime.Name = "Smart_DoubleClick_DoubleClickTime";
            this.Smart_DoubleClick_DoubleClickTime.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label858
            // 
            resources.ApplyResources(this.label858, "label858");
            this.label858.Name = "label858";
            this.label858.UseMnemonic = false;
            // 
            // Smart_DoubleClick_Mode
            // 
            resources.ApplyResources(this.Smart_DoubleClick_Mode, "Smart_DoubleClick_Mode");
            this.Smart_DoubleClick_Mode.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.Smart_DoubleClick_Mode.Name = "Smart_DoubleClick_Mode";
            // 
            // label857
            // 
            resources.ApplyResources(this.label857, "label857");
            this.label857.Name = "label857";
            this.label857.UseMnemonic = false;
            // 
            // groupBox153
            // 
            this.groupBox153.Controls.Add(this.Smart_ErrorSignals_MotorNotInOperation);
            this.groupBox153.Controls.Add(this.label853);
            this.groupBox153.Controls.Add(this.Smart_ErrorSignals_MotorInOperation);
            this.groupBox153.Controls.Add(this.label852);
            resources.ApplyResources(this.groupBox153, "groupBox153");
            this.groupBox153.Name = "groupBox153";
            this.groupBox153.TabStop = false;
            // 
            // Smart_ErrorSignals_MotorNotInOperation
            // 
            resources.ApplyResources(this.Smart_ErrorSignals_MotorNotInOperation, "Smart_ErrorSignals_MotorNotInOperation");
            this.Smart_ErrorSignals_MotorNotInOperation.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_ErrorSignals_MotorNotInOperation.Name = "Smart_ErrorSignals_MotorNotInOperation";
            this.Smart_ErrorSignals_MotorNotInOperation.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label853
            // 
            resources.ApplyResources(this.label853, "label853");
            this.label853.Name = "label853";
            this.label853.UseMnemonic = false;
            // 
            // Smart_ErrorSignals_MotorInOperation
            // 
            resources.ApplyResources(this.Smart_ErrorSignals_MotorInOperation, "Smart_ErrorSignals_MotorInOperation");
            this.Smart_ErrorSignals_MotorInOperation.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_ErrorSignals_MotorInOperation.Name = "Smart_ErrorSignals_MotorInOperation";
            this.Smart_ErrorSignals_MotorInOperation.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label852
            // 
            resources.ApplyResources(this.label852, "label852");
            this.label852.Name = "label852";
            this.label852.UseMnemonic = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox53);
            this.tabPage1.Controls.Add(this.groupBox21);
            this.tabPage1.Controls.Add(this.groupBox31);
            this.tabPage1.Controls.Add(this.button4);
            this.tabPage1.Controls.Add(this.groupBox28);
            this.tabPage1.Controls.Add(this.groupBox14);
            this.tabPage1.Controls.Add(this.button3);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox53
            // 
            this.groupBox53.Controls.Add(this.label293);
            this.groupBox53.Controls.Add(this.Smart_BurstPressureReached_Total);
            this.groupBox53.Controls.Add(this.label294);
            this.groupBox53.Controls.Add(this.label295);
            this.groupBox53.Controls.Add(this.Smart_Berst1P);
            this.groupBox53.Controls.Add(this.Smart_Berst5P);
            this.groupBox53.Controls.Add(this.Smart_Berst3P);
            this.groupBox53.Controls.Add(this.Smart_Berst2P);
            this.groupBox53.Controls.Add(this.Smart_Berst4P);
            this.groupBox53.Controls.Add(this.Smart_BurstPressureReached_Delta);
            this.groupBox53.Controls.Add(this.Smart_Berst1);
            this.groupBox53.Controls.Add(this.Smart_Berst5);
            this.groupBox53.Controls.Add(this.Smart_Berst3);
            this.groupBox53.Controls.Add(this.label296);
            this.groupBox53.Controls.Add(this.Smart_Berst2);
            this.groupBox53.Controls.Add(this.Smart_Berst4);
            this.groupBox53.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.groupBox53, "groupBox53");
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.TabStop = false;
            // 
            // label293
            // 
            resources.ApplyResources(this.label293, "label293");
            this.label293.Name = "label293";
            // 
            // Smart_BurstPressureReached_Total
            // 
            this.Smart_BurstPressureReached_Total.BackColor = System.Drawing.Color.White;
            this.Smart_BurstPressureReached_Total.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_BurstPressureReached_Total, "Smart_BurstPressureReached_Total");
            this.Smart_BurstPressureReached_Total.Name = "Smart_BurstPressureReached_Total";
            this.Smart_BurstPressureReached_Total.ReadOnly = true;
            this.Smart_BurstPressureReached_Total.TabStop = false;
            // 
            // label294
            // 
            resources.ApplyResources(this.label294, "label294");
            this.label294.Name = "label294";
            // 
            // label295
            // 
            resources.ApplyResources(this.label295, "label295");
            this.label295.Name = "label295";
            // 
            // Smart_Berst1P
            // 
            this.Smart_Berst1P.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Smart_Berst1P, "Smart_Berst1P");
            this.Smart_Berst1P.ForeColor = System.Drawing.Color.Black;
            this.Smart_Berst1P.Name = "Smart_Berst1P";
            this.Smart_Berst1P.ReadOnly = true;
            this.Smart_Berst1P.TabStop = false;
            // 
            // Smart_Berst5P
            // 
            this.Smart_Berst5P.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Smart_Berst5P, "Smart_Berst5P");
            this.Smart_Berst5P.ForeColor = System.Drawing.Color.Black;
            this.Smart_Berst5P.Name = "Smart_Berst5P";
            this.Smart_Berst5P.ReadOnly = true;
            this.Smart_Berst5P.TabStop = false;
            // 
            // Smart_Berst3P
            // 
            this.Smart_Berst3P.BackColor = System.Drawing.Color.White;
            this.Smart_Berst3P.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_Berst3P, "Smart_Berst3P");
            this.Smart_Berst3P.Name = "Smart_Berst3P";
            this.Smart_Berst3P.ReadOnly = true;
            this.Smart_Berst3P.TabStop = false;
            // 
            // Smart_Berst2P
            // 
            this.Smart_Berst2P.BackColor = System.Drawing.Color.White;
            this.Smart_Berst2P.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_Berst2P, "Smart_Berst2P");
            this.Smart_Berst2P.Name = "Smart_Berst2P";
            this.Smart_Berst2P.ReadOnly = true;
            this.Smart_Berst2P.TabStop = false;
            // 
            // Smart_Berst4P
            // 
            this.Smart_Berst4P.BackColor = System.Drawing.Color.White;
            this.Smart_Berst4P.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_Berst4P, "Smart_Berst4P");
            this.Smart_Berst4P.Name = "Smart_Berst4P";
            this.Smart_Berst4P.ReadOnly = true;
            this.Smart_Berst4P.TabStop = false;
            // 
            // Smart_BurstPressureReached_Delta
            // 
            this.Smart_BurstPressureReached_Delta.BackColor = System.Drawing.Color.White;
            this.Smart_BurstPressureReached_Delta.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_BurstPressureReached_Delta, "Smart_BurstPressureReached_Delta");
            this.Smart_BurstPressureReached_Delta.Name = "Smart_BurstPressureReached_Delta";
            this.Smart_BurstPressureReached_Delta.ReadOnly = true;
            this.Smart_BurstPressureReached_Delta.TabStop = false;
            // 
            // Smart_Berst1
            // 
            this.Smart_Berst1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Smart_Berst1, "Smart_Berst1");
            this.Smart_Berst1.ForeColor = System.Drawing.Color.Black;
            this.Smart_Berst1.Name = "Smart_Berst1";
            this.Smart_Berst1.ReadOnly = true;
            this.Smart_Berst1.TabStop = false;
            // 
            // Smart_Berst5
            // 
            this.Smart_Berst5.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Smart_Berst5, "Smart_Berst5");
            this.Smart_Berst5.ForeColor = System.Drawing.Color.Black;
            this.Smart_Berst5.Name = "Smart_Berst5";
            this.Smart_Berst5.ReadOnly = true;
            this.Smart_Berst5.TabStop = false;
            // 
            // Smart_Berst3
            // 
            this.Smart_Berst3.BackColor = System.Drawing.Color.White;
            this.Smart_Berst3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_Berst3, "Smart_Berst3");
            this.Smart_Berst3.Name = "Smart_Berst3";
            this.Smart_Berst3.ReadOnly = true;
            this.Smart_Berst3.TabStop = false;
            // 
            // label296
            // 
            resources.ApplyResources(this.label296, "label296");
            this.label296.Name = "label296";
            // 
            // Smart_Berst2
            // 
            this.Smart_Berst2.BackColor = System.Drawing.Color.White;
            this.Smart_Berst2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_Berst2, "Smart_Berst2");
            this.Smart_Berst2.Name = "Smart_Berst2";
            this.Smart_Berst2.ReadOnly = true;
            this.Smart_Berst2.TabStop = false;
            // 
            // Smart_Berst4
            // 
            this.Smart_Berst4.BackColor = System.Drawing.Color.White;
            this.Smart_Berst4.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_Berst4, "Smart_Berst4");
            this.Smart_Berst4.Name = "Smart_Berst4";
            this.Smart_Berst4.ReadOnly = true;
            this.Smart_Berst4.TabStop = false;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.label116);
            this.groupBox21.Controls.Add(this.Smart_PressPowerAll4);
            this.groupBox21.Controls.Add(this.Smart_PressPowerAllCounter4);
            this.groupBox21.Controls.Add(this.Smart_PressPowerAll3);
            this.groupBox21.Controls.Add(this.Smart_PressPowerAllCounter0);
            this.groupBox21.Controls.Add(this.Smart_PressPowerAllCounter2);
            this.groupBox21.Controls.Add(this.Smart_PressPowerAll2);
            this.groupBox21.Controls.Add(this.Smart_PressPowerAllCounter1);
            this.groupBox21.Controls.Add(this.Smart_PressPowerAll0);
            this.groupBox21.Controls.Add(this.Smart_PressPowerAllCounter3);
            this.groupBox21.Controls.Add(this.Smart_PressPowerAll1);
            this.groupBox21.Controls.Add(this.label206);
            resources.ApplyResources(this.groupBox21, "groupBox21");
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.TabStop = false;
            // 
            // label116
            // 
            resources.ApplyResources(this.label116, "label116");
            this.label116.Name = "label116";
            // 
            // Smart_PressPowerAll4
            // 
            this.Smart_PressPowerAll4.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Smart_PressPowerAll4, "Smart_PressPowerAll4");
            this.Smart_PressPowerAll4.ForeColor = System.Drawing.Color.Black;
            this.Smart_PressPowerAll4.Name = "Smart_PressPowerAll4";
            this.Smart_PressPowerAll4.ReadOnly = true;
            this.Smart_PressPowerAll4.TabStop = false;
            // 
            // Smart_PressPowerAllCounter4
            // 
            this.Smart_PressPowerAllCounter4.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Smart_PressPowerAllCounter4, "Smart_PressPowerAllCounter4");
            this.Smart_PressPowerAllCounter4.ForeColor = System.Drawing.Color.Black;
            this.Smart_PressPowerAllCounter4.Name = "Smart_PressPowerAllCounter4";
            this.Smart_PressPowerAllCounter4.ReadOnly = true;
            this.Smart_PressPowerAllCounter4.TabStop = false;
            // 
            // Smart_PressPowerAll3
            // 
            this.Smart_PressPowerAll3.BackColor = System.Drawing.Color.White;
            this.Smart_PressPowerAll3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PressPowerAll3, "Smart_PressPowerAll3");
            this.Smart_PressPowerAll3.Name = "Smart_PressPowerAll3";
            this.Smart_PressPowerAll3.ReadOnly = true;
            this.Smart_PressPowerAll3.TabStop = false;
            // 
            // Smart_PressPowerAllCounter0
            // 
            this.Smart_PressPowerAllCounter0.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Smart_PressPowerAllCounter0, "Smart_PressPowerAllCounter0");
            this.Smart_PressPowerAllCounter0.ForeColor = System.Drawing.Color.Black;
            this.Smart_PressPowerAllCounter0.Name = "Smart_PressPowerAllCounter0";
            this.Smart_PressPowerAllCounter0.ReadOnly = true;
            this.Smart_PressPowerAllCounter0.TabStop = false;
            // 
            // Smart_PressPowerAllCounter2
            // 
            this.Smart_PressPowerAllCounter2.BackColor = System.Drawing.Color.White;
            this.Smart_PressPowerAllCounter2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PressPowerAllCounter2, "Smart_PressPowerAllCounter2");
            this.Smart_PressPowerAllCounter2.Name = "Smart_PressPowerAllCounter2";
            this.Smart_PressPowerAllCounter2.ReadOnly = true;
            this.Smart_PressPowerAllCounter2.TabStop = false;
            // 
            // Smart_PressPowerAll2
            // 
            this.Smart_PressPowerAll2.BackColor = System.Drawing.Color.White;
            this.Smart_PressPowerAll2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PressPowerAll2, "Smart_PressPowerAll2");
            this.Smart_PressPowerAll2.Name = "Smart_PressPowerAll2";
            this.Smart_PressPowerAll2.ReadOnly = true;
            this.Smart_PressPowerAll2.TabStop = false;
            // 
            // Smart_PressPowerAllCounter1
            // 
            this.Smart_PressPowerAllCounter1.BackColor = System.Drawing.Color.White;
            this.Smart_PressPowerAllCounter1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PressPowerAllCounter1, "Smart_PressPowerAllCounter1");
            this.Smart_PressPowerAllCounter1.Name = "Smart_PressPowerAllCounter1";
            this.Smart_PressPowerAllCounter1.ReadOnly = true;
            this.Smart_PressPowerAllCounter1.TabStop = false;
            // 
            // Smart_PressPowerAll0
            // 
            this.Smart_PressPowerAll0.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Smart_PressPowerAll0, "Smart_PressPowerAll0");
            this.Smart_PressPowerAll0.ForeColor = System.Drawing.Color.Black;
            this.Smart_PressPowerAll0.Name = "Smart_PressPowerAll0";
            this.Smart_PressPowerAll0.ReadOnly = true;
            this.Smart_PressPowerAll0.TabStop = false;
            // 
            // Smart_PressPowerAllCounter3
            // 
            this.Smart_PressPowerAllCounter3.BackColor = System.Drawing.Color.White;
            this.Smart_PressPowerAllCounter3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PressPowerAllCounter3, "Smart_PressPowerAllCounter3");
            this.Smart_PressPowerAllCounter3.Name = "Smart_PressPowerAllCounter3";
            this.Smart_PressPowerAllCounter3.ReadOnly = true;
            this.Smart_PressPowerAllCounter3.TabStop = false;
            // 
            // Smart_PressPowerAll1
            // 
            this.Smart_PressPowerAll1.BackColor = System.Drawing.Color.White;
            this.Smart_PressPowerAll1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PressPowerAll1, "Smart_PressPowerAll1");
            this.Smart_PressPowerAll1.Name = "Smart_PressPowerAll1";
            this.Smart_PressPowerAll1.ReadOnly = true;
            this.Smart_PressPowerAll1.TabStop = false;
            // 
            // label206
            // 
            resources.ApplyResources(this.label206, "label206");
            this.label206.Name = "label206";
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.label122);
            this.groupBox31.Controls.Add(this.Smart_PNR_Manually_Counter_Total);
            this.groupBox31.Controls.Add(this.label198);
            this.groupBox31.Controls.Add(this.label197);
            this.groupBox31.Controls.Add(this.Smart_PNR_Pressure_Manually0);
            this.groupBox31.Controls.Add(this.Smart_PNR_Pressure_Manually4);
            this.groupBox31.Controls.Add(this.Smart_PNR_Pressure_Manually2);
        }
    }
}
