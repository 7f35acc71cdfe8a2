using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using obdaVo.View;
using obdaVo.Views.Interfaces;
using obdaVo.View.Interfaces;
using obdaVo.View.Interfaces.EKDevices;
using System.Runtime.CompilerServices;

namespace obdaVo.View
{
    public partial class XPressDetail : Form, IEKDeviceAkkupumpeView, IEKDeviceDetailView, IEKDeviceAkkupumpeV2View, IEKDeviceSmartView, IXPressWinDetail, IEKDeviceEK15View, IEKDeviceEK22View, IEKDeviceMicroView, IEKDeviceMini108View
    {
        /// <summary>
        /// Decimal arrays here read {lo, mid, hi, flags}, with the scale in flags bits 16-23:
        /// 131072 gives 0.01, 65536 gives 0.1, and -1 in the low word makes Akku_Pressmax's maximum
        /// 4294967295. ApplyResources can override properties set before it, so localized layout
        /// belongs in the resource file.
        /// </summary>
        private void InitializeComponentPart6()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XPressDetail));
            this.groupBox31.Controls.Add(this.Smart_PNR_Pressure_Manually1);
            this.groupBox31.Controls.Add(this.Smart_PNR_Pressure_Manually3);
            this.groupBox31.Controls.Add(this.Smart_PNR_Manually_Counter_Delta);
            this.groupBox31.Controls.Add(this.Smart_PNR_Manually0);
            this.groupBox31.Controls.Add(this.Smart_PNR_Manually4);
            this.groupBox31.Controls.Add(this.Smart_PNR_Manually2);
            this.groupBox31.Controls.Add(this.label108);
            this.groupBox31.Controls.Add(this.Smart_PNR_Manually1);
            this.groupBox31.Controls.Add(this.Smart_PNR_Manually3);
            this.groupBox31.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.groupBox31, "groupBox31");
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.TabStop = false;
            resources.ApplyResources(this.label122, "label122");
            this.label122.Name = "label122";
            this.Smart_PNR_Manually_Counter_Total.BackColor = System.Drawing.Color.White;
            this.Smart_PNR_Manually_Counter_Total.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PNR_Manually_Counter_Total, "Smart_PNR_Manually_Counter_Total");
            this.Smart_PNR_Manually_Counter_Total.Name = "Smart_PNR_Manually_Counter_Total";
            this.Smart_PNR_Manually_Counter_Total.ReadOnly = true;
            this.Smart_PNR_Manually_Counter_Total.TabStop = false;
            resources.ApplyResources(this.label198, "label198");
            this.label198.Name = "label198";
            resources.ApplyResources(this.label197, "label197");
            this.label197.Name = "label197";
            this.Smart_PNR_Pressure_Manually0.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Smart_PNR_Pressure_Manually0, "Smart_PNR_Pressure_Manually0");
            this.Smart_PNR_Pressure_Manually0.ForeColor = System.Drawing.Color.Black;
            this.Smart_PNR_Pressure_Manually0.Name = "Smart_PNR_Pressure_Manually0";
            this.Smart_PNR_Pressure_Manually0.ReadOnly = true;
            this.Smart_PNR_Pressure_Manually0.TabStop = false;
            this.Smart_PNR_Pressure_Manually4.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Smart_PNR_Pressure_Manually4, "Smart_PNR_Pressure_Manually4");
            this.Smart_PNR_Pressure_Manually4.ForeColor = System.Drawing.Color.Black;
            this.Smart_PNR_Pressure_Manually4.Name = "Smart_PNR_Pressure_Manually4";
            this.Smart_PNR_Pressure_Manually4.ReadOnly = true;
            this.Smart_PNR_Pressure_Manually4.TabStop = false;
            this.Smart_PNR_Pressure_Manually2.BackColor = System.Drawing.Color.White;
            this.Smart_PNR_Pressure_Manually2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PNR_Pressure_Manually2, "Smart_PNR_Pressure_Manually2");
            this.Smart_PNR_Pressure_Manually2.Name = "Smart_PNR_Pressure_Manually2";
            this.Smart_PNR_Pressure_Manually2.ReadOnly = true;
            this.Smart_PNR_Pressure_Manually2.TabStop = false;
            this.Smart_PNR_Pressure_Manually1.BackColor = System.Drawing.Color.White;
            this.Smart_PNR_Pressure_Manually1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PNR_Pressure_Manually1, "Smart_PNR_Pressure_Manually1");
            this.Smart_PNR_Pressure_Manually1.Name = "Smart_PNR_Pressure_Manually1";
            this.Smart_PNR_Pressure_Manually1.ReadOnly = true;
            this.Smart_PNR_Pressure_Manually1.TabStop = false;
            this.Smart_PNR_Pressure_Manually3.BackColor = System.Drawing.Color.White;
            this.Smart_PNR_Pressure_Manually3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PNR_Pressure_Manually3, "Smart_PNR_Pressure_Manually3");
            this.Smart_PNR_Pressure_Manually3.Name = "Smart_PNR_Pressure_Manually3";
            this.Smart_PNR_Pressure_Manually3.ReadOnly = true;
            this.Smart_PNR_Pressure_Manually3.TabStop = false;
            this.Smart_PNR_Manually_Counter_Delta.BackColor = System.Drawing.Color.White;
            this.Smart_PNR_Manually_Counter_Delta.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PNR_Manually_Counter_Delta, "Smart_PNR_Manually_Counter_Delta");
            this.Smart_PNR_Manually_Counter_Delta.Name = "Smart_PNR_Manually_Counter_Delta";
            this.Smart_PNR_Manually_Counter_Delta.ReadOnly = true;
            this.Smart_PNR_Manually_Counter_Delta.TabStop = false;
            this.Smart_PNR_Manually0.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Smart_PNR_Manually0, "Smart_PNR_Manually0");
            this.Smart_PNR_Manually0.ForeColor = System.Drawing.Color.Black;
            this.Smart_PNR_Manually0.Name = "Smart_PNR_Manually0";
            this.Smart_PNR_Manually0.ReadOnly = true;
            this.Smart_PNR_Manually0.TabStop = false;
            this.Smart_PNR_Manually4.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Smart_PNR_Manually4, "Smart_PNR_Manually4");
            this.Smart_PNR_Manually4.ForeColor = System.Drawing.Color.Black;
            this.Smart_PNR_Manually4.Name = "Smart_PNR_Manually4";
            this.Smart_PNR_Manually4.ReadOnly = true;
            this.Smart_PNR_Manually4.TabStop = false;
            this.Smart_PNR_Manually4.TextChanged += new System.EventHandler(this.Smart_PNR5Manuell_TextChanged);
            this.Smart_PNR_Manually2.BackColor = System.Drawing.Color.White;
            this.Smart_PNR_Manually2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PNR_Manually2, "Smart_PNR_Manually2");
            this.Smart_PNR_Manually2.Name = "Smart_PNR_Manually2";
            this.Smart_PNR_Manually2.ReadOnly = true;
            this.Smart_PNR_Manually2.TabStop = false;
            resources.ApplyResources(this.label108, "label108");
            this.label108.Name = "label108";
            this.Smart_PNR_Manually1.BackColor = System.Drawing.Color.White;
            this.Smart_PNR_Manually1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PNR_Manually1, "Smart_PNR_Manually1");
            this.Smart_PNR_Manually1.Name = "Smart_PNR_Manually1";
            this.Smart_PNR_Manually1.ReadOnly = true;
            this.Smart_PNR_Manually1.TabStop = false;
            this.Smart_PNR_Manually3.BackColor = System.Drawing.Color.White;
            this.Smart_PNR_Manually3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PNR_Manually3, "Smart_PNR_Manually3");
            this.Smart_PNR_Manually3.Name = "Smart_PNR_Manually3";
            this.Smart_PNR_Manually3.ReadOnly = true;
            this.Smart_PNR_Manually3.TabStop = false;
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.groupBox28.Controls.Add(this.label120);
            this.groupBox28.Controls.Add(this.Smart_PressPowerMinTotal);
            this.groupBox28.Controls.Add(this.Smart_PressPowerMeanTotal);
            this.groupBox28.Controls.Add(this.Smart_PressPowerMaxTotal);
            this.groupBox28.Controls.Add(this.Smart_PressPowerStdAbwTotal);
            this.groupBox28.Controls.Add(this.label119);
            this.groupBox28.Controls.Add(this.Smart_PressPowerMin);
            this.groupBox28.Controls.Add(this.Smart_PressPowerMean);
            this.groupBox28.Controls.Add(this.label98);
            this.groupBox28.Controls.Add(this.Smart_PressPowerMax);
            this.groupBox28.Controls.Add(this.label99);
            this.groupBox28.Controls.Add(this.Smart_PressPowerStdAbw);
            this.groupBox28.Controls.Add(this.label106);
            this.groupBox28.Controls.Add(this.label97);
            resources.ApplyResources(this.groupBox28, "groupBox28");
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.TabStop = false;
            resources.ApplyResources(this.label120, "label120");
            this.label120.Name = "label120";
            this.Smart_PressPowerMinTotal.BackColor = System.Drawing.Color.White;
            this.Smart_PressPowerMinTotal.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PressPowerMinTotal, "Smart_PressPowerMinTotal");
            this.Smart_PressPowerMinTotal.Name = "Smart_PressPowerMinTotal";
            this.Smart_PressPowerMinTotal.ReadOnly = true;
            this.Smart_PressPowerMinTotal.TabStop = false;
            this.Smart_PressPowerMeanTotal.BackColor = System.Drawing.Color.White;
            this.Smart_PressPowerMeanTotal.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PressPowerMeanTotal, "Smart_PressPowerMeanTotal");
            this.Smart_PressPowerMeanTotal.Name = "Smart_PressPowerMeanTotal";
            this.Smart_PressPowerMeanTotal.ReadOnly = true;
            this.Smart_PressPowerMeanTotal.TabStop = false;
            this.Smart_PressPowerMaxTotal.BackColor = System.Drawing.Color.White;
            this.Smart_PressPowerMaxTotal.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PressPowerMaxTotal, "Smart_PressPowerMaxTotal");
            this.Smart_PressPowerMaxTotal.Name = "Smart_PressPowerMaxTotal";
            this.Smart_PressPowerMaxTotal.ReadOnly = true;
            this.Smart_PressPowerMaxTotal.TabStop = false;
            this.Smart_PressPowerStdAbwTotal.BackColor = System.Drawing.Color.White;
            this.Smart_PressPowerStdAbwTotal.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PressPowerStdAbwTotal, "Smart_PressPowerStdAbwTotal");
            this.Smart_PressPowerStdAbwTotal.Name = "Smart_PressPowerStdAbwTotal";
            this.Smart_PressPowerStdAbwTotal.ReadOnly = true;
            this.Smart_PressPowerStdAbwTotal.TabStop = false;
            resources.ApplyResources(this.label119, "label119");
            this.label119.Name = "label119";
            this.Smart_PressPowerMin.BackColor = System.Drawing.Color.White;
            this.Smart_PressPowerMin.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PressPowerMin, "Smart_PressPowerMin");
            this.Smart_PressPowerMin.Name = "Smart_PressPowerMin";
            this.Smart_PressPowerMin.ReadOnly = true;
            this.Smart_PressPowerMin.TabStop = false;
            this.Smart_PressPowerMean.BackColor = System.Drawing.Color.White;
            this.Smart_PressPowerMean.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PressPowerMean, "Smart_PressPowerMean");
            this.Smart_PressPowerMean.Name = "Smart_PressPowerMean";
            this.Smart_PressPowerMean.ReadOnly = true;
            this.Smart_PressPowerMean.TabStop = false;
            resources.ApplyResources(this.label98, "label98");
            this.label98.Name = "label98";
            this.Smart_PressPowerMax.BackColor = System.Drawing.Color.White;
            this.Smart_PressPowerMax.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PressPowerMax, "Smart_PressPowerMax");
            this.Smart_PressPowerMax.Name = "Smart_PressPowerMax";
            this.Smart_PressPowerMax.ReadOnly = true;
            this.Smart_PressPowerMax.TabStop = false;
            resources.ApplyResources(this.label99, "label99");
            this.label99.Name = "label99";
            this.Smart_PressPowerStdAbw.BackColor = System.Drawing.Color.White;
            this.Smart_PressPowerStdAbw.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PressPowerStdAbw, "Smart_PressPowerStdAbw");
            this.Smart_PressPowerStdAbw.Name = "Smart_PressPowerStdAbw";
            this.Smart_PressPowerStdAbw.ReadOnly = true;
            this.Smart_PressPowerStdAbw.TabStop = false;
            resources.ApplyResources(this.label106, "label106");
            this.label106.Name = "label106";
            resources.ApplyResources(this.label97, "label97");
            this.label97.Name = "label97";
            this.groupBox14.Controls.Add(this.label121);
            this.groupBox14.Controls.Add(this.Smart_minpressnotreached_motor_total);
            this.groupBox14.Controls.Add(this.label152);
            this.groupBox14.Controls.Add(this.Smart_PNR5P);
            this.groupBox14.Controls.Add(this.Smart_PNR1P);
            this.groupBox14.Controls.Add(this.Smart_PNR3P);
            this.groupBox14.Controls.Add(this.Smart_PNR2P);
            this.groupBox14.Controls.Add(this.Smart_PNR4P);
            this.groupBox14.Controls.Add(this.label124);
            this.groupBox14.Controls.Add(this.Smart_PNR5);
            this.groupBox14.Controls.Add(this.Smart_PNR1);
            this.groupBox14.Controls.Add(this.Smart_PNR3);
            this.groupBox14.Controls.Add(this.Smart_PNR2);
            this.groupBox14.Controls.Add(this.Smart_PNR4);
            this.groupBox14.Controls.Add(this.label109);
            this.groupBox14.Controls.Add(this.Smart_minpressnotreached_motor);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            resources.ApplyResources(this.label121, "label121");
            this.label121.Name = "label121";
            this.Smart_minpressnotreached_motor_total.BackColor = System.Drawing.Color.White;
            this.Smart_minpressnotreached_motor_total.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_minpressnotreached_motor_total, "Smart_minpressnotreached_motor_total");
            this.Smart_minpressnotreached_motor_total.Name = "Smart_minpressnotreached_motor_total";
            this.Smart_minpressnotreached_motor_total.ReadOnly = true;
            this.Smart_minpressnotreached_motor_total.TabStop = false;
            resources.ApplyResources(this.label152, "label152");
            this.label152.Name = "label152";
            this.Smart_PNR5P.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Smart_PNR5P, "Smart_PNR5P");
            this.Smart_PNR5P.ForeColor = System.Drawing.Color.Black;
            this.Smart_PNR5P.Name = "Smart_PNR5P";
            this.Smart_PNR5P.ReadOnly = true;
            this.Smart_PNR5P.TabStop = false;
            this.Smart_PNR1P.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Smart_PNR1P, "Smart_PNR1P");
            this.Smart_PNR1P.ForeColor = System.Drawing.Color.Black;
            this.Smart_PNR1P.Name = "Smart_PNR1P";
            this.Smart_PNR1P.ReadOnly = true;
            this.Smart_PNR1P.TabStop = false;
            this.Smart_PNR3P.BackColor = System.Drawing.Color.White;
            this.Smart_PNR3P.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PNR3P, "Smart_PNR3P");
            this.Smart_PNR3P.Name = "Smart_PNR3P";
            this.Smart_PNR3P.ReadOnly = true;
            this.Smart_PNR3P.TabStop = false;
            this.Smart_PNR2P.BackColor = System.Drawing.Color.White;
            this.Smart_PNR2P.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PNR2P, "Smart_PNR2P");
            this.Smart_PNR2P.Name = "Smart_PNR2P";
            this.Smart_PNR2P.ReadOnly = true;
            this.Smart_PNR2P.TabStop = false;
            this.Smart_PNR4P.BackColor = System.Drawing.Color.White;
            this.Smart_PNR4P.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PNR4P, "Smart_PNR4P");
            this.Smart_PNR4P.Name = "Smart_PNR4P";
            this.Smart_PNR4P.ReadOnly = true;
            this.Smart_PNR4P.TabStop = false;
            resources.ApplyResources(this.label124, "label124");
            this.label124.Name = "label124";
            this.Smart_PNR5.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Smart_PNR5, "Smart_PNR5");
            this.Smart_PNR5.ForeColor = System.Drawing.Color.Black;
            this.Smart_PNR5.Name = "Smart_PNR5";
            this.Smart_PNR5.ReadOnly = true;
            this.Smart_PNR5.TabStop = false;
            this.Smart_PNR1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Smart_PNR1, "Smart_PNR1");
            this.Smart_PNR1.ForeColor = System.Drawing.Color.Black;
            this.Smart_PNR1.Name = "Smart_PNR1";
            this.Smart_PNR1.ReadOnly = true;
            this.Smart_PNR1.TabStop = false;
            this.Smart_PNR3.BackColor = System.Drawing.Color.White;
            this.Smart_PNR3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PNR3, "Smart_PNR3");
            this.Smart_PNR3.Name = "Smart_PNR3";
            this.Smart_PNR3.ReadOnly = true;
            this.Smart_PNR3.TabStop = false;
            this.Smart_PNR2.BackColor = System.Drawing.Color.White;
            this.Smart_PNR2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PNR2, "Smart_PNR2");
            this.Smart_PNR2.Name = "Smart_PNR2";
            this.Smart_PNR2.ReadOnly = true;
            this.Smart_PNR2.TabStop = false;
            this.Smart_PNR4.BackColor = System.Drawing.Color.White;
            this.Smart_PNR4.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_PNR4, "Smart_PNR4");
            this.Smart_PNR4.Name = "Smart_PNR4";
            this.Smart_PNR4.ReadOnly = true;
            this.Smart_PNR4.TabStop = false;
            resources.ApplyResources(this.label109, "label109");
            this.label109.Name = "label109";
            this.Smart_minpressnotreached_motor.BackColor = System.Drawing.Color.White;
            this.Smart_minpressnotreached_motor.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Smart_minpressnotreached_motor, "Smart_minpressnotreached_motor");
            this.Smart_minpressnotreached_motor.Name = "Smart_minpressnotreached_motor";
            this.Smart_minpressnotreached_motor.ReadOnly = true;
            this.Smart_minpressnotreached_motor.TabStop = false;
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.tabPage25.Controls.Add(this.groupBoxStatistikHabemus);
            this.tabPage25.Controls.Add(this.groupBox70);
            this.tabPage25.Controls.Add(this.groupBox71);
            this.tabPage25.Controls.Add(this.groupBox72);
            this.tabPage25.Controls.Add(this.groupBox73);
            resources.ApplyResources(this.tabPage25, "tabPage25");
            this.tabPage25.Name = "tabPage25";
            this.tabPage25.UseVisualStyleBackColor = true;
            this.groupBoxStatistikHabemus.Controls.Add(this.label393);
            this.groupBoxStatistikHabemus.Controls.Add(this.Smart_Statistik_AnzahlPressungen_Hab_Projekt);
            this.groupBoxStatistikHabemus.Controls.Add(this.Smart_Statistik_SummeAD_Hab_Projekt);
            this.groupBoxStatistikHabemus.Controls.Add(this.Smart_Statistik_SummeAD_Quadrat_Hab_Projekt);
            this.groupBoxStatistikHabemus.Controls.Add(this.label391);
            this.groupBoxStatistikHabemus.Controls.Add(this.Smart_Statistik_AnzahlPressungen_Hab_Total);
            this.groupBoxStatistikHabemus.Controls.Add(this.Smart_Statistik_SummeAD_Hab_Total);
            this.groupBoxStatistikHabemus.Controls.Add(this.Smart_Statistik_SummeAD_Quadrat_Hab_Total);
            this.groupBoxStatistikHabemus.Controls.Add(this.label388);
            this.groupBoxStatistikHabemus.Controls.Add(this.Smart_Statistik_AnzahlPressungen_Hab_Delta);
            this.groupBoxStatistikHabemus.Controls.Add(this.Smart_Statistik_SummeAD_Hab_Delta);
            this.groupBoxStatistikHabemus.Controls.Add(this.label389);
            this.groupBoxStatistikHabemus.Controls.Add(this.Smart_Statistik_SummeAD_Quadrat_Hab_Delta);
            this.groupBoxStatistikHabemus.Controls.Add(this.label390);
            this.groupBoxStatistikHabemus.Controls.Add(this.label392);
            resources.ApplyResources(this.groupBoxStatistikHabemus, "groupBoxStatistikHabemus");
            this.groupBoxStatistikHabemus.Name = "groupBoxStatistikHabemus";
            this.groupBoxStatistikHabemus.TabStop = false;
            resources.ApplyResources(this.label393, "label393");
            this.label393.Name = "label393";
            this.Smart_Statistik_AnzahlPressungen_Hab_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_Statistik_AnzahlPressungen_Hab_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_Statistik_AnzahlPressungen_Hab_Projekt, "Smart_Statistik_AnzahlPressungen_Hab_Projekt");
            this.Smart_Statistik_AnzahlPressungen_Hab_Projekt.Name = "Smart_Statistik_AnzahlPressungen_Hab_Projekt";
            this.Smart_Statistik_AnzahlPressungen_Hab_Projekt.ReadOnly = true;
            this.Smart_Statistik_AnzahlPressungen_Hab_Projekt.TabStop = false;
            this.Smart_Statistik_SummeAD_Hab_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_Statistik_SummeAD_Hab_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_Statistik_SummeAD_Hab_Projekt, "Smart_Statistik_SummeAD_Hab_Projekt");
            this.Smart_Statistik_SummeAD_Hab_Projekt.Name = "Smart_Statistik_SummeAD_Hab_Projekt";
            this.Smart_Statistik_SummeAD_Hab_Projekt.ReadOnly = true;
            this.Smart_Statistik_SummeAD_Hab_Projekt.TabStop = false;
            this.Smart_Statistik_SummeAD_Quadrat_Hab_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_Statistik_SummeAD_Quadrat_Hab_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_Statistik_SummeAD_Quadrat_Hab_Projekt, "Smart_Statistik_SummeAD_Quadrat_Hab_Projekt");
            this.Smart_Statistik_SummeAD_Quadrat_Hab_Projekt.Name = "Smart_Statistik_SummeAD_Quadrat_Hab_Projekt";
            this.Smart_Statistik_SummeAD_Quadrat_Hab_Projekt.ReadOnly = true;
            this.Smart_Statistik_SummeAD_Quadrat_Hab_Projekt.TabStop = false;
            resources.ApplyResources(this.label391, "label391");
            this.label391.Name = "label391";
            this.Smart_Statistik_AnzahlPressungen_Hab_Total.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_Statistik_AnzahlPressungen_Hab_Total.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_Statistik_AnzahlPressungen_Hab_Total, "Smart_Statistik_AnzahlPressungen_Hab_Total");
            this.Smart_Statistik_AnzahlPressungen_Hab_Total.Name = "Smart_Statistik_AnzahlPressungen_Hab_Total";
            this.Smart_Statistik_AnzahlPressungen_Hab_Total.ReadOnly = true;
            this.Smart_Statistik_AnzahlPressungen_Hab_Total.TabStop = false;
            this.Smart_Statistik_SummeAD_Hab_Total.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_Statistik_SummeAD_Hab_Total.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_Statistik_SummeAD_Hab_Total, "Smart_Statistik_SummeAD_Hab_Total");
            this.Smart_Statistik_SummeAD_Hab_Total.Name = "Smart_Statistik_SummeAD_Hab_Total";
            this.Smart_Statistik_SummeAD_Hab_Total.ReadOnly = true;
            this.Smart_Statistik_SummeAD_Hab_Total.TabStop = false;
            this.Smart_Statistik_SummeAD_Quadrat_Hab_Total.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_Statistik_SummeAD_Quadrat_Hab_Total.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_Statistik_SummeAD_Quadrat_Hab_Total, "Smart_Statistik_SummeAD_Quadrat_Hab_Total");
            this.Smart_Statistik_SummeAD_Quadrat_Hab_Total.Name = "Smart_Statistik_SummeAD_Quadrat_Hab_Total";
            this.Smart_Statistik_SummeAD_Quadrat_Hab_Total.ReadOnly = true;
            this.Smart_Statistik_SummeAD_Quadrat_Hab_Total.TabStop = false;
            resources.ApplyResources(this.label388, "label388");
            this.label388.Name = "label388";
            this.Smart_Statistik_AnzahlPressungen_Hab_Delta.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_Statistik_AnzahlPressungen_Hab_Delta.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_Statistik_AnzahlPressungen_Hab_Delta, "Smart_Statistik_AnzahlPressungen_Hab_Delta");
            this.Smart_Statistik_AnzahlPressungen_Hab_Delta.Name = "Smart_Statistik_AnzahlPressungen_Hab_Delta";
            this.Smart_Statistik_AnzahlPressungen_Hab_Delta.ReadOnly = true;
            this.Smart_Statistik_AnzahlPressungen_Hab_Delta.TabStop = false;
            this.Smart_Statistik_SummeAD_Hab_Delta.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_Statistik_SummeAD_Hab_Delta.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_Statistik_SummeAD_Hab_Delta, "Smart_Statistik_SummeAD_Hab_Delta");
            this.Smart_Statistik_SummeAD_Hab_Delta.Name = "Smart_Statistik_SummeAD_Hab_Delta";
            this.Smart_Statistik_SummeAD_Hab_Delta.ReadOnly = true;
            this.Smart_Statistik_SummeAD_Hab_Delta.TabStop = false;
            resources.ApplyResources(this.label389, "label389");
            this.label389.Name = "label389";
            this.Smart_Statistik_SummeAD_Quadrat_Hab_Delta.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_Statistik_SummeAD_Quadrat_Hab_Delta.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_Statistik_SummeAD_Quadrat_Hab_Delta, "Smart_Statistik_SummeAD_Quadrat_Hab_Delta");
            this.Smart_Statistik_SummeAD_Quadrat_Hab_Delta.Name = "Smart_Statistik_SummeAD_Quadrat_Hab_Delta";
            this.Smart_Statistik_SummeAD_Quadrat_Hab_Delta.ReadOnly = true;
            this.Smart_Statistik_SummeAD_Quadrat_Hab_Delta.TabStop = false;
            resources.ApplyResources(this.label390, "label390");
            this.label390.Name = "label390";
            resources.ApplyResources(this.label392, "label392");
            this.label392.Name = "label392";
            this.groupBox70.Controls.Add(this.label363);
            this.groupBox70.Controls.Add(this.label364);
            this.groupBox70.Controls.Add(this.btnSmart_Projekt_stopp);
            this.groupBox70.Controls.Add(this.btnSmart_Projekt_neu);
            this.groupBox70.Controls.Add(this.Smart_Projekt_Datum_Ende);
            this.groupBox70.Controls.Add(this.Smart_Projekt_Uhrzeit_Ende);
            this.groupBox70.Controls.Add(this.Smart_ProjectActive);
            this.groupBox70.Controls.Add(this.label365);
            this.groupBox70.Controls.Add(this.label366);
            this.groupBox70.Controls.Add(this.Smart_Projekt_Datum_Start);
            this.groupBox70.Controls.Add(this.Smart_Projekt_Uhrzeit_Start);
            this.groupBox70.Controls.Add(this.label367);
            this.groupBox70.Controls.Add(this.Smart_Projekt_Energie);
            this.groupBox70.Controls.Add(this.label368);
            this.groupBox70.Controls.Add(this.label369);
            this.groupBox70.Controls.Add(this.Smart_Projekt_Samples);
            this.groupBox70.Controls.Add(this.Smart_Projekt_Pressungen);
            this.groupBox70.Controls.Add(this.label370);
            resources.ApplyResources(this.groupBox70, "groupBox70");
            this.groupBox70.Name = "groupBox70";
            this.groupBox70.TabStop = false;
            resources.ApplyResources(this.label363, "label363");
            this.label363.Name = "label363";
            resources.ApplyResources(this.label364, "label364");
            this.label364.Name = "label364";
            resources.ApplyResources(this.btnSmart_Projekt_stopp, "btnSmart_Projekt_stopp");
            this.btnSmart_Projekt_stopp.Name = "btnSmart_Projekt_stopp";
            this.btnSmart_Projekt_stopp.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnSmart_Projekt_neu, "btnSmart_Projekt_neu");
            this.btnSmart_Projekt_neu.Name = "btnSmart_Projekt_neu";
            this.btnSmart_Projekt_neu.UseVisualStyleBackColor = true;
            this.Smart_Projekt_Datum_Ende.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_Projekt_Datum_Ende.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_Projekt_Datum_Ende, "Smart_Projekt_Datum_Ende");
            this.Smart_Projekt_Datum_Ende.Name = "Smart_Projekt_Datum_Ende";
            this.Smart_Projekt_Datum_Ende.ReadOnly = true;
            this.Smart_Projekt_Datum_Ende.TabStop = false;
            this.Smart_Projekt_Uhrzeit_Ende.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_Projekt_Uhrzeit_Ende.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_Projekt_Uhrzeit_Ende, "Smart_Projekt_Uhrzeit_Ende");
            this.Smart_Projekt_Uhrzeit_Ende.Name = "Smart_Projekt_Uhrzeit_Ende";
            this.Smart_Projekt_Uhrzeit_Ende.ReadOnly = true;
            this.Smart_Projekt_Uhrzeit_Ende.TabStop = false;
            resources.ApplyResources(this.Smart_ProjectActive, "Smart_ProjectActive");
            this.Smart_ProjectActive.Name = "Smart_ProjectActive";
            this.Smart_ProjectActive.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label365, "label365");
            this.label365.Name = "label365";
            resources.ApplyResources(this.label366, "label366");
            this.label366.Name = "label366";
            this.Smart_Projekt_Datum_Start.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_Projekt_Datum_Start.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_Projekt_Datum_Start, "Smart_Projekt_Datum_Start");
            this.Smart_Projekt_Datum_Start.Name = "Smart_Projekt_Datum_Start";
            this.Smart_Projekt_Datum_Start.ReadOnly = true;
            this.Smart_Projekt_Datum_Start.TabStop = false;
            this.Smart_Projekt_Uhrzeit_Start.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_Projekt_Uhrzeit_Start.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_Projekt_Uhrzeit_Start, "Smart_Projekt_Uhrzeit_Start");
            this.Smart_Projekt_Uhrzeit_Start.Name = "Smart_Projekt_Uhrzeit_Start";
            this.Smart_Projekt_Uhrzeit_Start.ReadOnly = true;
            this.Smart_Projekt_Uhrzeit_Start.TabStop = false;
            resources.ApplyResources(this.label367, "label367");
            this.label367.Name = "label367";
            this.Smart_Projekt_Energie.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_Projekt_Energie.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_Projekt_Energie, "Smart_Projekt_Energie");
            this.Smart_Projekt_Energie.Name = "Smart_Projekt_Energie";
            this.Smart_Projekt_Energie.ReadOnly = true;
            this.Smart_Projekt_Energie.TabStop = false;
            resources.ApplyResources(this.label368, "label368");
            this.label368.Name = "label368";
            resources.ApplyResources(this.label369, "label369");
            this.label369.Name = "label369";
            this.Smart_Projekt_Samples.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_Projekt_Samples.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_Projekt_Samples, "Smart_Projekt_Samples");
            this.Smart_Projekt_Samples.Name = "Smart_Projekt_Samples";
            this.Smart_Projekt_Samples.ReadOnly = true;
            this.Smart_Projekt_Samples.TabStop = false;
            this.Smart_Projekt_Pressungen.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_Projekt_Pressungen.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_Projekt_Pressungen, "Smart_Projekt_Pressungen");
            this.Smart_Projekt_Pressungen.Name = "Smart_Projekt_Pressungen";
            this.Smart_Projekt_Pressungen.ReadOnly = true;
            this.Smart_Projekt_Pressungen.TabStop = false;
            resources.ApplyResources(this.label370, "label370");
            this.label370.Name = "label370";
            this.groupBox71.Controls.Add(this.label373);
            this.groupBox71.Controls.Add(this.Smart_PNR_Motor_Counter_Projekt);
            resources.ApplyResources(this.groupBox71, "groupBox71");
            this.groupBox71.Name = "groupBox71";
            this.groupBox71.TabStop = false;
            resources.ApplyResources(this.label373, "label373");
            this.label373.Name = "label373";
            this.Smart_PNR_Motor_Counter_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_PNR_Motor_Counter_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_PNR_Motor_Counter_Projekt, "Smart_PNR_Motor_Counter_Projekt");
            this.Smart_PNR_Motor_Counter_Projekt.Name = "Smart_PNR_Motor_Counter_Projekt";
            this.Smart_PNR_Motor_Counter_Projekt.ReadOnly = true;
            this.Smart_PNR_Motor_Counter_Projekt.TabStop = false;
            this.groupBox72.Controls.Add(this.label374);
            this.groupBox72.Controls.Add(this.Smart_PressPowerMin_Projekt);
            this.groupBox72.Controls.Add(this.Smart_PressPowerMean_Projekt);
            this.groupBox72.Controls.Add(this.label375);
            this.groupBox72.Controls.Add(this.Smart_PressPowerMax_Projekt);
            this.groupBox72.Controls.Add(this.label376);
            this.groupBox72.Controls.Add(this.Smart_PressPowerstdAbw_Projekt);
            this.groupBox72.Controls.Add(this.label377);
            this.groupBox72.Controls.Add(this.label378);
            resources.ApplyResources(this.groupBox72, "groupBox72");
            this.groupBox72.Name = "groupBox72";
            this.groupBox72.TabStop = false;
            resources.ApplyResources(this.label374, "label374");
            this.label374.Name = "label374";
            this.Smart_PressPowerMin_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_PressPowerMin_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_PressPowerMin_Projekt, "Smart_PressPowerMin_Projekt");
            this.Smart_PressPowerMin_Projekt.Name = "Smart_PressPowerMin_Projekt";
            this.Smart_PressPowerMin_Projekt.ReadOnly = true;
            this.Smart_PressPowerMin_Projekt.TabStop = false;
            this.Smart_PressPowerMean_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_PressPowerMean_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_PressPowerMean_Projekt, "Smart_PressPowerMean_Projekt");
            this.Smart_PressPowerMean_Projekt.Name = "Smart_PressPowerMean_Projekt";
            this.Smart_PressPowerMean_Projekt.ReadOnly = true;
            this.Smart_PressPowerMean_Projekt.TabStop = false;
            resources.ApplyResources(this.label375, "label375");
            this.label375.Name = "label375";
            this.Smart_PressPowerMax_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_PressPowerMax_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_PressPowerMax_Projekt, "Smart_PressPowerMax_Projekt");
            this.Smart_PressPowerMax_Projekt.Name = "Smart_PressPowerMax_Projekt";
            this.Smart_PressPowerMax_Projekt.ReadOnly = true;
            this.Smart_PressPowerMax_Projekt.TabStop = false;
            resources.ApplyResources(this.label376, "label376");
            this.label376.Name = "label376";
            this.Smart_PressPowerstdAbw_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_PressPowerstdAbw_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_PressPowerstdAbw_Projekt, "Smart_PressPowerstdAbw_Projekt");
            this.Smart_PressPowerstdAbw_Projekt.Name = "Smart_PressPowerstdAbw_Projekt";
            this.Smart_PressPowerstdAbw_Projekt.ReadOnly = true;
            this.Smart_PressPowerstdAbw_Projekt.TabStop = false;
            resources.ApplyResources(this.label377, "label377");
            this.label377.Name = "label377";
            resources.ApplyResources(this.label378, "label378");
            this.label378.Name = "label378";
            this.groupBox73.Controls.Add(this.Smart_PNR_Manually_Counter_Projekt);
            this.groupBox73.Controls.Add(this.label381);
            this.groupBox73.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.groupBox73, "groupBox73");
            this.groupBox73.Name = "groupBox73";
            this.groupBox73.TabStop = false;
            this.Smart_PNR_Manually_Counter_Projekt.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_PNR_Manually_Counter_Projekt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_PNR_Manually_Counter_Projekt, "Smart_PNR_Manually_Counter_Projekt");
            this.Smart_PNR_Manually_Counter_Projekt.Name = "Smart_PNR_Manually_Counter_Projekt";
            this.Smart_PNR_Manually_Counter_Projekt.ReadOnly = true;
            this.Smart_PNR_Manually_Counter_Projekt.TabStop = false;
            resources.ApplyResources(this.label381, "label381");
            this.label381.Name = "label381";
            this.tabPage24.Controls.Add(this.listView3);
            resources.ApplyResources(this.tabPage24, "tabPage24");
            this.tabPage24.Name = "tabPage24";
            this.tabPage24.UseVisualStyleBackColor = true;
            this.listView3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
            resources.ApplyResources(this.listView3, "listView3");
            this.listView3.FullRowSelect = true;
            this.listView3.MultiSelect = false;
            this.listView3.Name = "listView3";
            this.listView3.UseCompatibleStateImageBehavior = false;
            this.listView3.View = System.Windows.Forms.View.Details;
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            resources.ApplyResources(this.columnHeader6, "columnHeader6");
            this.tabPage30.Controls.Add(this.groupBox_Smart_RTC);
            this.tabPage30.Controls.Add(this.panel2);
            this.tabPage30.Controls.Add(this.label783);
            resources.ApplyResources(this.tabPage30, "tabPage30");
            this.tabPage30.Name = "tabPage30";
            this.tabPage30.UseVisualStyleBackColor = true;
            this.groupBox_Smart_RTC.Controls.Add(this.Smart_RTCServiceTimeActive);
            this.groupBox_Smart_RTC.Controls.Add(this.label785);
            this.groupBox_Smart_RTC.Controls.Add(this.Smart_RTCEnabled);
            this.groupBox_Smart_RTC.Controls.Add(this.label798);
            this.groupBox_Smart_RTC.Controls.Add(this.label781);
            this.groupBox_Smart_RTC.Controls.Add(this.Smart_RTC_DayCounterStart);
            this.groupBox_Smart_RTC.Controls.Add(this.label782);
            this.groupBox_Smart_RTC.Controls.Add(this.btnSmart_RTC_Reset_Daycounter_Ongoing);
            this.groupBox_Smart_RTC.Controls.Add(this.btnSmart_RTC_Reset_Daycounter_Total);
            this.groupBox_Smart_RTC.Controls.Add(this.label784);
            this.groupBox_Smart_RTC.Controls.Add(this.Smart_RTC_Bonus);
            this.groupBox_Smart_RTC.Controls.Add(this.Smart_RTC_MaxDays);
            this.groupBox_Smart_RTC.Controls.Add(this.label786);
            this.groupBox_Smart_RTC.Controls.Add(this.label787);
            this.groupBox_Smart_RTC.Controls.Add(this.label788);
            this.groupBox_Smart_RTC.Controls.Add(this.Smart_RTC_DayCounter_ongoing);
            this.groupBox_Smart_RTC.Controls.Add(this.label789);
            this.groupBox_Smart_RTC.Controls.Add(this.Smart_RTC_DayCounter_total);
            resources.ApplyResources(this.groupBox_Smart_RTC, "groupBox_Smart_RTC");
            this.groupBox_Smart_RTC.Name = "groupBox_Smart_RTC";
            this.groupBox_Smart_RTC.TabStop = false;
            resources.ApplyResources(this.Smart_RTCServiceTimeActive, "Smart_RTCServiceTimeActive");
            this.Smart_RTCServiceTimeActive.Name = "Smart_RTCServiceTimeActive";
            this.Smart_RTCServiceTimeActive.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label785, "label785");
            this.label785.Name = "label785";
            resources.ApplyResources(this.Smart_RTCEnabled, "Smart_RTCEnabled");
            this.Smart_RTCEnabled.Name = "Smart_RTCEnabled";
            this.Smart_RTCEnabled.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label798, "label798");
            this.label798.Name = "label798";
            resources.ApplyResources(this.label781, "label781");
            this.label781.Name = "label781";
            resources.ApplyResources(this.Smart_RTC_DayCounterStart, "Smart_RTC_DayCounterStart");
            this.Smart_RTC_DayCounterStart.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_RTC_DayCounterStart.Name = "Smart_RTC_DayCounterStart";
            this.Smart_RTC_DayCounterStart.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            resources.ApplyResources(this.label782, "label782");
            this.label782.Name = "label782";
            resources.ApplyResources(this.btnSmart_RTC_Reset_Daycounter_Ongoing, "btnSmart_RTC_Reset_Daycounter_Ongoing");
            this.btnSmart_RTC_Reset_Daycounter_Ongoing.Name = "btnSmart_RTC_Reset_Daycounter_Ongoing";
            this.btnSmart_RTC_Reset_Daycounter_Ongoing.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnSmart_RTC_Reset_Daycounter_Total, "btnSmart_RTC_Reset_Daycounter_Total");
            this.btnSmart_RTC_Reset_Daycounter_Total.Name = "btnSmart_RTC_Reset_Daycounter_Total";
            this.btnSmart_RTC_Reset_Daycounter_Total.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label784, "label784");
            this.label784.Name = "label784";
            resources.ApplyResources(this.Smart_RTC_Bonus, "Smart_RTC_Bonus");
            this.Smart_RTC_Bonus.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Smart_RTC_Bonus.Name = "Smart_RTC_Bonus";
            resources.ApplyResources(this.Smart_RTC_MaxDays, "Smart_RTC_MaxDays");
            this.Smart_RTC_MaxDays.Maximum = new decimal(new int[] {
            36500,
            0,
            0,
            0});
            this.Smart_RTC_MaxDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Smart_RTC_MaxDays.Name = "Smart_RTC_MaxDays";
            this.Smart_RTC_MaxDays.Value = new decimal(new int[] {
            351,
            0,
            0,
            0});
            resources.ApplyResources(this.label786, "label786");
            this.label786.Name = "label786";
            resources.ApplyResources(this.label787, "label787");
            this.label787.Name = "label787";
            resources.ApplyResources(this.label788, "label788");
            this.label788.Name = "label788";
            this.Smart_RTC_DayCounter_ongoing.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_RTC_DayCounter_ongoing.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_RTC_DayCounter_ongoing, "Smart_RTC_DayCounter_ongoing");
            this.Smart_RTC_DayCounter_ongoing.Name = "Smart_RTC_DayCounter_ongoing";
            this.Smart_RTC_DayCounter_ongoing.ReadOnly = true;
            this.Smart_RTC_DayCounter_ongoing.TabStop = false;
            resources.ApplyResources(this.label789, "label789");
            this.label789.Name = "label789";
            this.Smart_RTC_DayCounter_total.BackColor = System.Drawing.SystemColors.Window;
            this.Smart_RTC_DayCounter_total.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Smart_RTC_DayCounter_total, "Smart_RTC_DayCounter_total");
            this.Smart_RTC_DayCounter_total.Name = "Smart_RTC_DayCounter_total";
            this.Smart_RTC_DayCounter_total.ReadOnly = true;
            this.Smart_RTC_DayCounter_total.TabStop = false;
            this.panel2.Controls.Add(this.Smart_rbTimeFormat12);
            this.panel2.Controls.Add(this.Smart_rbTimeFormat24);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            resources.ApplyResources(this.Smart_rbTimeFormat12, "Smart_rbTimeFormat12");
            this.Smart_rbTimeFormat12.Name = "Smart_rbTimeFormat12";
            this.Smart_rbTimeFormat12.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.Smart_rbTimeFormat24, "Smart_rbTimeFormat24");
            this.Smart_rbTimeFormat24.Checked = true;
            this.Smart_rbTimeFormat24.Name = "Smart_rbTimeFormat24";
            this.Smart_rbTimeFormat24.TabStop = true;
            this.Smart_rbTimeFormat24.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label783, "label783");
            this.label783.Name = "label783";
            this.tabPage2.Controls.Add(this.tabControl2);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage10);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Controls.Add(this.tabPage7);
            resources.ApplyResources(this.tabControl2, "tabControl2");
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabPage5.Controls.Add(this.label244);
            this.tabPage5.Controls.Add(this.Akku_AkkuSpannungRes);
            this.tabPage5.Controls.Add(this.groupBox34);
            this.tabPage5.Controls.Add(this.label201);
            this.tabPage5.Controls.Add(this.Akku_AkkuSpannungMain);
            this.tabPage5.Controls.Add(this.label202);
            this.tabPage5.Controls.Add(this.groupBox35);
            this.tabPage5.Controls.Add(this.groupBox36);
            this.tabPage5.Controls.Add(this.groupBox37);
            this.tabPage5.Controls.Add(this.groupBox38);
            this.tabPage5.Controls.Add(this.label235);
            this.tabPage5.Controls.Add(this.Akku_ID);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label244, "label244");
            this.label244.Name = "label244";
            this.Akku_AkkuSpannungRes.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Akku_AkkuSpannungRes, "Akku_AkkuSpannungRes");
            this.Akku_AkkuSpannungRes.Name = "Akku_AkkuSpannungRes";
            this.Akku_AkkuSpannungRes.ReadOnly = true;
            this.groupBox34.Controls.Add(this.Akku_FWMin);
            this.groupBox34.Controls.Add(this.label199);
            this.groupBox34.Controls.Add(this.Akku_FWMaj);
            this.groupBox34.Controls.Add(this.label200);
            resources.ApplyResources(this.groupBox34, "groupBox34");
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.TabStop = false;
            this.Akku_FWMin.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_FWMin.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_FWMin, "Akku_FWMin");
            this.Akku_FWMin.Name = "Akku_FWMin";
            this.Akku_FWMin.ReadOnly = true;
            this.Akku_FWMin.TabStop = false;
            resources.ApplyResources(this.label199, "label199");
            this.label199.Name = "label199";
            this.Akku_FWMaj.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_FWMaj.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_FWMaj, "Akku_FWMaj");
            this.Akku_FWMaj.Name = "Akku_FWMaj";
            this.Akku_FWMaj.ReadOnly = true;
            this.Akku_FWMaj.TabStop = false;
            resources.ApplyResources(this.label200, "label200");
            this.label200.Name = "label200";
            resources.ApplyResources(this.label201, "label201");
            this.label201.Name = "label201";
            this.Akku_AkkuSpannungMain.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Akku_AkkuSpannungMain, "Akku_AkkuSpannungMain");
            this.Akku_AkkuSpannungMain.Name = "Akku_AkkuSpannungMain";
            this.Akku_AkkuSpannungMain.ReadOnly = true;
            resources.ApplyResources(this.label202, "label202");
            this.label202.Name = "label202";
            this.groupBox35.Controls.Add(this.Akku_Logo);
            this.groupBox35.Controls.Add(this.numericUpDown15);
            this.groupBox35.Controls.Add(this.label203);
            this.groupBox35.Controls.Add(this.Akku_Bar);
            this.groupBox35.Controls.Add(this.label204);
            this.groupBox35.Controls.Add(this.Akku_LowGap);
            this.groupBox35.Controls.Add(this.label205);
            this.groupBox35.Controls.Add(this.Akku_ZeroGap);
            this.groupBox35.Controls.Add(this.label208);
            this.groupBox35.Controls.Add(this.numericUpDown19);
            this.groupBox35.Controls.Add(this.label212);
            this.groupBox35.Controls.Add(this.label213);
            this.groupBox35.Controls.Add(this.numericUpDown20);
            this.groupBox35.Controls.Add(this.label214);
            this.groupBox35.Controls.Add(this.label215);
            this.groupBox35.Controls.Add(this.Akku_Presample);
            this.groupBox35.Controls.Add(this.label216);
            this.groupBox35.Controls.Add(this.Akku_SampleDelay);
            this.groupBox35.Controls.Add(this.label217);
            this.groupBox35.Controls.Add(this.label218);
            this.groupBox35.Controls.Add(this.Akku_FuseCount);
            this.groupBox35.Controls.Add(this.Akku_Fuse);
            resources.ApplyResources(this.groupBox35, "groupBox35");
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.TabStop = false;
            resources.ApplyResources(this.Akku_Logo, "Akku_Logo");
            this.Akku_Logo.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.Akku_Logo.Name = "Akku_Logo";
            this.Akku_Logo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown15.DecimalPlaces = 2;
            this.numericUpDown15.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.numericUpDown15, "numericUpDown15");
            this.numericUpDown15.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown15.Name = "numericUpDown15";
            resources.ApplyResources(this.label203, "label203");
            this.label203.Name = "label203";
            resources.ApplyResources(this.Akku_Bar, "Akku_Bar");
            this.Akku_Bar.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Akku_Bar.Name = "Akku_Bar";
            resources.ApplyResources(this.label204, "label204");
            this.label204.Name = "label204";
            resources.ApplyResources(this.Akku_LowGap, "Akku_LowGap");
            this.Akku_LowGap.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Akku_LowGap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Akku_LowGap.Name = "Akku_LowGap";
            this.Akku_LowGap.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.label205, "label205");
            this.label205.Name = "label205";
            resources.ApplyResources(this.Akku_ZeroGap, "Akku_ZeroGap");
            this.Akku_ZeroGap.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Akku_ZeroGap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Akku_ZeroGap.Name = "Akku_ZeroGap";
            this.Akku_ZeroGap.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.label208, "label208");
            this.label208.Name = "label208";
            this.numericUpDown19.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown19, "numericUpDown19");
            this.numericUpDown19.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown19.Name = "numericUpDown19";
            this.numericUpDown19.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.label212, "label212");
            this.label212.Name = "label212";
            resources.ApplyResources(this.label213, "label213");
            this.label213.Name = "label213";
            this.numericUpDown20.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown20, "numericUpDown20");
            this.numericUpDown20.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown20.Name = "numericUpDown20";
            this.numericUpDown20.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            resources.ApplyResources(this.label214, "label214");
            this.label214.Name = "label214";
            resources.ApplyResources(this.label215, "label215");
            this.label215.Name = "label215";
            resources.ApplyResources(this.Akku_Presample, "Akku_Presample");
            this.Akku_Presample.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Akku_Presample.Name = "Akku_Presample";
            this.Akku_Presample.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            resources.ApplyResources(this.label216, "label216");
            this.label216.Name = "label216";
            this.Akku_SampleDelay.DecimalPlaces = 1;
            this.Akku_SampleDelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.Akku_SampleDelay, "Akku_SampleDelay");
            this.Akku_SampleDelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Akku_SampleDelay.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.Akku_SampleDelay.Name = "Akku_SampleDelay";
            this.Akku_SampleDelay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.label217, "label217");
            this.label217.Name = "label217";
            resources.ApplyResources(this.label218, "label218");
            this.label218.Name = "label218";
            resources.ApplyResources(this.Akku_FuseCount, "Akku_FuseCount");
            this.Akku_FuseCount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Akku_FuseCount.Name = "Akku_FuseCount";
            this.Akku_FuseCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Akku_Fuse.DecimalPlaces = 1;
            resources.ApplyResources(this.Akku_Fuse, "Akku_Fuse");
            this.Akku_Fuse.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Akku_Fuse.Name = "Akku_Fuse";
            this.Akku_Fuse.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.groupBox36.Controls.Add(this.numericUpDown25);
            this.groupBox36.Controls.Add(this.numericUpDown26);
            this.groupBox36.Controls.Add(this.Akku_Temp2);
            this.groupBox36.Controls.Add(this.label219);
            this.groupBox36.Controls.Add(this.label220);
            this.groupBox36.Controls.Add(this.Akku_Temp1);
            this.groupBox36.Controls.Add(this.label221);
            this.groupBox36.Controls.Add(this.label222);
            resources.ApplyResources(this.groupBox36, "groupBox36");
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.TabStop = false;
            this.numericUpDown25.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown25, "numericUpDown25");
            this.numericUpDown25.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown25.Name = "numericUpDown25";
            this.numericUpDown25.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown26.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown26, "numericUpDown26");
            this.numericUpDown26.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown26.Name = "numericUpDown26";
            this.numericUpDown26.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Akku_Temp2.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_Temp2.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_Temp2, "Akku_Temp2");
            this.Akku_Temp2.Name = "Akku_Temp2";
            this.Akku_Temp2.ReadOnly = true;
            this.Akku_Temp2.TabStop = false;
            resources.ApplyResources(this.label219, "label219");
            this.label219.Name = "label219";
            resources.ApplyResources(this.label220, "label220");
            this.label220.Name = "label220";
            this.Akku_Temp1.BackColor = System.Drawing.SystemColors.Window;
            this.Akku_Temp1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.Akku_Temp1, "Akku_Temp1");
            this.Akku_Temp1.Name = "Akku_Temp1";
            this.Akku_Temp1.ReadOnly = true;
            this.Akku_Temp1.TabStop = false;
            resources.ApplyResources(this.label221, "label221");
            this.label221.Name = "label221";
            resources.ApplyResources(this.label222, "label222");
            this.label222.Name = "label222";
            this.groupBox37.Controls.Add(this.button5);
            this.groupBox37.Controls.Add(this.button8);
            this.groupBox37.Controls.Add(this.label223);
            this.groupBox37.Controls.Add(this.Akku_Bonus);
            this.groupBox37.Controls.Add(this.Akku_Pressmax);
            this.groupBox37.Controls.Add(this.label224);
            this.groupBox37.Controls.Add(this.label225);
            this.groupBox37.Controls.Add(this.label226);
            this.groupBox37.Controls.Add(this.label227);
            this.groupBox37.Controls.Add(this.label228);
            this.groupBox37.Controls.Add(this.Akku_EnergyTotal);
            this.groupBox37.Controls.Add(this.Akku_SamplesTotal);
            this.groupBox37.Controls.Add(this.Akku_EnergyDelta);
            this.groupBox37.Controls.Add(this.Akku_SamplesDelta);
            this.groupBox37.Controls.Add(this.Akku_PressTotal);
            this.groupBox37.Controls.Add(this.label229);
            this.groupBox37.Controls.Add(this.Akku_PressDelta);
            resources.ApplyResources(this.groupBox37, "groupBox37");
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.TabStop = false;
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.button8, "button8");
            this.button8.Name = "button8";
            this.button8.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label223, "label223");
            this.label223.Name = "label223";
            resources.ApplyResources(this.Akku_Bonus, "Akku_Bonus");
            this.Akku_Bonus.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Akku_Bonus.Name = "Akku_Bonus";
            this.Akku_Pressmax.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.Akku_Pressmax, "Akku_Pressmax");
            this.Akku_Pressmax.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.Akku_Pressmax.Name = "Akku_Pressmax";
            resources.ApplyResources(this.label224, "label224");
            this.label224.Name = "label224";
            resources.ApplyResources(this.label225, "label225");
            this.label225.Name = "label225";
            resources.ApplyResources(this.label226, "label226");
            this.label226.Name = "label226";
            resources.ApplyResources(this.label227, "label227");
            this.label227.Name = "label227";
        }
    }
}
