using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using ZedGraph;
using obdaVo.View.Interfaces;
using obdaVo.Views.Interfaces;
using obdaVo.View.Interfaces.EKDevices;

namespace obdaVo.View
{
    public partial class XPressDetail : Form, IEKDeviceAkkupumpeView, IEKDeviceDetailView, IEKDeviceAkkupumpeV2View, IEKDeviceSmartView, IXPressWinDetail, IEKDeviceEK15View, IEKDeviceEK22View, IEKDeviceMicroView, IEKDeviceMini108View
    {
        #region .NET

        /// <summary>
        /// In these decimal int arrays, a fourth element of 65536 sets scale 1, giving an increment
        /// of 0.1, and a low word of -1 reads unsigned as 4294967295.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XPressDetail));
            this.tabPage27.Controls.Add(this.AkkuV2_AkkuSpannungRes);
            this.tabPage27.Controls.Add(this.groupBox75);
            this.tabPage27.Controls.Add(this.AkkuV2_AkkuSpannungMain);
            this.tabPage27.Controls.Add(this.label399);
            this.tabPage27.Controls.Add(this.groupBox76);
            this.tabPage27.Controls.Add(this.groupBox77);
            this.tabPage27.Controls.Add(this.groupBox78);
            this.tabPage27.Controls.Add(this.groupBox79);
            this.tabPage27.Controls.Add(this.AkkuV2_ID);
            resources.ApplyResources(this.tabPage27, "tabPage27");
            this.tabPage27.Name = "tabPage27";
            this.tabPage27.UseVisualStyleBackColor = true;
            // 
            // label746
            // 
            resources.ApplyResources(this.label746, "label746");
            this.label746.Name = "label746";
            this.label746.Click += new System.EventHandler(this.label746_Click);
            // 
            // label395
            // 
            resources.ApplyResources(this.label395, "label395");
            this.label395.Name = "label395";
            // 
            // label398
            // 
            resources.ApplyResources(this.label398, "label398");
            this.label398.Name = "label398";
            // 
            // AkkuV2_AkkuSpannungRes
            // 
            this.AkkuV2_AkkuSpannungRes.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_AkkuSpannungRes, "AkkuV2_AkkuSpannungRes");
            this.AkkuV2_AkkuSpannungRes.Name = "AkkuV2_AkkuSpannungRes";
            this.AkkuV2_AkkuSpannungRes.ReadOnly = true;
            // 
            // groupBox75
            // 
            this.groupBox75.Controls.Add(this.AkkuV2_FWMin);
            this.groupBox75.Controls.Add(this.label396);
            this.groupBox75.Controls.Add(this.AkkuV2_FWMaj);
            this.groupBox75.Controls.Add(this.label397);
            resources.ApplyResources(this.groupBox75, "groupBox75");
            this.groupBox75.Name = "groupBox75";
            this.groupBox75.TabStop = false;
            // 
            // AkkuV2_FWMin
            // 
            this.AkkuV2_FWMin.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_FWMin.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_FWMin, "AkkuV2_FWMin");
            this.AkkuV2_FWMin.Name = "AkkuV2_FWMin";
            this.AkkuV2_FWMin.ReadOnly = true;
            this.AkkuV2_FWMin.TabStop = false;
            // 
            // label396
            // 
            resources.ApplyResources(this.label396, "label396");
            this.label396.Name = "label396";
            // 
            // AkkuV2_FWMaj
            // 
            this.AkkuV2_FWMaj.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_FWMaj.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_FWMaj, "AkkuV2_FWMaj");
            this.AkkuV2_FWMaj.Name = "AkkuV2_FWMaj";
            this.AkkuV2_FWMaj.ReadOnly = true;
            this.AkkuV2_FWMaj.TabStop = false;
            // 
            // label397
            // 
            resources.ApplyResources(this.label397, "label397");
            this.label397.Name = "label397";
            // 
            // AkkuV2_AkkuSpannungMain
            // 
            this.AkkuV2_AkkuSpannungMain.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_AkkuSpannungMain, "AkkuV2_AkkuSpannungMain");
            this.AkkuV2_AkkuSpannungMain.Name = "AkkuV2_AkkuSpannungMain";
            this.AkkuV2_AkkuSpannungMain.ReadOnly = true;
            // 
            // label399
            // 
            resources.ApplyResources(this.label399, "label399");
            this.label399.Name = "label399";
            // 
            // groupBox76
            // 
            this.groupBox76.Controls.Add(this.AkkuV2_Logo);
            this.groupBox76.Controls.Add(this.label400);
            this.groupBox76.Controls.Add(this.AkkuV2_Bar);
            this.groupBox76.Controls.Add(this.label401);
            this.groupBox76.Controls.Add(this.AkkuV2_LowGap);
            this.groupBox76.Controls.Add(this.label402);
            this.groupBox76.Controls.Add(this.AkkuV2_ZeroGap);
            this.groupBox76.Controls.Add(this.label404);
            this.groupBox76.Controls.Add(this.label407);
            this.groupBox76.Controls.Add(this.AkkuV2_Presample);
            this.groupBox76.Controls.Add(this.label408);
            this.groupBox76.Controls.Add(this.AkkuV2_SampleDelay);
            this.groupBox76.Controls.Add(this.label409);
            this.groupBox76.Controls.Add(this.label410);
            this.groupBox76.Controls.Add(this.AkkuV2_FuseCount);
            this.groupBox76.Controls.Add(this.AkkuV2_Fuse);
            resources.ApplyResources(this.groupBox76, "groupBox76");
            this.groupBox76.Name = "groupBox76";
            this.groupBox76.TabStop = false;
            // 
            // AkkuV2_Logo
            // 
            resources.ApplyResources(this.AkkuV2_Logo, "AkkuV2_Logo");
            this.AkkuV2_Logo.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.AkkuV2_Logo.Name = "AkkuV2_Logo";
            this.AkkuV2_Logo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label400
            // 
            resources.ApplyResources(this.label400, "label400");
            this.label400.Name = "label400";
            // 
            // AkkuV2_Bar
            // 
            resources.ApplyResources(this.AkkuV2_Bar, "AkkuV2_Bar");
            this.AkkuV2_Bar.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_Bar.Name = "AkkuV2_Bar";
            // 
            // label401
            // 
            resources.ApplyResources(this.label401, "label401");
            this.label401.Name = "label401";
            // 
            // AkkuV2_LowGap
            // 
            resources.ApplyResources(this.AkkuV2_LowGap, "AkkuV2_LowGap");
            this.AkkuV2_LowGap.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_LowGap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_LowGap.Name = "AkkuV2_LowGap";
            this.AkkuV2_LowGap.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label402
            // 
            resources.ApplyResources(this.label402, "label402");
            this.label402.Name = "label402";
            // 
            // AkkuV2_ZeroGap
            // 
            resources.ApplyResources(this.AkkuV2_ZeroGap, "AkkuV2_ZeroGap");
            this.AkkuV2_ZeroGap.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_ZeroGap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_ZeroGap.Name = "AkkuV2_ZeroGap";
            this.AkkuV2_ZeroGap.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label404
            // 
            resources.ApplyResources(this.label404, "label404");
            this.label404.Name = "label404";
            // 
            // label407
            // 
            resources.ApplyResources(this.label407, "label407");
            this.label407.Name = "label407";
            // 
            // AkkuV2_Presample
            // 
            resources.ApplyResources(this.AkkuV2_Presample, "AkkuV2_Presample");
            this.AkkuV2_Presample.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.AkkuV2_Presample.Name = "AkkuV2_Presample";
            this.AkkuV2_Presample.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // label408
            // 
            resources.ApplyResources(this.label408, "label408");
            this.label408.Name = "label408";
            // 
            // AkkuV2_SampleDelay
            // 
            this.AkkuV2_SampleDelay.DecimalPlaces = 1;
            this.AkkuV2_SampleDelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.AkkuV2_SampleDelay, "AkkuV2_SampleDelay");
            this.AkkuV2_SampleDelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_SampleDelay.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.AkkuV2_SampleDelay.Name = "AkkuV2_SampleDelay";
            this.AkkuV2_SampleDelay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label409
            // 
            resources.ApplyResources(this.label409, "label409");
            this.label409.Name = "label409";
            // 
            // label410
            // 
            resources.ApplyResources(this.label410, "label410");
            this.label410.Name = "label410";
            // 
            // AkkuV2_FuseCount
            // 
            resources.ApplyResources(this.AkkuV2_FuseCount, "AkkuV2_FuseCount");
            this.AkkuV2_FuseCount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_FuseCount.Name = "AkkuV2_FuseCount";
            this.AkkuV2_FuseCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // AkkuV2_Fuse
            // 
            this.AkkuV2_Fuse.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Fuse, "AkkuV2_Fuse");
            this.AkkuV2_Fuse.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.AkkuV2_Fuse.Name = "AkkuV2_Fuse";
            this.AkkuV2_Fuse.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            // 
            // groupBox77
            // 
            this.groupBox77.Controls.Add(this.numericUpDown69);
            this.groupBox77.Controls.Add(this.numericUpDown70);
            this.groupBox77.Controls.Add(this.AkkuV2_Temp2);
            this.groupBox77.Controls.Add(this.label411);
            this.groupBox77.Controls.Add(this.label412);
            this.groupBox77.Controls.Add(this.AkkuV2_Temp1);
            this.groupBox77.Controls.Add(this.label413);
            this.groupBox77.Controls.Add(this.label414);
            resources.ApplyResources(this.groupBox77, "groupBox77");
            this.groupBox77.Name = "groupBox77";
            this.groupBox77.TabStop = false;
            // 
            // numericUpDown69
            // 
            this.numericUpDown69.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown69, "numericUpDown69");
            this.numericUpDown69.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown69.Name = "numericUpDown69";
            this.numericUpDown69.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numericUpDown70
            // 
            this.numericUpDown70.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown70, "numericUpDown70");
            this.numericUpDown70.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown70.Name = "numericUpDown70";
            this.numericUpDown70.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // AkkuV2_Temp2
            // 
            this.AkkuV2_Temp2.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_Temp2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_Temp2, "AkkuV2_Temp2");
            this.AkkuV2_Temp2.Name = "AkkuV2_Temp2";
            this.AkkuV2_Temp2.ReadOnly = true;
            this.AkkuV2_Temp2.TabStop = false;
            // 
            // label411
            // 
            resources.ApplyResources(this.label411, "label411");
            this.label411.Name = "label411";
            // 
            // label412
            // 
            resources.ApplyResources(this.label412, "label412");
            this.label412.Name = "label412";
            // 
            // AkkuV2_Temp1
            // 
            this.AkkuV2_Temp1.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_Temp1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_Temp1, "AkkuV2_Temp1");
            this.AkkuV2_Temp1.Name = "AkkuV2_Temp1";
            this.AkkuV2_Temp1.ReadOnly = true;
            this.AkkuV2_Temp1.TabStop = false;
            // 
            // label413
            // 
            resources.ApplyResources(this.label413, "label413");
            this.label413.Name = "label413";
            // 
            // label414
            // 
            resources.ApplyResources(this.label414, "label414");
            this.label414.Name = "label414";
            // 
            // groupBox78
            // 
            this.groupBox78.Controls.Add(this.label656);
            this.groupBox78.Controls.Add(this.button17);
            this.groupBox78.Controls.Add(this.button18);
            this.groupBox78.Controls.Add(this.label415);
            this.groupBox78.Controls.Add(this.AkkuV2_Bonus);
            this.groupBox78.Controls.Add(this.AkkuV2_Pressmax);
            this.groupBox78.Controls.Add(this.label416);
            this.groupBox78.Controls.Add(this.label417);
            this.groupBox78.Controls.Add(this.label418);
            this.groupBox78.Controls.Add(this.label419);
            this.groupBox78.Controls.Add(this.label420);
            this.groupBox78.Controls.Add(this.AkkuV2_EnergyTotal);
            this.groupBox78.Controls.Add(this.AkkuV2_SamplesTotal);
            this.groupBox78.Controls.Add(this.AkkuV2_EnergyDelta);
            this.groupBox78.Controls.Add(this.AkkuV2_SamplesDelta);
            this.groupBox78.Controls.Add(this.AkkuV2_PressTotal);
            this.groupBox78.Controls.Add(this.label421);
            this.groupBox78.Controls.Add(this.AkkuV2_PressDelta);
            resources.ApplyResources(this.groupBox78, "groupBox78");
            this.groupBox78.Name = "groupBox78";
            this.groupBox78.TabStop = false;
            // 
            // label656
            // 
            resources.ApplyResources(this.label656, "label656");
            this.label656.Name = "label656";
            // 
            // button17
            // 
            resources.ApplyResources(this.button17, "button17");
            this.button17.Name = "button17";
            this.button17.UseVisualStyleBackColor = true;
            // 
            // button18
            // 
            resources.ApplyResources(this.button18, "button18");
            this.button18.Name = "button18";
            this.button18.UseVisualStyleBackColor = true;
            // 
            // label415
            // 
            resources.ApplyResources(this.label415, "label415");
            this.label415.Name = "label415";
            // 
            // AkkuV2_Bonus
            // 
            resources.ApplyResources(this.AkkuV2_Bonus, "AkkuV2_Bonus");
            this.AkkuV2_Bonus.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_Bonus.Name = "AkkuV2_Bonus";
            // 
            // AkkuV2_Pressmax
            // 
            this.AkkuV2_Pressmax.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.AkkuV2_Pressmax, "AkkuV2_Pressmax");
            this.AkkuV2_Pressmax.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.AkkuV2_Pressmax.Name = "AkkuV2_Pressmax";
            // 
            // label416
            // 
            resources.ApplyResources(this.label416, "label416");
            this.label416.Name = "label416";
            // 
            // label417
            // 
            resources.ApplyResources(this.label417, "label417");
            this.label417.Name = "label417";
            // 
            // label418
            // 
            resources.ApplyResources(this.label418, "label418");
            this.label418.Name = "label418";
            // 
            // label419
            // 
            resources.ApplyResources(this.label419, "label419");
            this.label419.Name = "label419";
            // 
            // label420
            // 
            resources.ApplyResources(this.label420, "label420");
            this.label420.Name = "label420";
            // 
            // AkkuV2_EnergyTotal
            // 
            this.AkkuV2_EnergyTotal.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_EnergyTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_EnergyTotal, "AkkuV2_EnergyTotal");
            this.AkkuV2_EnergyTotal.Name = "AkkuV2_EnergyTotal";
            this.AkkuV2_EnergyTotal.ReadOnly = true;
            this.AkkuV2_EnergyTotal.TabStop = false;
            // 
            // AkkuV2_SamplesTotal
            // 
            this.AkkuV2_SamplesTotal.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_SamplesTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_SamplesTotal, "AkkuV2_SamplesTotal");
            this.AkkuV2_SamplesTotal.Name = "AkkuV2_SamplesTotal";
            this.AkkuV2_SamplesTotal.ReadOnly = true;
            this.AkkuV2_SamplesTotal.TabStop = false;
            // 
            // AkkuV2_EnergyDelta
            // 
            this.AkkuV2_EnergyDelta.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_EnergyDelta.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_EnergyDelta, "AkkuV2_EnergyDelta");
            this.AkkuV2_EnergyDelta.Name = "AkkuV2_EnergyDelta";
            this.AkkuV2_EnergyDelta.ReadOnly = true;
            this.AkkuV2_EnergyDelta.TabStop = false;
            // 
            // AkkuV2_SamplesDelta
            // 
            this.AkkuV2_SamplesDelta.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_SamplesDelta.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_SamplesDelta, "AkkuV2_SamplesDelta");
            this.AkkuV2_SamplesDelta.Name = "AkkuV2_SamplesDelta";
            this.AkkuV2_SamplesDelta.ReadOnly = true;
            this.AkkuV2_SamplesDelta.TabStop = false;
            // 
            // AkkuV2_PressTotal
            // 
            this.AkkuV2_PressTotal.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressTotal, "AkkuV2_PressTotal");
            this.AkkuV2_PressTotal.Name = "AkkuV2_PressTotal";
            this.AkkuV2_PressTotal.ReadOnly = true;
            this.AkkuV2_PressTotal.TabStop = false;
            // 
            // label421
            // 
            resources.ApplyResources(this.label421, "label421");
            this.label421.Name = "label421";
            // 
            // AkkuV2_PressDelta
            // 
            this.AkkuV2_PressDelta.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressDelta.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PressDelta, "AkkuV2_PressDelta");
            this.AkkuV2_PressDelta.Name = "AkkuV2_PressDelta";
            this.AkkuV2_PressDelta.ReadOnly = true;
            this.AkkuV2_PressDelta.TabStop = false;
            // 
            // groupBox79
            // 
            this.groupBox79.Controls.Add(this.label422);
            this.groupBox79.Controls.Add(this.label423);
            this.groupBox79.Controls.Add(this.label424);
            this.groupBox79.Controls.Add(this.label425);
            this.groupBox79.Controls.Add(this.label426);
            this.groupBox79.Controls.Add(this.AkkuV2_PG1);
            this.groupBox79.Controls.Add(this.AkkuV2_Date);
            this.groupBox79.Controls.Add(this.AkkuV2_Time);
            this.groupBox79.Controls.Add(this.AkkuV2_BoardNr);
            this.groupBox79.Controls.Add(this.AkkuV2_XPRESS);
            resources.ApplyResources(this.groupBox79, "groupBox79");
            this.groupBox79.Name = "groupBox79";
            this.groupBox79.TabStop = false;
            // 
            // label422
            // 
            resources.ApplyResources(this.label422, "label422");
            this.label422.Name = "label422";
            // 
            // label423
            // 
            resources.ApplyResources(this.label423, "label423");
            this.label423.Name = "label423";
            // 
            // label424
            // 
            resources.ApplyResources(this.label424, "label424");
            this.label424.Name = "label424";
            // 
            // label425
            // 
            resources.ApplyResources(this.label425, "label425");
            this.label425.Name = "label425";
            // 
            // label426
            // 
            resources.ApplyResources(this.label426, "label426");
            this.label426.Name = "label426";
            // 
            // AkkuV2_PG1
            // 
            this.AkkuV2_PG1.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PG1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_PG1, "AkkuV2_PG1");
            this.AkkuV2_PG1.Name = "AkkuV2_PG1";
            this.AkkuV2_PG1.ReadOnly = true;
            this.AkkuV2_PG1.TabStop = false;
            // 
            // AkkuV2_Date
            // 
            this.AkkuV2_Date.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_Date.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_Date, "AkkuV2_Date");
            this.AkkuV2_Date.Name = "AkkuV2_Date";
            this.AkkuV2_Date.ReadOnly = true;
            this.AkkuV2_Date.TabStop = false;
            // 
            // AkkuV2_Time
            // 
            this.AkkuV2_Time.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_Time.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_Time, "AkkuV2_Time");
            this.AkkuV2_Time.Name = "AkkuV2_Time";
            this.AkkuV2_Time.ReadOnly = true;
            this.AkkuV2_Time.TabStop = false;
            // 
            // AkkuV2_BoardNr
            // 
            this.AkkuV2_BoardNr.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_BoardNr.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_BoardNr, "AkkuV2_BoardNr");
            this.AkkuV2_BoardNr.Name = "AkkuV2_BoardNr";
            this.AkkuV2_BoardNr.ReadOnly = true;
            this.AkkuV2_BoardNr.TabStop = false;
            // 
            // AkkuV2_XPRESS
            // 
            this.AkkuV2_XPRESS.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_XPRESS.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.AkkuV2_XPRESS, "AkkuV2_XPRESS");
            this.AkkuV2_XPRESS.Name = "AkkuV2_XPRESS";
            this.AkkuV2_XPRESS.ReadOnly = true;
            this.AkkuV2_XPRESS.TabStop = false;
            // 
            // AkkuV2_ID
            // 
            resources.ApplyResources(this.AkkuV2_ID, "AkkuV2_ID");
            this.AkkuV2_ID.Name = "AkkuV2_ID";
            this.AkkuV2_ID.TabStop = false;
            // 
            // tabPage28
            // 
            this.tabPage28.Controls.Add(this.groupBox80);
            this.tabPage28.Controls.Add(this.groupBox81);
            resources.ApplyResources(this.tabPage28, "tabPage28");
            this.tabPage28.Name = "tabPage28";
            this.tabPage28.UseVisualStyleBackColor = true;
            // 
            // groupBox80
            // 
            this.groupBox80.Controls.Add(this.label427);
            this.groupBox80.Controls.Add(this.label428);
            this.groupBox80.Controls.Add(this.label429);
            this.groupBox80.Controls.Add(this.AkkuV2_TempMax2);
            this.groupBox80.Controls.Add(this.AkkuV2_TempMax);
            this.groupBox80.Controls.Add(this.AkkuV2_TempMin);
            resources.ApplyResources(this.groupBox80, "groupBox80");
            this.groupBox80.Name = "groupBox80";
            this.groupBox80.TabStop = false;
            // 
            // label427
            // 
            resources.ApplyResources(this.label427, "label427");
            this.label427.Name = "label427";
            // 
            // label428
            // 
            resources.ApplyResources(this.label428, "label428");
            this.label428.Name = "label428";
            // 
            // label429
            // 
            resources.ApplyResources(this.label429, "label429");
            this.label429.Name = "label429";
            // 
            // AkkuV2_TempMax2
            // 
            this.AkkuV2_TempMax2.DecimalPlaces = 1;
            this.AkkuV2_TempMax2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.AkkuV2_TempMax2, "AkkuV2_TempMax2");
            this.AkkuV2_TempMax2.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.AkkuV2_TempMax2.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.AkkuV2_TempMax2.Name = "AkkuV2_TempMax2";
            this.AkkuV2_TempMax2.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            // 
            // AkkuV2_TempMax
            // 
            this.AkkuV2_TempMax.DecimalPlaces = 1;
            this.AkkuV2_TempMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.AkkuV2_TempMax, "AkkuV2_TempMax");
            this.AkkuV2_TempMax.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.AkkuV2_TempMax.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.AkkuV2_TempMax.Name = "AkkuV2_TempMax";
            this.AkkuV2_TempMax.Value = new decimal(new int[] {
            110,
            0,
            0,
            0});
            // 
            // AkkuV2_TempMin
            // 
            this.AkkuV2_TempMin.DecimalPlaces = 1;
            this.AkkuV2_TempMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.AkkuV2_TempMin, "AkkuV2_TempMin");
            this.AkkuV2_TempMin.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.AkkuV2_TempMin.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.AkkuV2_TempMin.Name = "AkkuV2_TempMin";
            this.AkkuV2_TempMin.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // groupBox81
            // 
            this.groupBox81.Controls.Add(this.label431);
            this.groupBox81.Controls.Add(this.label432);
            this.groupBox81.Controls.Add(this.label433);
            this.groupBox81.Controls.Add(this.label434);
            this.groupBox81.Controls.Add(this.label435);
            this.groupBox81.Controls.Add(this.label436);
            this.groupBox81.Controls.Add(this.label437);
            this.groupBox81.Controls.Add(this.label438);
            this.groupBox81.Controls.Add(this.label439);
            this.groupBox81.Controls.Add(this.label440);
            this.groupBox81.Controls.Add(this.label441);
            this.groupBox81.Controls.Add(this.label442);
            this.groupBox81.Controls.Add(this.AkkuV2_BenutzerdefinierterDruck);
            this.groupBox81.Controls.Add(this.label618);
            this.groupBox81.Controls.Add(this.AkkuV2_MotorOnDelay);
            this.groupBox81.Controls.Add(this.AkkuV2_AkkuEmpty);
            this.groupBox81.Controls.Add(this.AkkuV2_Akku14);
            this.groupBox81.Controls.Add(this.AkkuV2_Akku24);
            this.groupBox81.Controls.Add(this.AkkuV2_MaxFailPress);
            this.groupBox81.Controls.Add(this.AkkuV2_AkkuSampleStoppSamples);
            this.groupBox81.Controls.Add(this.AkkuV2_SpotLedEnable);
            this.groupBox81.Controls.Add(this.AkkuV2_ValveDelay);
            this.groupBox81.Controls.Add(this.AkkuV2_AkkuSampleStopp);
            this.groupBox81.Controls.Add(this.AkkuV2_SpotLedTime);
            this.groupBox81.Controls.Add(this.AkkuV2_Akku34);
            this.groupBox81.Controls.Add(this.AkkuV2_Akku44);
            resources.ApplyResources(this.groupBox81, "groupBox81");
            this.groupBox81.Name = "groupBox81";
            this.groupBox81.TabStop = false;
            // 
            // label431
            // 
            resources.ApplyResources(this.label431, "label431");
            this.label431.Name = "label431";
            // 
            // label432
            // 
            resources.ApplyResources(this.label432, "label432");
            this.label432.Name = "label432";
            // 
            // label433
            // 
            resources.ApplyResources(this.label433, "label433");
            this.label433.Name = "label433";
            // 
            // label434
            // 
            resources.ApplyResources(this.label434, "label434");
            this.label434.Name = "label434";
            // 
            // label435
            // 
            resources.ApplyResources(this.label435, "label435");
            this.label435.Name = "label435";
            // 
            // label436
            // 
            resources.ApplyResources(this.label436, "label436");
            this.label436.Name = "label436";
            // 
            // label437
            // 
            resources.ApplyResources(this.label437, "label437");
            this.label437.Name = "label437";
            // 
            // label438
            // 
            resources.ApplyResources(this.label438, "label438");
            this.label438.Name = "label438";
            // 
            // label439
            // 
            resources.ApplyResources(this.label439, "label439");
            this.label439.Name = "label439";
            // 
            // label440
            // 
            resources.ApplyResources(this.label440, "label440");
            this.label440.Name = "label440";
            // 
            // label441
            // 
            resources.ApplyResources(this.label441, "label441");
            this.label441.Name = "label441";
            // 
            // label442
            // 
            resources.ApplyResources(this.label442, "label442");
            this.label442.Name = "label442";
            // 
            // AkkuV2_BenutzerdefinierterDruck
            // 
            resources.ApplyResources(this.AkkuV2_BenutzerdefinierterDruck, "AkkuV2_BenutzerdefinierterDruck");
            this.AkkuV2_BenutzerdefinierterDruck.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.AkkuV2_BenutzerdefinierterDruck.Name = "AkkuV2_BenutzerdefinierterDruck";
            this.AkkuV2_BenutzerdefinierterDruck.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // label618
            // 
            resources.ApplyResources(this.label618, "label618");
            this.label618.Name = "label618";
            // 
            // AkkuV2_MotorOnDelay
            // 
            this.AkkuV2_MotorOnDelay.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_MotorOnDelay, "AkkuV2_MotorOnDelay");
            this.AkkuV2_MotorOnDelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_MotorOnDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_MotorOnDelay.Name = "AkkuV2_MotorOnDelay";
            this.AkkuV2_MotorOnDelay.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // AkkuV2_AkkuEmpty
            // 
            this.AkkuV2_AkkuEmpty.DecimalPlaces = 1;
            this.AkkuV2_AkkuEmpty.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.AkkuV2_AkkuEmpty, "AkkuV2_AkkuEmpty");
            this.AkkuV2_AkkuEmpty.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.AkkuV2_AkkuEmpty.Name = "AkkuV2_AkkuEmpty";
            this.AkkuV2_AkkuEmpty.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // AkkuV2_Akku14
            // 
            this.AkkuV2_Akku14.DecimalPlaces = 1;
            this.AkkuV2_Akku14.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.AkkuV2_Akku14, "AkkuV2_Akku14");
            this.AkkuV2_Akku14.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.AkkuV2_Akku14.Name = "AkkuV2_Akku14";
            this.AkkuV2_Akku14.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // AkkuV2_Akku24
            // 
            this.AkkuV2_Akku24.DecimalPlaces = 1;
            this.AkkuV2_Akku24.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.AkkuV2_Akku24, "AkkuV2_Akku24");
            this.AkkuV2_Akku24.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.AkkuV2_Akku24.Name = "AkkuV2_Akku24";
            this.AkkuV2_Akku24.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // AkkuV2_MaxFailPress
            // 
            this.AkkuV2_MaxFailPress.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_MaxFailPress, "AkkuV2_MaxFailPress");
            this.AkkuV2_MaxFailPress.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_MaxFailPress.Name = "AkkuV2_MaxFailPress";
            this.AkkuV2_MaxFailPress.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // AkkuV2_AkkuSampleStoppSamples
            // 
            this.AkkuV2_AkkuSampleStoppSamples.DecimalPlaces = 1;
            this.AkkuV2_AkkuSampleStoppSamples.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.AkkuV2_AkkuSampleStoppSamples, "AkkuV2_AkkuSampleStoppSamples");
            this.AkkuV2_AkkuSampleStoppSamples.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_AkkuSampleStoppSamples.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.AkkuV2_AkkuSampleStoppSamples.Name = "AkkuV2_AkkuSampleStoppSamples";
            this.AkkuV2_AkkuSampleStoppSamples.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // AkkuV2_SpotLedEnable
            // 
            this.AkkuV2_SpotLedEnable.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_SpotLedEnable, "AkkuV2_SpotLedEnable");
            this.AkkuV2_SpotLedEnable.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_SpotLedEnable.Name = "AkkuV2_SpotLedEnable";
            this.AkkuV2_SpotLedEnable.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // AkkuV2_ValveDelay
            // 
            this.AkkuV2_ValveDelay.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_ValveDelay.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_ValveDelay, "AkkuV2_ValveDelay");
            this.AkkuV2_ValveDelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_ValveDelay.Name = "AkkuV2_ValveDelay";
            this.AkkuV2_ValveDelay.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // AkkuV2_AkkuSampleStopp
            // 
            this.AkkuV2_AkkuSampleStopp.DecimalPlaces = 1;
            this.AkkuV2_AkkuSampleStopp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.AkkuV2_AkkuSampleStopp, "AkkuV2_AkkuSampleStopp");
            this.AkkuV2_AkkuSampleStopp.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.AkkuV2_AkkuSampleStopp.Name = "AkkuV2_AkkuSampleStopp";
            this.AkkuV2_AkkuSampleStopp.Value = new decimal(new int[] {
            13,
            0,
            0,
            0});
            // 
            // AkkuV2_SpotLedTime
            // 
            this.AkkuV2_SpotLedTime.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_SpotLedTime.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.AkkuV2_SpotLedTime, "AkkuV2_SpotLedTime");
            this.AkkuV2_SpotLedTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_SpotLedTime.Name = "AkkuV2_SpotLedTime";
            this.AkkuV2_SpotLedTime.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // AkkuV2_Akku34
            // 
            this.AkkuV2_Akku34.DecimalPlaces = 1;
            this.AkkuV2_Akku34.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.AkkuV2_Akku34, "AkkuV2_Akku34");
            this.AkkuV2_Akku34.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.AkkuV2_Akku34.Name = "AkkuV2_Akku34";
            this.AkkuV2_Akku34.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // AkkuV2_Akku44
            // 
            this.AkkuV2_Akku44.DecimalPlaces = 1;
            this.AkkuV2_Akku44.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.AkkuV2_Akku44, "AkkuV2_Akku44");
            this.AkkuV2_Akku44.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.AkkuV2_Akku44.Name = "AkkuV2_Akku44";
            this.AkkuV2_Akku44.Value = new decimal(new int[] {
            17,
            0,
            0,
            0});
            // 
            // AkkuV2_Tab_Prog1
            // 
            this.AkkuV2_Tab_Prog1.Controls.Add(this.gb_AkkuV2_Pressen_Programm1);
            this.AkkuV2_Tab_Prog1.Controls.Add(this.groupBox136);
            this.AkkuV2_Tab_Prog1.Controls.Add(this.gb_AkkuV2_Schneiden_Programm1);
            this.AkkuV2_Tab_Prog1.Controls.Add(this.gb_AkkuV2_PressenStrom_Programm1);
            this.AkkuV2_Tab_Prog1.Controls.Add(this.gb_AkkuV2_Biegen_Programm1);
            this.AkkuV2_Tab_Prog1.Controls.Add(this.gb_AkkuV2_Stanzen_Programm1);
            this.AkkuV2_Tab_Prog1.Controls.Add(this.groupBox82);
            resources.ApplyResources(this.AkkuV2_Tab_Prog1, "AkkuV2_Tab_Prog1");
            this.AkkuV2_Tab_Prog1.Name = "AkkuV2_Tab_Prog1";
            this.AkkuV2_Tab_Prog1.UseVisualStyleBackColor = true;
            // 
            // gb_AkkuV2_Pressen_Programm1
            // 
            this.gb_AkkuV2_Pressen_Programm1.Controls.Add(this.groupBox155);
            this.gb_AkkuV2_Pressen_Programm1.Controls.Add(this.groupBox128);
            this.gb_AkkuV2_Pressen_Programm1.Controls.Add(this.AkkuV2_Pressen_StatistikErfassen_Prog1);
            this.gb_AkkuV2_Pressen_Programm1.Controls.Add(this.label625);
            this.gb_AkkuV2_Pressen_Programm1.Controls.Add(this.groupBox96);
            this.gb_AkkuV2_Pressen_Programm1.Controls.Add(this.groupBox97);
            this.gb_AkkuV2_Pressen_Programm1.Controls.Add(this.groupBox98);
            this.gb_AkkuV2_Pressen_Programm1.Controls.Add(this.AkkuV2_Pressen_MittelwerteDruck_Prog1);
            this.gb_AkkuV2_Pressen_Programm1.Controls.Add(this.label486);
            this.gb_AkkuV2_Pressen_Programm1.Controls.Add(this.AkkuV2_Pressen_AnzahlMittelwerte_Prog1);
            this.gb_AkkuV2_Pressen_Programm1.Controls.Add(this.label487);
            this.gb_AkkuV2_Pressen_Programm1.Controls.Add(this.AkkuV2_Pressen_P2_Prog1);
            this.gb_AkkuV2_Pressen_Programm1.Controls.Add(this.AkkuV2_Pressen_PMax_Prog1);
            this.gb_AkkuV2_Pressen_Programm1.Controls.Add(this.AkkuV2_Pressen_P1_Prog1);
            this.gb_AkkuV2_Pressen_Programm1.Controls.Add(this.label488);
            this.gb_AkkuV2_Pressen_Programm1.Controls.Add(this.label489);
            this.gb_AkkuV2_Pressen_Programm1.Controls.Add(this.label490);
            resources.ApplyResources(this.gb_AkkuV2_Pressen_Programm1, "gb_AkkuV2_Pressen_Programm1");
            this.gb_AkkuV2_Pressen_Programm1.Name = "gb_AkkuV2_Pressen_Programm1";
            this.gb_AkkuV2_Pressen_Programm1.TabStop = false;
            // 
            // groupBox155
            // 
            this.groupBox155.Controls.Add(this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog1);
            this.groupBox155.Controls.Add(this.label861);
            resources.ApplyResources(this.groupBox155, "groupBox155");
            this.groupBox155.Name = "groupBox155";
            this.groupBox155.TabStop = false;
            // 
            // AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog1
            // 
            this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog1, "AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog1");
            this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog1.Name = "AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog1";
            this.AkkuV2_Pressen_Abschaltautomatik4_Stromaufnahme_Prog1.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            // 
            // label861
            // 
            resources.ApplyResources(this.label861, "label861");
            this.label861.Name = "label861";
            // 
            // groupBox128
            // 
            this.groupBox128.Controls.Add(this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog1);
            this.groupBox128.Controls.Add(this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog1);
            this.groupBox128.Controls.Add(this.lbl_Senkrate_Prog1);
            this.groupBox128.Controls.Add(this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog1);
            this.groupBox128.Controls.Add(this.lbl_Haltedruck_Prog1);
            this.groupBox128.Controls.Add(this.label748);
            resources.ApplyResources(this.groupBox128, "groupBox128");
            this.groupBox128.Name = "groupBox128";
            this.groupBox128.TabStop = false;
            // 
            // AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog1
            // 
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog1.FormattingEnabled = true;
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog1.Items.AddRange(new object[] {
            resources.GetString("AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog1.Items"),
            resources.GetString("AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog1.Items1"),
            resources.GetString("AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog1.Items2"),
            resources.GetString("AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog1.Items3"),
            resources.GetString("AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog1.Items4")});
            resources.ApplyResources(this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog1, "AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog1");
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog1.Name = "AkkuV2_Pressen_Oeffnungsautomaitk_Variante_Prog1";
            // 
            // AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog1
            // 
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog1.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog1, "AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog1");
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog1.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog1.Name = "AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog1";
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Absenkrate_Prog1.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // lbl_Senkrate_Prog1
            // 
            resources.ApplyResources(this.lbl_Senkrate_Prog1, "lbl_Senkrate_Prog1");
            this.lbl_Senkrate_Prog1.Name = "lbl_Senkrate_Prog1";
            // 
            // AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog1
            // 
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog1.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog1, "AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog1");
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog1.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog1.Name = "AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog1";
            this.AkkuV2_Pressen_Oeffnungsautomaitk_Haltedruck_Prog1.Value = new decimal(new int[] {
            138,
            0,
            0,
            0});
            // 
            // lbl_Haltedruck_Prog1
            // 
            resources.ApplyResources(this.lbl_Haltedruck_Prog1, "lbl_Haltedruck_Prog1");
            this.lbl_Haltedruck_Prog1.Name = "lbl_Haltedruck_Prog1";
            // 
            // label748
            // 
            resources.ApplyResources(this.label748, "label748");
            this.label748.Name = "label748";
            // 
            // AkkuV2_Pressen_StatistikErfassen_Prog1
            // 
            this.AkkuV2_Pressen_StatistikErfassen_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Pressen_StatistikErfassen_Prog1, "AkkuV2_Pressen_StatistikErfassen_Prog1");
            this.AkkuV2_Pressen_StatistikErfassen_Prog1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_Pressen_StatistikErfassen_Prog1.Name = "AkkuV2_Pressen_StatistikErfassen_Prog1";
            // 
            // label625
            // 
            resources.ApplyResources(this.label625, "label625");
            this.label625.Name = "label625";
            // 
            // groupBox96
            // 
            this.groupBox96.Controls.Add(this.AkkuV2_Pressen_Abschaltautomatik_2tePressung_Prog1);
            this.groupBox96.Controls.Add(this.label516);
            resources.ApplyResources(this.groupBox96, "groupBox96");
            this.groupBox96.Name = "groupBox96";
            this.groupBox96.TabStop = false;
            // 
            // AkkuV2_Pressen_Abschaltautomatik_2tePressung_Prog1
            // 
            this.AkkuV2_Pressen_Abschaltautomatik_2tePressung_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Pressen_Abschaltautomatik_2tePressung_Prog1, "AkkuV2_Pressen_Abschaltautomatik_2tePressung_Prog1");
            this.AkkuV2_Pressen_Abschaltautomatik_2tePressung_Prog1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_Pressen_Abschaltautomatik_2tePressung_Prog1.Name = "AkkuV2_Pressen_Abschaltautomatik_2tePressung_Prog1";
            this.AkkuV2_Pressen_Abschaltautomatik_2tePressung_Prog1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label516
            // 
            resources.ApplyResources(this.label516, "label516");
            this.label516.Name = "label516";
            // 
            // groupBox97
            // 
            this.groupBox97.Controls.Add(this.AkkuV2_Pressen_RD3_minRuecklaufzeit_Prog1);
            this.groupBox97.Controls.Add(this.label517);
            this.groupBox97.Controls.Add(this.AkkuV2_Pressen_RD3_maxRuecklaufzeit_Prog1);
            this.groupBox97.Controls.Add(this.label518);
            resources.ApplyResources(this.groupBox97, "groupBox97");
            this.groupBox97.Name = "groupBox97";
            this.groupBox97.TabStop = false;
            // 
            // AkkuV2_Pressen_RD3_minRuecklaufzeit_Prog1
            // 
            this.AkkuV2_Pressen_RD3_minRuecklaufzeit_Prog1.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_Pressen_RD3_minRuecklaufzeit_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Pressen_RD3_minRuecklaufzeit_Prog1, "AkkuV2_Pressen_RD3_minRuecklaufzeit_Prog1");
            this.AkkuV2_Pressen_RD3_minRuecklaufzeit_Prog1.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.AkkuV2_Pressen_RD3_minRuecklaufzeit_Prog1.Name = "AkkuV2_Pressen_RD3_minRuecklaufzeit_Prog1";
            this.AkkuV2_Pressen_RD3_minRuecklaufzeit_Prog1.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label517
            // 
            resources.ApplyResources(this.label517, "label517");
            this.label517.Name = "label517";
            // 
            // AkkuV2_Pressen_RD3_maxRuecklaufzeit_Prog1
            // 
            this.AkkuV2_Pressen_RD3_maxRuecklaufzeit_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Pressen_RD3_maxRuecklaufzeit_Prog1, "AkkuV2_Pressen_RD3_maxRuecklaufzeit_Prog1");
            this.AkkuV2_Pressen_RD3_maxRuecklaufzeit_Prog1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_Pressen_RD3_maxRuecklaufzeit_Prog1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_Pressen_RD3_maxRuecklaufzeit_Prog1.Name = "AkkuV2_Pressen_RD3_maxRuecklaufzeit_Prog1";
            this.AkkuV2_Pressen_RD3_maxRuecklaufzeit_Prog1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label518
            // 
            resources.ApplyResources(this.label518, "label518");
            this.label518.Name = "label518";
            // 
            // groupBox98
            // 
            this.groupBox98.Controls.Add(this.AkkuV2_Pressen_Abschaltautomatik_Prog1);
            this.groupBox98.Controls.Add(this.AkkuV2_Pressen_Abschaltautomatik_Wiedereinschaltzeit_Prog1);
            this.groupBox98.Controls.Add(this.AkkuV2_Pressen_Abschaltautomatik_Druck_Prog1);
            this.groupBox98.Controls.Add(this.label519);
            this.groupBox98.Controls.Add(this.label520);
            this.groupBox98.Controls.Add(this.label521);
            resources.ApplyResources(this.groupBox98, "groupBox98");
            this.groupBox98.Name = "groupBox98";
            this.groupBox98.TabStop = false;
            // 
            // AkkuV2_Pressen_Abschaltautomatik_Prog1
            // 
            this.AkkuV2_Pressen_Abschaltautomatik_Prog1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AkkuV2_Pressen_Abschaltautomatik_Prog1.FormattingEnabled = true;
            this.AkkuV2_Pressen_Abschaltautomatik_Prog1.Items.AddRange(new object[] {
            resources.GetString("AkkuV2_Pressen_Abschaltautomatik_Prog1.Items"),
            resources.GetString("AkkuV2_Pressen_Abschaltautomatik_Prog1.Items1"),
            resources.GetString("AkkuV2_Pressen_Abschaltautomatik_Prog1.Items2"),
            resources.GetString("AkkuV2_Pressen_Abschaltautomatik_Prog1.Items3"),
            resources.GetString("AkkuV2_Pressen_Abschaltautomatik_Prog1.Items4")});
            resources.ApplyResources(this.AkkuV2_Pressen_Abschaltautomatik_Prog1, "AkkuV2_Pressen_Abschaltautomatik_Prog1");
            this.AkkuV2_Pressen_Abschaltautomatik_Prog1.Name = "AkkuV2_Pressen_Abschaltautomatik_Prog1";
            // 
            // AkkuV2_Pressen_Abschaltautomatik_Wiedereinschaltzeit_Prog1
            // 
            this.AkkuV2_Pressen_Abschaltautomatik_Wiedereinschaltzeit_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Pressen_Abschaltautomatik_Wiedereinschaltzeit_Prog1, "AkkuV2_Pressen_Abschaltautomatik_Wiedereinschaltzeit_Prog1");
            this.AkkuV2_Pressen_Abschaltautomatik_Wiedereinschaltzeit_Prog1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_Pressen_Abschaltautomatik_Wiedereinschaltzeit_Prog1.Name = "AkkuV2_Pressen_Abschaltautomatik_Wiedereinschaltzeit_Prog1";
            this.AkkuV2_Pressen_Abschaltautomatik_Wiedereinschaltzeit_Prog1.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // AkkuV2_Pressen_Abschaltautomatik_Druck_Prog1
            // 
            this.AkkuV2_Pressen_Abschaltautomatik_Druck_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Pressen_Abschaltautomatik_Druck_Prog1, "AkkuV2_Pressen_Abschaltautomatik_Druck_Prog1");
            this.AkkuV2_Pressen_Abschaltautomatik_Druck_Prog1.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.AkkuV2_Pressen_Abschaltautomatik_Druck_Prog1.Name = "AkkuV2_Pressen_Abschaltautomatik_Druck_Prog1";
            this.AkkuV2_Pressen_Abschaltautomatik_Druck_Prog1.Value = new decimal(new int[] {
            550,
            0,
            0,
            0});
            // 
            // label519
            // 
            resources.ApplyResources(this.label519, "label519");
            this.label519.Name = "label519";
            // 
            // label520
            // 
            resources.ApplyResources(this.label520, "label520");
            this.label520.Name = "label520";
            // 
            // label521
            // 
            resources.ApplyResources(this.label521, "label521");
            this.label521.Name = "label521";
            // 
            // AkkuV2_Pressen_MittelwerteDruck_Prog1
            // 
            resources.ApplyResources(this.AkkuV2_Pressen_MittelwerteDruck_Prog1, "AkkuV2_Pressen_MittelwerteDruck_Prog1");
            this.AkkuV2_Pressen_MittelwerteDruck_Prog1.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.AkkuV2_Pressen_MittelwerteDruck_Prog1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_Pressen_MittelwerteDruck_Prog1.Name = "AkkuV2_Pressen_MittelwerteDruck_Prog1";
            this.AkkuV2_Pressen_MittelwerteDruck_Prog1.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label486
            // 
            resources.ApplyResources(this.label486, "label486");
            this.label486.Name = "label486";
            this.label486.UseMnemonic = false;
            // 
            // AkkuV2_Pressen_AnzahlMittelwerte_Prog1
            // 
            resources.ApplyResources(this.AkkuV2_Pressen_AnzahlMittelwerte_Prog1, "AkkuV2_Pressen_AnzahlMittelwerte_Prog1");
            this.AkkuV2_Pressen_AnzahlMittelwerte_Prog1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.AkkuV2_Pressen_AnzahlMittelwerte_Prog1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_Pressen_AnzahlMittelwerte_Prog1.Name = "AkkuV2_Pressen_AnzahlMittelwerte_Prog1";
            this.AkkuV2_Pressen_AnzahlMittelwerte_Prog1.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label487
            // 
            resources.ApplyResources(this.label487, "label487");
            this.label487.Name = "label487";
            this.label487.UseMnemonic = false;
            // 
            // AkkuV2_Pressen_P2_Prog1
            // 
            this.AkkuV2_Pressen_P2_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Pressen_P2_Prog1, "AkkuV2_Pressen_P2_Prog1");
            this.AkkuV2_Pressen_P2_Prog1.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.AkkuV2_Pressen_P2_Prog1.Name = "AkkuV2_Pressen_P2_Prog1";
            this.AkkuV2_Pressen_P2_Prog1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // AkkuV2_Pressen_PMax_Prog1
            // 
            this.AkkuV2_Pressen_PMax_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Pressen_PMax_Prog1, "AkkuV2_Pressen_PMax_Prog1");
            this.AkkuV2_Pressen_PMax_Prog1.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.AkkuV2_Pressen_PMax_Prog1.Name = "AkkuV2_Pressen_PMax_Prog1";
            this.AkkuV2_Pressen_PMax_Prog1.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // AkkuV2_Pressen_P1_Prog1
            // 
            this.AkkuV2_Pressen_P1_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Pressen_P1_Prog1, "AkkuV2_Pressen_P1_Prog1");
            this.AkkuV2_Pressen_P1_Prog1.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.AkkuV2_Pressen_P1_Prog1.Name = "AkkuV2_Pressen_P1_Prog1";
            this.AkkuV2_Pressen_P1_Prog1.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label488
            // 
            resources.ApplyResources(this.label488, "label488");
            this.label488.Name = "label488";
            // 
            // label489
            // 
            resources.ApplyResources(this.label489, "label489");
            this.label489.Name = "label489";
            // 
            // label490
            // 
            resources.ApplyResources(this.label490, "label490");
            this.label490.Name = "label490";
            // 
            // groupBox136
            // 
            this.groupBox136.Controls.Add(this.AkkuV2_VisibleSignal_Schalter1);
            this.groupBox136.Controls.Add(this.label794);
            this.groupBox136.Controls.Add(this.AkkuV2_BenutzerDruck_Schalter1);
            this.groupBox136.Controls.Add(this.AkkuV2_ZeroDisplay_Schalter1);
            this.groupBox136.Controls.Add(this.label28);
            this.groupBox136.Controls.Add(this.AkkuV2_AudibleSignal_Schalter1);
            this.groupBox136.Controls.Add(this.label45);
            this.groupBox136.Controls.Add(this.label371);
            resources.ApplyResources(this.groupBox136, "groupBox136");
            this.groupBox136.Name = "groupBox136";
            this.groupBox136.TabStop = false;
            // 
            // AkkuV2_VisibleSignal_Schalter1
            // 
            resources.ApplyResources(this.AkkuV2_VisibleSignal_Schalter1, "AkkuV2_VisibleSignal_Schalter1");
            this.AkkuV2_VisibleSignal_Schalter1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_VisibleSignal_Schalter1.Name = "AkkuV2_VisibleSignal_Schalter1";
            // 
            // label794
            // 
            resources.ApplyResources(this.label794, "label794");
            this.label794.Name = "label794";
            // 
            // AkkuV2_BenutzerDruck_Schalter1
            // 
            resources.ApplyResources(this.AkkuV2_BenutzerDruck_Schalter1, "AkkuV2_BenutzerDruck_Schalter1");
            this.AkkuV2_BenutzerDruck_Schalter1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_BenutzerDruck_Schalter1.Name = "AkkuV2_BenutzerDruck_Schalter1";
            // 
            // AkkuV2_ZeroDisplay_Schalter1
            // 
            resources.ApplyResources(this.AkkuV2_ZeroDisplay_Schalter1, "AkkuV2_ZeroDisplay_Schalter1");
            this.AkkuV2_ZeroDisplay_Schalter1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_ZeroDisplay_Schalter1.Name = "AkkuV2_ZeroDisplay_Schalter1";
            this.AkkuV2_ZeroDisplay_Schalter1.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // AkkuV2_AudibleSignal_Schalter1
            // 
            resources.ApplyResources(this.AkkuV2_AudibleSignal_Schalter1, "AkkuV2_AudibleSignal_Schalter1");
            this.AkkuV2_AudibleSignal_Schalter1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_AudibleSignal_Schalter1.Name = "AkkuV2_AudibleSignal_Schalter1";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // label371
            // 
            resources.ApplyResources(this.label371, "label371");
            this.label371.Name = "label371";
            // 
            // gb_AkkuV2_Schneiden_Programm1
            // 
            this.gb_AkkuV2_Schneiden_Programm1.Controls.Add(this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog1);
            this.gb_AkkuV2_Schneiden_Programm1.Controls.Add(this.label657);
            this.gb_AkkuV2_Schneiden_Programm1.Controls.Add(this.AkkuV2_Schneiden_MittelwerteDruck_Prog1);
            this.gb_AkkuV2_Schneiden_Programm1.Controls.Add(this.label557);
            this.gb_AkkuV2_Schneiden_Programm1.Controls.Add(this.AkkuV2_Schneiden_AnzahlMittelwerte_Prog1);
            this.gb_AkkuV2_Schneiden_Programm1.Controls.Add(this.label558);
            this.gb_AkkuV2_Schneiden_Programm1.Controls.Add(this.AkkuV2_Schneiden_P2_Prog1);
            this.gb_AkkuV2_Schneiden_Programm1.Controls.Add(this.AkkuV2_Schneiden_PMax_Prog1);
            this.gb_AkkuV2_Schneiden_Programm1.Controls.Add(this.AkkuV2_Schneiden_P1_Prog1);
            this.gb_AkkuV2_Schneiden_Programm1.Controls.Add(this.label559);
            this.gb_AkkuV2_Schneiden_Programm1.Controls.Add(this.label560);
            this.gb_AkkuV2_Schneiden_Programm1.Controls.Add(this.label561);
            resources.ApplyResources(this.gb_AkkuV2_Schneiden_Programm1, "gb_AkkuV2_Schneiden_Programm1");
            this.gb_AkkuV2_Schneiden_Programm1.Name = "gb_AkkuV2_Schneiden_Programm1";
            this.gb_AkkuV2_Schneiden_Programm1.TabStop = false;
            // 
            // AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog1
            // 
            resources.ApplyResources(this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog1, "AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog1");
            this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog1.Name = "AkkuV2_Schneiden_Sicherheitsschneidanlage_Prog1";
            // 
            // label657
            // 
            resources.ApplyResources(this.label657, "label657");
            this.label657.Name = "label657";
            this.label657.UseMnemonic = false;
            // 
            // AkkuV2_Schneiden_MittelwerteDruck_Prog1
            // 
            resources.ApplyResources(this.AkkuV2_Schneiden_MittelwerteDruck_Prog1, "AkkuV2_Schneiden_MittelwerteDruck_Prog1");
            this.AkkuV2_Schneiden_MittelwerteDruck_Prog1.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.AkkuV2_Schneiden_MittelwerteDruck_Prog1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_Schneiden_MittelwerteDruck_Prog1.Name = "AkkuV2_Schneiden_MittelwerteDruck_Prog1";
            this.AkkuV2_Schneiden_MittelwerteDruck_Prog1.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label557
            // 
            resources.ApplyResources(this.label557, "label557");
            this.label557.Name = "label557";
            this.label557.UseMnemonic = false;
            // 
            // AkkuV2_Schneiden_AnzahlMittelwerte_Prog1
            // 
            resources.ApplyResources(this.AkkuV2_Schneiden_AnzahlMittelwerte_Prog1, "AkkuV2_Schneiden_AnzahlMittelwerte_Prog1");
            this.AkkuV2_Schneiden_AnzahlMittelwerte_Prog1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.AkkuV2_Schneiden_AnzahlMittelwerte_Prog1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_Schneiden_AnzahlMittelwerte_Prog1.Name = "AkkuV2_Schneiden_AnzahlMittelwerte_Prog1";
            this.AkkuV2_Schneiden_AnzahlMittelwerte_Prog1.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label558
            // 
            resources.ApplyResources(this.label558, "label558");
            this.label558.Name = "label558";
            this.label558.UseMnemonic = false;
            // 
            // AkkuV2_Schneiden_P2_Prog1
            // 
            this.AkkuV2_Schneiden_P2_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Schneiden_P2_Prog1, "AkkuV2_Schneiden_P2_Prog1");
            this.AkkuV2_Schneiden_P2_Prog1.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.AkkuV2_Schneiden_P2_Prog1.Name = "AkkuV2_Schneiden_P2_Prog1";
            this.AkkuV2_Schneiden_P2_Prog1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // AkkuV2_Schneiden_PMax_Prog1
            // 
            this.AkkuV2_Schneiden_PMax_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Schneiden_PMax_Prog1, "AkkuV2_Schneiden_PMax_Prog1");
            this.AkkuV2_Schneiden_PMax_Prog1.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.AkkuV2_Schneiden_PMax_Prog1.Name = "AkkuV2_Schneiden_PMax_Prog1";
            this.AkkuV2_Schneiden_PMax_Prog1.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // AkkuV2_Schneiden_P1_Prog1
            // 
            this.AkkuV2_Schneiden_P1_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_Schneiden_P1_Prog1, "AkkuV2_Schneiden_P1_Prog1");
            this.AkkuV2_Schneiden_P1_Prog1.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.AkkuV2_Schneiden_P1_Prog1.Name = "AkkuV2_Schneiden_P1_Prog1";
            this.AkkuV2_Schneiden_P1_Prog1.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label559
            // 
            resources.ApplyResources(this.label559, "label559");
            this.label559.Name = "label559";
            // 
            // label560
            // 
            resources.ApplyResources(this.label560, "label560");
            this.label560.Name = "label560";
            // 
            // label561
            // 
            resources.ApplyResources(this.label561, "label561");
            this.label561.Name = "label561";
            // 
            // gb_AkkuV2_PressenStrom_Programm1
            // 
            this.gb_AkkuV2_PressenStrom_Programm1.Controls.Add(this.AkkuV2_PressenStrom_EingestellterDruck_Prog1);
            this.gb_AkkuV2_PressenStrom_Programm1.Controls.Add(this.label669);
            this.gb_AkkuV2_PressenStrom_Programm1.Controls.Add(this.label661);
            this.gb_AkkuV2_PressenStrom_Programm1.Controls.Add(this.AkkuV2_PressenStrom_MaxTiefwerte_Prog1);
            this.gb_AkkuV2_PressenStrom_Programm1.Controls.Add(this.groupBox110);
            this.gb_AkkuV2_PressenStrom_Programm1.Controls.Add(this.AkkuV2_PressenStrom_ObereStromgrenze_Prog1);
            this.gb_AkkuV2_PressenStrom_Programm1.Controls.Add(this.AkkuV2_PressenStrom_UntereStromgrenze_Prog1);
            this.gb_AkkuV2_PressenStrom_Programm1.Controls.Add(this.label670);
            this.gb_AkkuV2_PressenStrom_Programm1.Controls.Add(this.label672);
            resources.ApplyResources(this.gb_AkkuV2_PressenStrom_Programm1, "gb_AkkuV2_PressenStrom_Programm1");
            this.gb_AkkuV2_PressenStrom_Programm1.Name = "gb_AkkuV2_PressenStrom_Programm1";
            this.gb_AkkuV2_PressenStrom_Programm1.TabStop = false;
            // 
            // AkkuV2_PressenStrom_EingestellterDruck_Prog1
            // 
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_EingestellterDruck_Prog1, "AkkuV2_PressenStrom_EingestellterDruck_Prog1");
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog1.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog1.Name = "AkkuV2_PressenStrom_EingestellterDruck_Prog1";
            this.AkkuV2_PressenStrom_EingestellterDruck_Prog1.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // label669
            // 
            resources.ApplyResources(this.label669, "label669");
            this.label669.Name = "label669";
            // 
            // label661
            // 
            resources.ApplyResources(this.label661, "label661");
            this.label661.Name = "label661";
            // 
            // AkkuV2_PressenStrom_MaxTiefwerte_Prog1
            // 
            resources.ApplyResources(this.AkkuV2_PressenStrom_MaxTiefwerte_Prog1, "AkkuV2_PressenStrom_MaxTiefwerte_Prog1");
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog1.Name = "AkkuV2_PressenStrom_MaxTiefwerte_Prog1";
            this.AkkuV2_PressenStrom_MaxTiefwerte_Prog1.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // groupBox110
            // 
            this.groupBox110.Controls.Add(this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog1);
            this.groupBox110.Controls.Add(this.label663);
            this.groupBox110.Controls.Add(this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog1);
            this.groupBox110.Controls.Add(this.label664);
            resources.ApplyResources(this.groupBox110, "groupBox110");
            this.groupBox110.Name = "groupBox110";
            this.groupBox110.TabStop = false;
            // 
            // AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog1
            // 
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog1.BackColor = System.Drawing.SystemColors.Window;
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog1, "AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog1");
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog1.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog1.Name = "AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog1";
            this.AkkuV2_PressenStrom_RD3_minRuecklaufzeit_Prog1.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label663
            // 
            resources.ApplyResources(this.label663, "label663");
            this.label663.Name = "label663";
            // 
            // AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog1
            // 
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog1, "AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog1");
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog1.Name = "AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog1";
            this.AkkuV2_PressenStrom_RD3_maxRuecklaufzeit_Prog1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label664
            // 
            resources.ApplyResources(this.label664, "label664");
            this.label664.Name = "label664";
            // 
            // AkkuV2_PressenStrom_ObereStromgrenze_Prog1
            // 
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_ObereStromgrenze_Prog1, "AkkuV2_PressenStrom_ObereStromgrenze_Prog1");
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog1.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog1.Name = "AkkuV2_PressenStrom_ObereStromgrenze_Prog1";
            this.AkkuV2_PressenStrom_ObereStromgrenze_Prog1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // AkkuV2_PressenStrom_UntereStromgrenze_Prog1
            // 
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog1.DecimalPlaces = 1;
            resources.ApplyResources(this.AkkuV2_PressenStrom_UntereStromgrenze_Prog1, "AkkuV2_PressenStrom_UntereStromgrenze_Prog1");
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog1.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog1.Name = "AkkuV2_PressenStrom_UntereStromgrenze_Prog1";
            this.AkkuV2_PressenStrom_UntereStromgrenze_Prog1.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label670
            // 
            resources.ApplyResources(this.label670, "label670");
            this.label670.Name = "label670";
            // 
            // label672
            // 
            resources.ApplyResources(this.label672, "label672");
            this.label672.Name = "label672";
            // 
            // gb_AkkuV2_Biegen_Programm1
            // 
            this.gb_AkkuV2_Biegen_Programm1.Controls.Add(this.AkkuV2_Biegen_MittelwerteDruck_Prog1);
            this.gb_AkkuV2_Biegen_Programm1.Controls.Add(this.label631);
            this.gb_AkkuV2_Biegen_Programm1.Controls.Add(this.AkkuV2_Biegen_AnzahlMittelwerte_Prog1);
            this.gb_AkkuV2_Biegen_Programm1.Controls.Add(this.label632);
            this.gb_AkkuV2_Biegen_Programm1.Controls.Add(this.AkkuV2_Biegen_P2_Prog1);
            this.gb_AkkuV2_Biegen_Programm1.Controls.Add(this.AkkuV2_Biegen_PMax_Prog1);
        }

        #endregion
    }
}
