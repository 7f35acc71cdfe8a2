namespace obdaVo.View {
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public partial class XPressDetail : Form {
        
		#region Designer
		/// <summary>
		/// Decimal flags 65536 set scale 1, so {1,0,0,65536} is 0.1.
		/// </summary>
		private void InitializeComponentPart15()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XPressDetail));
			this.numericUpDown18.Minimum = new decimal(new int[] {
						10,
						0,
						0,
						0});
			this.numericUpDown18.Name = "numericUpDown18";
			this.numericUpDown18.Value = new decimal(new int[] {
						110,
						0,
						0,
						0});
			//
			// numericUpDown21
			//
			this.numericUpDown21.DecimalPlaces = 1;
			this.numericUpDown21.Increment = new decimal(new int[] {
						1,
						0,
						0,
						65536});
			resources.ApplyResources(this.numericUpDown21, "numericUpDown21");
			this.numericUpDown21.Maximum = new decimal(new int[] {
						255,
						0,
						0,
						0});
			this.numericUpDown21.Minimum = new decimal(new int[] {
						10,
						0,
						0,
						0});
			this.numericUpDown21.Name = "numericUpDown21";
			this.numericUpDown21.Value = new decimal(new int[] {
						60,
						0,
						0,
						0});
			//
			// groupBox55
			//
			this.groupBox55.Controls.Add(this.numericUpDown22);
			this.groupBox55.Controls.Add(this.label160);
			this.groupBox55.Controls.Add(this.numericUpDown23);
			this.groupBox55.Controls.Add(this.label256);
			this.groupBox55.Controls.Add(this.numericUpDown24);
			this.groupBox55.Controls.Add(this.label258);
			this.groupBox55.Controls.Add(this.numericUpDown27);
			this.groupBox55.Controls.Add(this.label297);
			this.groupBox55.Controls.Add(this.numericUpDown28);
			this.groupBox55.Controls.Add(this.numericUpDown30);
			this.groupBox55.Controls.Add(this.numericUpDown31);
			this.groupBox55.Controls.Add(this.numericUpDown32);
			this.groupBox55.Controls.Add(this.numericUpDown33);
			this.groupBox55.Controls.Add(this.numericUpDown34);
			this.groupBox55.Controls.Add(this.numericUpDown35);
			this.groupBox55.Controls.Add(this.numericUpDown36);
			this.groupBox55.Controls.Add(this.label298);
			this.groupBox55.Controls.Add(this.label299);
			this.groupBox55.Controls.Add(this.label300);
			this.groupBox55.Controls.Add(this.label301);
			this.groupBox55.Controls.Add(this.label302);
			this.groupBox55.Controls.Add(this.label303);
			this.groupBox55.Controls.Add(this.label304);
			this.groupBox55.Controls.Add(this.label305);
			resources.ApplyResources(this.groupBox55, "groupBox55");
			this.groupBox55.Name = "groupBox55";
			this.groupBox55.TabStop = false;
			//
			// numericUpDown22
			//
			this.numericUpDown22.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.numericUpDown22, "numericUpDown22");
			this.numericUpDown22.Maximum = new decimal(new int[] {
						255,
						0,
						0,
						0});
			this.numericUpDown22.Minimum = new decimal(new int[] {
						1,
						0,
						0,
						0});
			this.numericUpDown22.Name = "numericUpDown22";
			this.numericUpDown22.Value = new decimal(new int[] {
						3,
						0,
						0,
						0});
			//
			// label160
			//
			resources.ApplyResources(this.label160, "label160");
			this.label160.Name = "label160";
			//
			// numericUpDown23
			//
			this.numericUpDown23.DecimalPlaces = 1;
			this.numericUpDown23.Increment = new decimal(new int[] {
						1,
						0,
						0,
						65536});
			resources.ApplyResources(this.numericUpDown23, "numericUpDown23");
			this.numericUpDown23.Maximum = new decimal(new int[] {
						25,
						0,
						0,
						0});
			this.numericUpDown23.Name = "numericUpDown23";
			this.numericUpDown23.Value = new decimal(new int[] {
						15,
						0,
						0,
						0});
			//
			// label256
			//
			resources.ApplyResources(this.label256, "label256");
			this.label256.Name = "label256";
			//
			// numericUpDown24
			//
			this.numericUpDown24.DecimalPlaces = 1;
			this.numericUpDown24.Increment = new decimal(new int[] {
						1,
						0,
						0,
						65536});
			resources.ApplyResources(this.numericUpDown24, "numericUpDown24");
			this.numericUpDown24.Maximum = new decimal(new int[] {
						25,
						0,
						0,
						0});
			this.numericUpDown24.Name = "numericUpDown24";
			this.numericUpDown24.Value = new decimal(new int[] {
						15,
						0,
						0,
						0});
			//
			// label258
			//
			resources.ApplyResources(this.label258, "label258");
			this.label258.Name = "label258";
			//
			// numericUpDown27
			//
			this.numericUpDown27.DecimalPlaces = 1;
			this.numericUpDown27.Increment = new decimal(new int[] {
						1,
						0,
						0,
						65536});
			resources.ApplyResources(this.numericUpDown27, "numericUpDown27");
			this.numericUpDown27.Maximum = new decimal(new int[] {
						25,
						0,
						0,
						0});
			this.numericUpDown27.Name = "numericUpDown27";
			this.numericUpDown27.Value = new decimal(new int[] {
						15,
						0,
						0,
						0});
			//
			// label297
			//
			resources.ApplyResources(this.label297, "label297");
			this.label297.Name = "label297";
			//
			// numericUpDown28
			//
			this.numericUpDown28.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.numericUpDown28, "numericUpDown28");
			this.numericUpDown28.Maximum = new decimal(new int[] {
						255,
						0,
						0,
						0});
			this.numericUpDown28.Name = "numericUpDown28";
			this.numericUpDown28.Value = new decimal(new int[] {
						3,
						0,
						0,
						0});
			//
			// numericUpDown30
			//
			this.numericUpDown30.DecimalPlaces = 1;
			this.numericUpDown30.Increment = new decimal(new int[] {
						1,
						0,
						0,
						65536});
			resources.ApplyResources(this.numericUpDown30, "numericUpDown30");
			this.numericUpDown30.Maximum = new decimal(new int[] {
						255,
						0,
						0,
						0});
			this.numericUpDown30.Minimum = new decimal(new int[] {
						10,
						0,
						0,
						0});
			this.numericUpDown30.Name = "numericUpDown30";
			this.numericUpDown30.Value = new decimal(new int[] {
						100,
						0,
						0,
						0});
			//
			// numericUpDown31
			//
			this.numericUpDown31.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.numericUpDown31, "numericUpDown31");
			this.numericUpDown31.Maximum = new decimal(new int[] {
						1,
						0,
						0,
						0});
			this.numericUpDown31.Name = "numericUpDown31";
			this.numericUpDown31.Value = new decimal(new int[] {
						1,
						0,
						0,
						0});
			//
			// numericUpDown32
			//
			this.numericUpDown32.BackColor = System.Drawing.SystemColors.Window;
			this.numericUpDown32.DecimalPlaces = 1;
			resources.ApplyResources(this.numericUpDown32, "numericUpDown32");
			this.numericUpDown32.Maximum = new decimal(new int[] {
						255,
						0,
						0,
						0});
			this.numericUpDown32.Name = "numericUpDown32";
			this.numericUpDown32.Value = new decimal(new int[] {
						3,
						0,
						0,
						0});
			//
			// numericUpDown33
			//
			this.numericUpDown33.DecimalPlaces = 1;
			this.numericUpDown33.Increment = new decimal(new int[] {
						1,
						0,
						0,
						65536});
			resources.ApplyResources(this.numericUpDown33, "numericUpDown33");
			this.numericUpDown33.Maximum = new decimal(new int[] {
						25,
						0,
						0,
						0});
			this.numericUpDown33.Name = "numericUpDown33";
			this.numericUpDown33.Value = new decimal(new int[] {
						13,
						0,
						0,
						0});
			//
			// numericUpDown34
			//
			this.numericUpDown34.BackColor = System.Drawing.SystemColors.Window;
			this.numericUpDown34.Increment = new decimal(new int[] {
						10,
						0,
						0,
						0});
			resources.ApplyResources(this.numericUpDown34, "numericUpDown34");
			this.numericUpDown34.Maximum = new decimal(new int[] {
						255,
						0,
						0,
						0});
			this.numericUpDown34.Name = "numericUpDown34";
			this.numericUpDown34.Value = new decimal(new int[] {
						150,
						0,
						0,
						0});
			//
			// numericUpDown35
			//
			this.numericUpDown35.DecimalPlaces = 1;
			this.numericUpDown35.Increment = new decimal(new int[] {
						1,
						0,
						0,
						65536});
			resources.ApplyResources(this.numericUpDown35, "numericUpDown35");
			this.numericUpDown35.Maximum = new decimal(new int[] {
						25,
						0,
						0,
						0});
			this.numericUpDown35.Name = "numericUpDown35";
			this.numericUpDown35.Value = new decimal(new int[] {
						15,
						0,
						0,
						0});
			//
			// numericUpDown36
			//
			this.numericUpDown36.DecimalPlaces = 1;
			this.numericUpDown36.Increment = new decimal(new int[] {
						1,
						0,
						0,
						65536});
			resources.ApplyResources(this.numericUpDown36, "numericUpDown36");
			this.numericUpDown36.Maximum = new decimal(new int[] {
						25,
						0,
						0,
						0});
			this.numericUpDown36.Name = "numericUpDown36";
			this.numericUpDown36.Value = new decimal(new int[] {
						17,
						0,
						0,
						0});
			//
			// label298
			//
			resources.ApplyResources(this.label298, "label298");
			this.label298.Name = "label298";
			//
			// label299
			//
			resources.ApplyResources(this.label299, "label299");
			this.label299.Name = "label299";
			//
			// label300
			//
			resources.ApplyResources(this.label300, "label300");
			this.label300.Name = "label300";
			//
			// label301
			//
			resources.ApplyResources(this.label301, "label301");
			this.label301.Name = "label301";
			//
			// label302
			//
			resources.ApplyResources(this.label302, "label302");
			this.label302.Name = "label302";
			//
			// label303
			//
			resources.ApplyResources(this.label303, "label303");
			this.label303.Name = "label303";
			//
			// label304
			//
			resources.ApplyResources(this.label304, "label304");
			this.label304.Name = "label304";
			//
			// label305
			//
			resources.ApplyResources(this.label305, "label305");
			this.label305.Name = "label305";
			//
			// tabPage18
			//
			this.tabPage18.Controls.Add(this.groupBox56);
			this.tabPage18.Controls.Add(this.groupBox57);
			this.tabPage18.Controls.Add(this.groupBox58);
			this.tabPage18.Controls.Add(this.groupBox59);
			resources.ApplyResources(this.tabPage18, "tabPage18");
			this.tabPage18.Name = "tabPage18";
			this.tabPage18.UseVisualStyleBackColor = true;
			//
			// groupBox56
			//
			this.groupBox56.Controls.Add(this.numericUpDown37);
			this.groupBox56.Controls.Add(this.label306);
			resources.ApplyResources(this.groupBox56, "groupBox56");
			this.groupBox56.Name = "groupBox56";
			this.groupBox56.TabStop = false;
			//
			// numericUpDown37
			//
			this.numericUpDown37.DecimalPlaces = 1;
			resources.ApplyResources(this.numericUpDown37, "numericUpDown37");
			this.numericUpDown37.Maximum = new decimal(new int[] {
						255,
						0,
						0,
						0});
			this.numericUpDown37.Name = "numericUpDown37";
			this.numericUpDown37.Value = new decimal(new int[] {
						30,
						0,
						0,
						0});
			//
			// label306
			//
			resources.ApplyResources(this.label306, "label306");
			this.label306.Name = "label306";
			//
			// groupBox57
			//
			this.groupBox57.Controls.Add(this.numericUpDown38);
			this.groupBox57.Controls.Add(this.label307);
			this.groupBox57.Controls.Add(this.numericUpDown39);
			this.groupBox57.Controls.Add(this.label308);
			resources.ApplyResources(this.groupBox57, "groupBox57");
			this.groupBox57.Name = "groupBox57";
			this.groupBox57.TabStop = false;
			//
			// numericUpDown38
			//
			this.numericUpDown38.BackColor = System.Drawing.SystemColors.Window;
			this.numericUpDown38.DecimalPlaces = 1;
			resources.ApplyResources(this.numericUpDown38, "numericUpDown38");
			this.numericUpDown38.Maximum = new decimal(new int[] {
						40,
						0,
						0,
						0});
			this.numericUpDown38.Name = "numericUpDown38";
			this.numericUpDown38.Value = new decimal(new int[] {
						5,
						0,
						0,
						0});
			//
			// label307
			//
			resources.ApplyResources(this.label307, "label307");
			this.label307.Name = "label307";
			//
			// numericUpDown39
			//
			this.numericUpDown39.DecimalPlaces = 1;
			resources.ApplyResources(this.numericUpDown39, "numericUpDown39");
			this.numericUpDown39.Maximum = new decimal(new int[] {
						255,
						0,
						0,
						0});
			this.numericUpDown39.Minimum = new decimal(new int[] {
						1,
						0,
						0,
						0});
			this.numericUpDown39.Name = "numericUpDown39";
			this.numericUpDown39.Value = new decimal(new int[] {
						30,
						0,
						0,
						0});
			//
			// label308
			//
			resources.ApplyResources(this.label308, "label308");
			this.label308.Name = "label308";
			//
			// groupBox58
			//
			this.groupBox58.Controls.Add(this.comboBox1);
			this.groupBox58.Controls.Add(this.numericUpDown40);
			this.groupBox58.Controls.Add(this.numericUpDown41);
			this.groupBox58.Controls.Add(this.label309);
			this.groupBox58.Controls.Add(this.label310);
			this.groupBox58.Controls.Add(this.label311);
			resources.ApplyResources(this.groupBox58, "groupBox58");
			this.groupBox58.Name = "groupBox58";
			this.groupBox58.TabStop = false;
			//
			// comboBox1
			//
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
						resources.GetString("comboBox1.Items"),
						resources.GetString("comboBox1.Items1"),
						resources.GetString("comboBox1.Items2"),
						resources.GetString("comboBox1.Items3")});
			resources.ApplyResources(this.comboBox1, "comboBox1");
			this.comboBox1.Name = "comboBox1";
			//
			// numericUpDown40
			//
			this.numericUpDown40.DecimalPlaces = 1;
			resources.ApplyResources(this.numericUpDown40, "numericUpDown40");
			this.numericUpDown40.Maximum = new decimal(new int[] {
						255,
						0,
						0,
						0});
			this.numericUpDown40.Name = "numericUpDown40";
			this.numericUpDown40.Value = new decimal(new int[] {
						20,
						0,
						0,
						0});
			//
			// numericUpDown41
			//
			this.numericUpDown41.DecimalPlaces = 1;
			resources.ApplyResources(this.numericUpDown41, "numericUpDown41");
			this.numericUpDown41.Maximum = new decimal(new int[] {
						800,
						0,
						0,
						0});
			this.numericUpDown41.Name = "numericUpDown41";
			this.numericUpDown41.Value = new decimal(new int[] {
						550,
						0,
						0,
						0});
			//
			// label309
			//
			resources.ApplyResources(this.label309, "label309");
			this.label309.Name = "label309";
			//
			// label310
			//
			resources.ApplyResources(this.label310, "label310");
			this.label310.Name = "label310";
			//
			// label311
			//
			resources.ApplyResources(this.label311, "label311");
			this.label311.Name = "label311";
			//
			// groupBox59
			//
			this.groupBox59.Controls.Add(this.numericUpDown42);
			this.groupBox59.Controls.Add(this.label312);
			this.groupBox59.Controls.Add(this.numericUpDown43);
			this.groupBox59.Controls.Add(this.label313);
			this.groupBox59.Controls.Add(this.numericUpDown44);
			this.groupBox59.Controls.Add(this.numericUpDown45);
			this.groupBox59.Controls.Add(this.numericUpDown46);
			this.groupBox59.Controls.Add(this.label314);
			this.groupBox59.Controls.Add(this.label315);
			this.groupBox59.Controls.Add(this.label316);
			resources.ApplyResources(this.groupBox59, "groupBox59");
			this.groupBox59.Name = "groupBox59";
			this.groupBox59.TabStop = false;
			//
			// numericUpDown42
			//
			resources.ApplyResources(this.numericUpDown42, "numericUpDown42");
			this.numericUpDown42.Maximum = new decimal(new int[] {
						800,
						0,
						0,
						0});
			this.numericUpDown42.Minimum = new decimal(new int[] {
						1,
						0,
						0,
						0});
			this.numericUpDown42.Name = "numericUpDown42";
			this.numericUpDown42.Value = new decimal(new int[] {
						15,
						0,
						0,
						0});
			//
			// label312
			//
			resources.ApplyResources(this.label312, "label312");
			this.label312.Name = "label312";
			this.label312.UseMnemonic = false;
			//
			// numericUpDown43
			//
			resources.ApplyResources(this.numericUpDown43, "numericUpDown43");
			this.numericUpDown43.Maximum = new decimal(new int[] {
						20,
						0,
						0,
						0});
			this.numericUpDown43.Minimum = new decimal(new int[] {
						1,
						0,
						0,
						0});
			this.numericUpDown43.Name = "numericUpDown43";
			this.numericUpDown43.Value = new decimal(new int[] {
						15,
						0,
						0,
						0});
			//
			// label313
			//
			resources.ApplyResources(this.label313, "label313");
			this.label313.Name = "label313";
			this.label313.UseMnemonic = false;
			//
			// numericUpDown44
			//
			this.numericUpDown44.DecimalPlaces = 1;
			resources.ApplyResources(this.numericUpDown44, "numericUpDown44");
			this.numericUpDown44.Maximum = new decimal(new int[] {
						750,
						0,
						0,
						0});
			this.numericUpDown44.Name = "numericUpDown44";
			this.numericUpDown44.Value = new decimal(new int[] {
						30,
						0,
						0,
						0});
			//
			// numericUpDown45
			//
			this.numericUpDown45.DecimalPlaces = 1;
			resources.ApplyResources(this.numericUpDown45, "numericUpDown45");
			this.numericUpDown45.Maximum = new decimal(new int[] {
						800,
						0,
						0,
						0});
			this.numericUpDown45.Name = "numericUpDown45";
			this.numericUpDown45.Value = new decimal(new int[] {
						600,
						0,
						0,
						0});
			//
			// numericUpDown46
			//
			this.numericUpDown46.DecimalPlaces = 1;
			resources.ApplyResources(this.numericUpDown46, "numericUpDown46");
			this.numericUpDown46.Maximum = new decimal(new int[] {
						750,
						0,
						0,
						0});
			this.numericUpDown46.Name = "numericUpDown46";
			this.numericUpDown46.Value = new decimal(new int[] {
						15,
						0,
						0,
						0});
			//
			// label314
			//
			resources.ApplyResources(this.label314, "label314");
			this.label314.Name = "label314";
			//
			// label315
			//
			resources.ApplyResources(this.label315, "label315");
			this.label315.Name = "label315";
			//
			// label316
			//
			resources.ApplyResources(this.label316, "label316");
			this.label316.Name = "label316";
			//
			// tabPage19
			//
			this.tabPage19.Controls.Add(this.groupBox60);
			resources.ApplyResources(this.tabPage19, "tabPage19");
			this.tabPage19.Name = "tabPage19";
			this.tabPage19.UseVisualStyleBackColor = true;
			//
			// groupBox60
			//
			this.groupBox60.Controls.Add(this.numericUpDown47);
			this.groupBox60.Controls.Add(this.label317);
			this.groupBox60.Controls.Add(this.numericUpDown48);
			this.groupBox60.Controls.Add(this.label318);
			this.groupBox60.Controls.Add(this.numericUpDown49);
			this.groupBox60.Controls.Add(this.numericUpDown50);
			this.groupBox60.Controls.Add(this.numericUpDown51);
			this.groupBox60.Controls.Add(this.label319);
			this.groupBox60.Controls.Add(this.label320);
			this.groupBox60.Controls.Add(this.label321);
			resources.ApplyResources(this.groupBox60, "groupBox60");
			this.groupBox60.Name = "groupBox60";
			this.groupBox60.TabStop = false;
			//
			// numericUpDown47
			//
			resources.ApplyResources(this.numericUpDown47, "numericUpDown47");
			this.numericUpDown47.Maximum = new decimal(new int[] {
						800,
						0,
						0,
						0});
			this.numericUpDown47.Minimum = new decimal(new int[] {
						1,
						0,
						0,
						0});
			this.numericUpDown47.Name = "numericUpDown47";
			this.numericUpDown47.Value = new decimal(new int[] {
						15,
						0,
						0,
						0});
			//
			// label317
			//
			resources.ApplyResources(this.label317, "label317");
			this.label317.Name = "label317";
			this.label317.UseMnemonic = false;
			//
			// numericUpDown48
			//
			resources.ApplyResources(this.numericUpDown48, "numericUpDown48");
			this.numericUpDown48.Maximum = new decimal(new int[] {
						20,
						0,
						0,
						0});
			this.numericUpDown48.Minimum = new decimal(new int[] {
						1,
						0,
						0,
						0});
			this.numericUpDown48.Name = "numericUpDown48";
			this.numericUpDown48.Value = new decimal(new int[] {
						15,
						0,
						0,
						0});
			//
			// label318
			//
			resources.ApplyResources(this.label318, "label318");
			this.label318.Name = "label318";
			this.label318.UseMnemonic = false;
			//
			// numericUpDown49
			//
			this.numericUpDown49.DecimalPlaces = 1;
			resources.ApplyResources(this.numericUpDown49, "numericUpDown49");
			this.numericUpDown49.Maximum = new decimal(new int[] {
						750,
						0,
						0,
						0});
			this.numericUpDown49.Name = "numericUpDown49";
			this.numericUpDown49.Value = new decimal(new int[] {
						30,
						0,
						0,
						0});
			//
			// numericUpDown50
			//
			this.numericUpDown50.DecimalPlaces = 1;
			resources.ApplyResources(this.numericUpDown50, "numericUpDown50");
			this.numericUpDown50.Maximum = new decimal(new int[] {
						800,
						0,
						0,
						0});
			this.numericUpDown50.Name = "numericUpDown50";
			this.numericUpDown50.Value = new decimal(new int[] {
						600,
						0,
						0,
						0});
			//
			// numericUpDown51
			//
			this.numericUpDown51.DecimalPlaces = 1;
			resources.ApplyResources(this.numericUpDown51, "numericUpDown51");
			this.numericUpDown51.Maximum = new decimal(new int[] {
						750,
						0,
						0,
						0});
			this.numericUpDown51.Name = "numericUpDown51";
			this.numericUpDown51.Value = new decimal(new int[] {
						15,
						0,
						0,
						0});
			//
			// label319
			//
			resources.ApplyResources(this.label319, "label319");
			this.label319.Name = "label319";
			//
			// label320
			//
			resources.ApplyResources(this.label320, "label320");
			this.label320.Name = "label320";
			//
			// label321
			//
			resources.ApplyResources(this.label321, "label321");
			this.label321.Name = "label321";
			//
			// tabPage20
			//
			this.tabPage20.Controls.Add(this.groupBox61);
			resources.ApplyResources(this.tabPage20, "tabPage20");
			this.tabPage20.Name = "tabPage20";
			this.tabPage20.UseVisualStyleBackColor = true;
			//
			// groupBox61
			//
			this.groupBox61.Controls.Add(this.numericUpDown52);
			this.groupBox61.Controls.Add(this.label322);
			this.groupBox61.Controls.Add(this.numericUpDown53);
			this.groupBox61.Controls.Add(this.label323);
			this.groupBox61.Controls.Add(this.numericUpDown54);
			this.groupBox61.Controls.Add(this.label324);
			this.groupBox61.Controls.Add(this.numericUpDown55);
			this.groupBox61.Controls.Add(this.label325);
			this.groupBox61.Controls.Add(this.numericUpDown56);
			this.groupBox61.Controls.Add(this.numericUpDown57);
			this.groupBox61.Controls.Add(this.label326);
			this.groupBox61.Controls.Add(this.label327);
			resources.ApplyResources(this.groupBox61, "groupBox61");
			this.groupBox61.Name = "groupBox61";
			this.groupBox61.TabStop = false;
			//
			// numericUpDown52
			//
			resources.ApplyResources(this.numericUpDown52, "numericUpDown52");
			this.numericUpDown52.Maximum = new decimal(new int[] {
						800,
						0,
						0,
						0});
			this.numericUpDown52.Minimum = new decimal(new int[] {
						1,
						0,
						0,
						0});
			this.numericUpDown52.Name = "numericUpDown52";
			this.numericUpDown52.Value = new decimal(new int[] {
						15,
						0,
						0,
						0});
			//
			// label322
			//
			resources.ApplyResources(this.label322, "label322");
			this.label322.Name = "label322";
			this.label322.UseMnemonic = false;
			//
			// numericUpDown53
			//
			resources.ApplyResources(this.numericUpDown53, "numericUpDown53");
			this.numericUpDown53.Maximum = new decimal(new int[] {
						20,
						0,
						0,
						0});
			this.numericUpDown53.Minimum = new decimal(new int[] {
						1,
						0,
						0,
						0});
			this.numericUpDown53.Name = "numericUpDown53";
			this.numericUpDown53.Value = new decimal(new int[] {
						15,
						0,
						0,
						0});
			//
			// label323
			//
			resources.ApplyResources(this.label323, "label323");
			this.label323.Name = "label323";
			this.label323.UseMnemonic = false;
			//
			// numericUpDown54
			//
			this.numericUpDown54.DecimalPlaces = 1;
			resources.ApplyResources(this.numericUpDown54, "numericUpDown54");
			this.numericUpDown54.Maximum = new decimal(new int[] {
						255,
						0,
						0,
						0});
			this.numericUpDown54.Name = "numericUpDown54";
			this.numericUpDown54.Value = new decimal(new int[] {
						255,
						0,
						0,
						0});
			//
			// label324
			//
			resources.ApplyResources(this.label324, "label324");
			this.label324.Name = "label324";
			//
			// numericUpDown55
			//
			this.numericUpDown55.DecimalPlaces = 1;
			resources.ApplyResources(this.numericUpDown55, "numericUpDown55");
			this.numericUpDown55.Maximum = new decimal(new int[] {
						800,
						0,
						0,
						0});
			this.numericUpDown55.Name = "numericUpDown55";
			this.numericUpDown55.Value = new decimal(new int[] {
						600,
						0,
						0,
						0});
			//
			// label325
			//
			resources.ApplyResources(this.label325, "label325");
			this.label325.Name = "label325";
			//
			// numericUpDown56
			//
			this.numericUpDown56.DecimalPlaces = 1;
			resources.ApplyResources(this.numericUpDown56, "numericUpDown56");
			this.numericUpDown56.Maximum = new decimal(new int[] {
						750,
						0,
						0,
						0});
			this.numericUpDown56.Name = "numericUpDown56";
			this.numericUpDown56.Value = new decimal(new int[] {
						30,
						0,
						0,
						0});
			//
			// numericUpDown57
			//
			this.numericUpDown57.DecimalPlaces = 1;
			resources.ApplyResources(this.numericUpDown57, "numericUpDown57");
			this.numericUpDown57.Maximum = new decimal(new int[] {
						750,
						0,
						0,
						0});
			this.numericUpDown57.Name = "numericUpDown57";
			this.numericUpDown57.Value = new decimal(new int[] {
						15,
						0,
						0,
						0});
			//
			// label326
			//
			resources.ApplyResources(this.label326, "label326");
			this.label326.Name = "label326";
			//
			// label327
			//
			resources.ApplyResources(this.label327, "label327");
			this.label327.Name = "label327";
			//
			// tabPage21
			//
			this.tabPage21.Controls.Add(this.groupBox62);
			this.tabPage21.Controls.Add(this.groupBox63);
			this.tabPage21.Controls.Add(this.button13);
			this.tabPage21.Controls.Add(this.groupBox64);
			this.tabPage21.Controls.Add(this.groupBox65);
			this.tabPage21.Controls.Add(this.button14);
			resources.ApplyResources(this.tabPage21, "tabPage21");
			this.tabPage21.Name = "tabPage21";
			this.tabPage21.UseVisualStyleBackColor = true;
			//
			// groupBox62
			//
			this.groupBox62.Controls.Add(this.label328);
			this.groupBox62.Controls.Add(this.textBox42);
			this.groupBox62.Controls.Add(this.textBox43);
			this.groupBox62.Controls.Add(this.textBox44);
			this.groupBox62.Controls.Add(this.textBox45);
			this.groupBox62.Controls.Add(this.textBox46);
			this.groupBox62.Controls.Add(this.textBox47);
			this.groupBox62.Controls.Add(this.textBox48);
			this.groupBox62.Controls.Add(this.textBox49);
			this.groupBox62.Controls.Add(this.textBox50);
			this.groupBox62.Controls.Add(this.textBox51);
			this.groupBox62.Controls.Add(this.label329);
			resources.ApplyResources(this.groupBox62, "groupBox62");
			this.groupBox62.Name = "groupBox62";
			this.groupBox62.TabStop = false;
			//
			// label328
			//
			resources.ApplyResources(this.label328, "label328");
			this.label328.Name = "label328";
			//
			// textBox42
			//
			this.textBox42.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBox42, "textBox42");
			this.textBox42.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox42.Name = "textBox42";
			this.textBox42.ReadOnly = true;
			this.textBox42.TabStop = false;
			//
			// textBox43
			//
			this.textBox43.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBox43, "textBox43");
			this.textBox43.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox43.Name = "textBox43";
			this.textBox43.ReadOnly = true;
			this.textBox43.TabStop = false;
			//
			// textBox44
			//
			this.textBox44.BackColor = System.Drawing.SystemColors.Window;
			this.textBox44.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox44, "textBox44");
			this.textBox44.Name = "textBox44";
			this.textBox44.ReadOnly = true;
			this.textBox44.TabStop = false;
			//
			// textBox45
			//
			this.textBox45.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBox45, "textBox45");
			this.textBox45.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox45.Name = "textBox45";
			this.textBox45.ReadOnly = true;
			this.textBox45.TabStop = false;
			//
			// textBox46
			//
			this.textBox46.BackColor = System.Drawing.SystemColors.Window;
			this.textBox46.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox46, "textBox46");
			this.textBox46.Name = "textBox46";
			this.textBox46.ReadOnly = true;
			this.textBox46.TabStop = false;
			//
			// textBox47
			//
			this.textBox47.BackColor = System.Drawing.SystemColors.Window;
			this.textBox47.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox47, "textBox47");
			this.textBox47.Name = "textBox47";
			this.textBox47.ReadOnly = true;
			this.textBox47.TabStop = false;
			//
			// textBox48
			//
			this.textBox48.BackColor = System.Drawing.SystemColors.Window;
			this.textBox48.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox48, "textBox48");
			this.textBox48.Name = "textBox48";
			this.textBox48.ReadOnly = true;
			this.textBox48.TabStop = false;
			//
			// textBox49
			//
			this.textBox49.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBox49, "textBox49");
			this.textBox49.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox49.Name = "textBox49";
			this.textBox49.ReadOnly = true;
			this.textBox49.TabStop = false;
			//
			// textBox50
			//
			this.textBox50.BackColor = System.Drawing.SystemColors.Window;
			this.textBox50.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox50, "textBox50");
			this.textBox50.Name = "textBox50";
			this.textBox50.ReadOnly = true;
			this.textBox50.TabStop = false;
			//
			// textBox51
			//
			this.textBox51.BackColor = System.Drawing.SystemColors.Window;
			this.textBox51.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox51, "textBox51");
			this.textBox51.Name = "textBox51";
			this.textBox51.ReadOnly = true;
			this.textBox51.TabStop = false;
			//
			// label329
			//
			resources.ApplyResources(this.label329, "label329");
			this.label329.Name = "label329";
			//
			// groupBox63
			//
			this.groupBox63.Controls.Add(this.label330);
			this.groupBox63.Controls.Add(this.textBox52);
			this.groupBox63.Controls.Add(this.label331);
			this.groupBox63.Controls.Add(this.label332);
			this.groupBox63.Controls.Add(this.textBox53);
			this.groupBox63.Controls.Add(this.textBox54);
			this.groupBox63.Controls.Add(this.textBox55);
			this.groupBox63.Controls.Add(this.textBox56);
			this.groupBox63.Controls.Add(this.textBox57);
			this.groupBox63.Controls.Add(this.textBox58);
			this.groupBox63.Controls.Add(this.textBox59);
			this.groupBox63.Controls.Add(this.textBox60);
			this.groupBox63.Controls.Add(this.textBox61);
			this.groupBox63.Controls.Add(this.label333);
			this.groupBox63.Controls.Add(this.textBox62);
			this.groupBox63.Controls.Add(this.textBox63);
			this.groupBox63.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.groupBox63, "groupBox63");
			this.groupBox63.Name = "groupBox63";
			this.groupBox63.TabStop = false;
			//
			// label330
			//
			resources.ApplyResources(this.label330, "label330");
			this.label330.Name = "label330";
			//
			// textBox52
			//
			this.textBox52.BackColor = System.Drawing.SystemColors.Window;
			this.textBox52.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox52, "textBox52");
			this.textBox52.Name = "textBox52";
			this.textBox52.ReadOnly = true;
			this.textBox52.TabStop = false;
			//
			// label331
			//
			resources.ApplyResources(this.label331, "label331");
			this.label331.Name = "label331";
			//
			// label332
			//
			resources.ApplyResources(this.label332, "label332");
			this.label332.Name = "label332";
			//
			// textBox53
			//
			this.textBox53.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBox53, "textBox53");
			this.textBox53.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox53.Name = "textBox53";
			this.textBox53.ReadOnly = true;
			this.textBox53.TabStop = false;
			//
			// textBox54
			//
			this.textBox54.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBox54, "textBox54");
			this.textBox54.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox54.Name = "textBox54";
			this.textBox54.ReadOnly = true;
			this.textBox54.TabStop = false;
			//
			// textBox55
			//
			this.textBox55.BackColor = System.Drawing.SystemColors.Window;
			this.textBox55.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox55, "textBox55");
			this.textBox55.Name = "textBox55";
			this.textBox55.ReadOnly = true;
			this.textBox55.TabStop = false;
			//
			// textBox56
			//
			this.textBox56.BackColor = System.Drawing.SystemColors.Window;
			this.textBox56.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox56, "textBox56");
			this.textBox56.Name = "textBox56";
			this.textBox56.ReadOnly = true;
			this.textBox56.TabStop = false;
			//
			// textBox57
			//
			this.textBox57.BackColor = System.Drawing.SystemColors.Window;
			this.textBox57.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox57, "textBox57");
			this.textBox57.Name = "textBox57";
			this.textBox57.ReadOnly = true;
			this.textBox57.TabStop = false;
			//
			// textBox58
			//
			this.textBox58.BackColor = System.Drawing.SystemColors.Window;
			this.textBox58.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox58, "textBox58");
			this.textBox58.Name = "textBox58";
			this.textBox58.ReadOnly = true;
			this.textBox58.TabStop = false;
			//
			// textBox59
			//
			this.textBox59.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBox59, "textBox59");
			this.textBox59.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox59.Name = "textBox59";
			this.textBox59.ReadOnly = true;
			this.textBox59.TabStop = false;
			//
			// textBox60
			//
			this.textBox60.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBox60, "textBox60");
			this.textBox60.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox60.Name = "textBox60";
			this.textBox60.ReadOnly = true;
			this.textBox60.TabStop = false;
			//
			// textBox61
			//
			this.textBox61.BackColor = System.Drawing.SystemColors.Window;
			this.textBox61.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox61, "textBox61");
			this.textBox61.Name = "textBox61";
			this.textBox61.ReadOnly = true;
			this.textBox61.TabStop = false;
			//
			// label333
			//
			resources.ApplyResources(this.label333, "label333");
			this.label333.Name = "label333";
			//
			// textBox62
			//
			this.textBox62.BackColor = System.Drawing.SystemColors.Window;
			this.textBox62.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox62, "textBox62");
			this.textBox62.Name = "textBox62";
			this.textBox62.ReadOnly = true;
			this.textBox62.TabStop = false;
			//
			// textBox63
			//
			this.textBox63.BackColor = System.Drawing.SystemColors.Window;
			this.textBox63.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox63, "textBox63");
			this.textBox63.Name = "textBox63";
			this.textBox63.ReadOnly = true;
			this.textBox63.TabStop = false;
			//
			// button13
			//
			resources.ApplyResources(this.button13, "button13");
			this.button13.Name = "button13";
			this.button13.UseVisualStyleBackColor = true;
			//
			// groupBox64
			//
			this.groupBox64.Controls.Add(this.label334);
			this.groupBox64.Controls.Add(this.textBox64);
			this.groupBox64.Controls.Add(this.textBox65);
			this.groupBox64.Controls.Add(this.textBox66);
			this.groupBox64.Controls.Add(this.textBox67);
			this.groupBox64.Controls.Add(this.label335);
			this.groupBox64.Controls.Add(this.textBox68);
			this.groupBox64.Controls.Add(this.textBox69);
			this.groupBox64.Controls.Add(this.label336);
			this.groupBox64.Controls.Add(this.textBox70);
			this.groupBox64.Controls.Add(this.label337);
			this.groupBox64.Controls.Add(this.textBox71);
			this.groupBox64.Controls.Add(this.label338);
			this.groupBox64.Controls.Add(this.label339);
			resources.ApplyResources(this.groupBox64, "groupBox64");
			this.groupBox64.Name = "groupBox64";
			this.groupBox64.TabStop = false;
			//
			// label334
			//
			resources.ApplyResources(this.label334, "label334");
			this.label334.Name = "label334";
			//
			// textBox64
			//
			this.textBox64.BackColor = System.Drawing.SystemColors.Window;
			this.textBox64.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox64, "textBox64");
			this.textBox64.Name = "textBox64";
			this.textBox64.ReadOnly = true;
			this.textBox64.TabStop = false;
			//
			// textBox65
			//
			this.textBox65.BackColor = System.Drawing.SystemColors.Window;
			this.textBox65.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox65, "textBox65");
			this.textBox65.Name = "textBox65";
			this.textBox65.ReadOnly = true;
			this.textBox65.TabStop = false;
			//
			// textBox66
			//
			this.textBox66.BackColor = System.Drawing.SystemColors.Window;
			this.textBox66.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox66, "textBox66");
			this.textBox66.Name = "textBox66";
			this.textBox66.ReadOnly = true;
			this.textBox66.TabStop = false;
			//
			// textBox67
			//
			this.textBox67.BackColor = System.Drawing.SystemColors.Window;
			this.textBox67.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox67, "textBox67");
			this.textBox67.Name = "textBox67";
			this.textBox67.ReadOnly = true;
			this.textBox67.TabStop = false;
			//
			// label335
			//
			resources.ApplyResources(this.label335, "label335");
			this.label335.Name = "label335";
			//
			// textBox68
			//
			this.textBox68.BackColor = System.Drawing.SystemColors.Window;
			this.textBox68.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox68, "textBox68");
			this.textBox68.Name = "textBox68";
			this.textBox68.ReadOnly = true;
			this.textBox68.TabStop = false;
			//
			// textBox69
			//
			this.textBox69.BackColor = System.Drawing.SystemColors.Window;
			this.textBox69.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox69, "textBox69");
			this.textBox69.Name = "textBox69";
			this.textBox69.ReadOnly = true;
			this.textBox69.TabStop = false;
			//
			// label336
			//
			resources.ApplyResources(this.label336, "label336");
			this.label336.Name = "label336";
			//
			// textBox70
			//
			this.textBox70.BackColor = System.Drawing.SystemColors.Window;
			this.textBox70.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox70, "textBox70");
			this.textBox70.Name = "textBox70";
			this.textBox70.ReadOnly = true;
			this.textBox70.TabStop = false;
			//
			// label337
			//
			resources.ApplyResources(this.label337, "label337");
			this.label337.Name = "label337";
			//
			// textBox71
			//
			this.textBox71.BackColor = System.Drawing.SystemColors.Window;
			this.textBox71.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox71, "textBox71");
			this.textBox71.Name = "textBox71";
			this.textBox71.ReadOnly = true;
			this.textBox71.TabStop = false;
			//
			// label338
			//
			resources.ApplyResources(this.label338, "label338");
			this.label338.Name = "label338";
			//
			// label339
			//
			resources.ApplyResources(this.label339, "label339");
			this.label339.Name = "label339";
			//
			// groupBox65
			//
			this.groupBox65.Controls.Add(this.label340);
			this.groupBox65.Controls.Add(this.textBox72);
			this.groupBox65.Controls.Add(this.label341);
			this.groupBox65.Controls.Add(this.textBox73);
			this.groupBox65.Controls.Add(this.textBox74);
			this.groupBox65.Controls.Add(this.textBox75);
			this.groupBox65.Controls.Add(this.textBox76);
			this.groupBox65.Controls.Add(this.textBox77);
			this.groupBox65.Controls.Add(this.label342);
			this.groupBox65.Controls.Add(this.textBox78);
			this.groupBox65.Controls.Add(this.textBox79);
			this.groupBox65.Controls.Add(this.textBox80);
			this.groupBox65.Controls.Add(this.textBox81);
			this.groupBox65.Controls.Add(this.textBox82);
			this.groupBox65.Controls.Add(this.label343);
			this.groupBox65.Controls.Add(this.textBox83);
			resources.ApplyResources(this.groupBox65, "groupBox65");
			this.groupBox65.Name = "groupBox65";
			this.groupBox65.TabStop = false;
			//
			// label340
			//
			resources.ApplyResources(this.label340, "label340");
			this.label340.Name = "label340";
			//
			// textBox72
			//
			this.textBox72.BackColor = System.Drawing.SystemColors.Window;
			this.textBox72.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox72, "textBox72");
			this.textBox72.Name = "textBox72";
			this.textBox72.ReadOnly = true;
			this.textBox72.TabStop = false;
			//
			// label341
			//
			resources.ApplyResources(this.label341, "label341");
			this.label341.Name = "label341";
			//
			// textBox73
			//
			this.textBox73.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBox73, "textBox73");
			this.textBox73.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox73.Name = "textBox73";
			this.textBox73.ReadOnly = true;
			this.textBox73.TabStop = false;
			//
			// textBox74
			//
			this.textBox74.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBox74, "textBox74");
			this.textBox74.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox74.Name = "textBox74";
			this.textBox74.ReadOnly = true;
			this.textBox74.TabStop = false;
			//
			// textBox75
			//
			this.textBox75.BackColor = System.Drawing.SystemColors.Window;
			this.textBox75.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox75, "textBox75");
			this.textBox75.Name = "textBox75";
			this.textBox75.ReadOnly = true;
			this.textBox75.TabStop = false;
			//
			// textBox76
			//
			this.textBox76.BackColor = System.Drawing.SystemColors.Window;
			this.textBox76.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox76, "textBox76");
			this.textBox76.Name = "textBox76";
			this.textBox76.ReadOnly = true;
			this.textBox76.TabStop = false;
			//
			// textBox77
			//
			this.textBox77.BackColor = System.Drawing.SystemColors.Window;
			this.textBox77.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox77, "textBox77");
			this.textBox77.Name = "textBox77";
			this.textBox77.ReadOnly = true;
			this.textBox77.TabStop = false;
			//
			// label342
			//
			resources.ApplyResources(this.label342, "label342");
			this.label342.Name = "label342";
			//
			// textBox78
			//
			this.textBox78.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBox78, "textBox78");
			this.textBox78.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox78.Name = "textBox78";
			this.textBox78.ReadOnly = true;
			this.textBox78.TabStop = false;
			//
			// textBox79
			//
			this.textBox79.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBox79, "textBox79");
			this.textBox79.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox79.Name = "textBox79";
			this.textBox79.ReadOnly = true;
			this.textBox79.TabStop = false;
			//
			// textBox80
			//
			this.textBox80.BackColor = System.Drawing.SystemColors.Window;
			this.textBox80.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox80, "textBox80");
			this.textBox80.Name = "textBox80";
			this.textBox80.ReadOnly = true;
			this.textBox80.TabStop = false;
			//
			// textBox81
			//
			this.textBox81.BackColor = System.Drawing.SystemColors.Window;
			this.textBox81.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox81, "textBox81");
			this.textBox81.Name = "textBox81";
			this.textBox81.ReadOnly = true;
			this.textBox81.TabStop = false;
			//
			// textBox82
			//
			this.textBox82.BackColor = System.Drawing.SystemColors.Window;
			this.textBox82.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox82, "textBox82");
			this.textBox82.Name = "textBox82";
			this.textBox82.ReadOnly = true;
			this.textBox82.TabStop = false;
			//
			// label343
			//
			resources.ApplyResources(this.label343, "label343");
			this.label343.Name = "label343";
			//
			// textBox83
			//
			this.textBox83.BackColor = System.Drawing.SystemColors.Window;
			this.textBox83.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox83, "textBox83");
			this.textBox83.Name = "textBox83";
			this.textBox83.ReadOnly = true;
			this.textBox83.TabStop = false;
			//
			// button14
			//
			resources.ApplyResources(this.button14, "button14");
			this.button14.Name = "button14";
			this.button14.UseVisualStyleBackColor = true;
			//
			// tabPage22
			//
			this.tabPage22.Controls.Add(this.listView2);
			resources.ApplyResources(this.tabPage22, "tabPage22");
			this.tabPage22.Name = "tabPage22";
			this.tabPage22.UseVisualStyleBackColor = true;
			//
			// listView2
			//
			this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
						this.columnHeader3,
						this.columnHeader4});
			this.listView2.FullRowSelect = true;
			resources.ApplyResources(this.listView2, "listView2");
			this.listView2.MultiSelect = false;
			this.listView2.Name = "listView2";
			this.listView2.UseCompatibleStateImageBehavior = false;
			this.listView2.View = System.Windows.Forms.View.Details;
			//
			// columnHeader3
			//
			resources.ApplyResources(this.columnHeader3, "columnHeader3");
			//
			// columnHeader4
			//
			resources.ApplyResources(this.columnHeader4, "columnHeader4");
			//
			// tabPage23
			//
			this.tabPage23.Controls.Add(this.groupBox66);
			this.tabPage23.Controls.Add(this.groupBox67);
			this.tabPage23.Controls.Add(this.groupBox68);
			this.tabPage23.Controls.Add(this.groupBox69);
			resources.ApplyResources(this.tabPage23, "tabPage23");
			this.tabPage23.Name = "tabPage23";
			this.tabPage23.UseVisualStyleBackColor = true;
			//
			// groupBox66
			//
			this.groupBox66.Controls.Add(this.label344);
			this.groupBox66.Controls.Add(this.label345);
			this.groupBox66.Controls.Add(this.button15);
			this.groupBox66.Controls.Add(this.button16);
			this.groupBox66.Controls.Add(this.textBox84);
			this.groupBox66.Controls.Add(this.textBox85);
			this.groupBox66.Controls.Add(this.checkBox2);
			this.groupBox66.Controls.Add(this.label346);
			this.groupBox66.Controls.Add(this.label347);
			this.groupBox66.Controls.Add(this.textBox86);
			this.groupBox66.Controls.Add(this.textBox88);
			this.groupBox66.Controls.Add(this.label348);
			this.groupBox66.Controls.Add(this.textBox89);
			this.groupBox66.Controls.Add(this.label349);
			this.groupBox66.Controls.Add(this.label350);
			this.groupBox66.Controls.Add(this.textBox90);
			this.groupBox66.Controls.Add(this.textBox91);
			this.groupBox66.Controls.Add(this.label351);
			resources.ApplyResources(this.groupBox66, "groupBox66");
			this.groupBox66.Name = "groupBox66";
			this.groupBox66.TabStop = false;
			//
			// label344
			//
			resources.ApplyResources(this.label344, "label344");
			this.label344.Name = "label344";
			//
			// label345
			//
			resources.ApplyResources(this.label345, "label345");
			this.label345.Name = "label345";
			//
			// button15
			//
			resources.ApplyResources(this.button15, "button15");
			this.button15.Name = "button15";
			this.button15.UseVisualStyleBackColor = true;
			//
			// button16
			//
			resources.ApplyResources(this.button16, "button16");
			this.button16.Name = "button16";
			this.button16.UseVisualStyleBackColor = true;
			//
			// textBox84
			//
			this.textBox84.BackColor = System.Drawing.SystemColors.Window;
			this.textBox84.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox84, "textBox84");
			this.textBox84.Name = "textBox84";
			this.textBox84.ReadOnly = true;
			this.textBox84.TabStop = false;
			//
			// textBox85
			//
			this.textBox85.BackColor = System.Drawing.SystemColors.Window;
			this.textBox85.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox85, "textBox85");
			this.textBox85.Name = "textBox85";
			this.textBox85.ReadOnly = true;
			this.textBox85.TabStop = false;
			//
			// checkBox2
			//
			resources.ApplyResources(this.checkBox2, "checkBox2");
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.UseVisualStyleBackColor = true;
			//
			// label346
			//
			resources.ApplyResources(this.label346, "label346");
			this.label346.Name = "label346";
			//
			// label347
			//
			resources.ApplyResources(this.label347, "label347");
			this.label347.Name = "label347";
			//
			// textBox86
			//
			this.textBox86.BackColor = System.Drawing.SystemColors.Window;
			this.textBox86.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox86, "textBox86");
			this.textBox86.Name = "textBox86";
			this.textBox86.ReadOnly = true;
			this.textBox86.TabStop = false;
			//
			// textBox88
			//
			this.textBox88.BackColor = System.Drawing.SystemColors.Window;
			this.textBox88.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox88, "textBox88");
			this.textBox88.Name = "textBox88";
			this.textBox88.ReadOnly = true;
			this.textBox88.TabStop = false;
			//
			// label348
			//
			resources.ApplyResources(this.label348, "label348");
			this.label348.Name = "label348";
			//
			// textBox89
			//
			this.textBox89.BackColor = System.Drawing.SystemColors.Window;
			this.textBox89.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox89, "textBox89");
			this.textBox89.Name = "textBox89";
			this.textBox89.ReadOnly = true;
			this.textBox89.TabStop = false;
			//
			// label349
			//
			resources.ApplyResources(this.label349, "label349");
			this.label349.Name = "label349";
			//
			// label350
			//
			resources.ApplyResources(this.label350, "label350");
			this.label350.Name = "label350";
			//
			// textBox90
			//
			this.textBox90.BackColor = System.Drawing.SystemColors.Window;
			this.textBox90.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox90, "textBox90");
			this.textBox90.Name = "textBox90";
			this.textBox90.ReadOnly = true;
			this.textBox90.TabStop = false;
			//
			// textBox91
			//
			this.textBox91.BackColor = System.Drawing.SystemColors.Window;
			this.textBox91.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox91, "textBox91");
			this.textBox91.Name = "textBox91";
			this.textBox91.ReadOnly = true;
			this.textBox91.TabStop = false;
			//
			// label351
			//
			resources.ApplyResources(this.label351, "label351");
			this.label351.Name = "label351";
			//
			// groupBox67
			//
			this.groupBox67.Controls.Add(this.label352);
			this.groupBox67.Controls.Add(this.textBox92);
			this.groupBox67.Controls.Add(this.textBox93);
			this.groupBox67.Controls.Add(this.textBox94);
			this.groupBox67.Controls.Add(this.textBox95);
			this.groupBox67.Controls.Add(this.textBox96);
			this.groupBox67.Controls.Add(this.label353);
			this.groupBox67.Controls.Add(this.textBox97);
			this.groupBox67.Controls.Add(this.textBox98);
			this.groupBox67.Controls.Add(this.textBox99);
			this.groupBox67.Controls.Add(this.textBox100);
			this.groupBox67.Controls.Add(this.textBox101);
			this.groupBox67.Controls.Add(this.label354);
			this.groupBox67.Controls.Add(this.textBox102);
			resources.ApplyResources(this.groupBox67, "groupBox67");
			this.groupBox67.Name = "groupBox67";
			this.groupBox67.TabStop = false;
			//
			// label352
			//
			resources.ApplyResources(this.label352, "label352");
			this.label352.Name = "label352";
			//
			// textBox92
			//
			this.textBox92.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBox92, "textBox92");
			this.textBox92.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox92.Name = "textBox92";
			this.textBox92.ReadOnly = true;
			this.textBox92.TabStop = false;
			//
			// textBox93
			//
			this.textBox93.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBox93, "textBox93");
			this.textBox93.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox93.Name = "textBox93";
			this.textBox93.ReadOnly = true;
			this.textBox93.TabStop = false;
			//
			// textBox94
			//
			this.textBox94.BackColor = System.Drawing.SystemColors.Window;
			this.textBox94.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox94, "textBox94");
			this.textBox94.Name = "textBox94";
			this.textBox94.ReadOnly = true;
			this.textBox94.TabStop = false;
			//
			// textBox95
			//
			this.textBox95.BackColor = System.Drawing.SystemColors.Window;
			this.textBox95.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox95, "textBox95");
			this.textBox95.Name = "textBox95";
			this.textBox95.ReadOnly = true;
			this.textBox95.TabStop = false;
			//
			// textBox96
			//
			this.textBox96.BackColor = System.Drawing.SystemColors.Window;
			this.textBox96.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox96, "textBox96");
			this.textBox96.Name = "textBox96";
			this.textBox96.ReadOnly = true;
			this.textBox96.TabStop = false;
			//
			// label353
			//
			resources.ApplyResources(this.label353, "label353");
			this.label353.Name = "label353";
			//
			// textBox97
			//
			this.textBox97.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBox97, "textBox97");
			this.textBox97.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox97.Name = "textBox97";
			this.textBox97.ReadOnly = true;
			this.textBox97.TabStop = false;
			//
			// textBox98
			//
			this.textBox98.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBox98, "textBox98");
			this.textBox98.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox98.Name = "textBox98";
			this.textBox98.ReadOnly = true;
			this.textBox98.TabStop = false;
			//
			// textBox99
			//
			this.textBox99.BackColor = System.Drawing.SystemColors.Window;
			this.textBox99.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox99, "textBox99");
			this.textBox99.Name = "textBox99";
			this.textBox99.ReadOnly = true;
			this.textBox99.TabStop = false;
			//
			// textBox100
			//
			this.textBox100.BackColor = System.Drawing.SystemColors.Window;
			this.textBox100.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox100, "textBox100");
			this.textBox100.Name = "textBox100";
			this.textBox100.ReadOnly = true;
			this.textBox100.TabStop = false;
			//
			// textBox101
			//
			this.textBox101.BackColor = System.Drawing.SystemColors.Window;
			this.textBox101.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox101, "textBox101");
			this.textBox101.Name = "textBox101";
			this.textBox101.ReadOnly = true;
			this.textBox101.TabStop = false;
			//
			// label354
			//
			resources.ApplyResources(this.label354, "label354");
			this.label354.Name = "label354";
			//
			// textBox102
			//
			this.textBox102.BackColor = System.Drawing.SystemColors.Window;
			this.textBox102.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox102, "textBox102");
			this.textBox102.Name = "textBox102";
			this.textBox102.ReadOnly = true;
			this.textBox102.TabStop = false;
			//
			// groupBox68
			//
			this.groupBox68.Controls.Add(this.label355);
			this.groupBox68.Controls.Add(this.textBox103);
			this.groupBox68.Controls.Add(this.textBox104);
			this.groupBox68.Controls.Add(this.label356);
			this.groupBox68.Controls.Add(this.textBox105);
			this.groupBox68.Controls.Add(this.label357);
			this.groupBox68.Controls.Add(this.textBox106);
			this.groupBox68.Controls.Add(this.label358);
			this.groupBox68.Controls.Add(this.label359);
			resources.ApplyResources(this.groupBox68, "groupBox68");
			this.groupBox68.Name = "groupBox68";
			this.groupBox68.TabStop = false;
			//
			// label355
			//
			resources.ApplyResources(this.label355, "label355");
			this.label355.Name = "label355";
			//
			// textBox103
			//
			this.textBox103.BackColor = System.Drawing.SystemColors.Window;
			this.textBox103.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox103, "textBox103");
			this.textBox103.Name = "textBox103";
			this.textBox103.ReadOnly = true;
			this.textBox103.TabStop = false;
			//
			// textBox104
			//
			this.textBox104.BackColor = System.Drawing.SystemColors.Window;
			this.textBox104.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox104, "textBox104");
			this.textBox104.Name = "textBox104";
			this.textBox104.ReadOnly = true;
			this.textBox104.TabStop = false;
			//
			// label356
			//
			resources.ApplyResources(this.label356, "label356");
			this.label356.Name = "label356";
			//
			// textBox105
			//
			this.textBox105.BackColor = System.Drawing.SystemColors.Window;
			this.textBox105.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox105, "textBox105");
			this.textBox105.Name = "textBox105";
			this.textBox105.ReadOnly = true;
			this.textBox105.TabStop = false;
			//
			// label357
			//
			resources.ApplyResources(this.label357, "label357");
			this.label357.Name = "label357";
			//
			// textBox106
			//
			this.textBox106.BackColor = System.Drawing.SystemColors.Window;
			this.textBox106.ForeColor = System.Drawing.SystemColors.WindowText;
			resources.ApplyResources(this.textBox106, "textBox106");
			this.textBox106.Name = "textBox106";
			this.textBox106.ReadOnly = true;
			this.textBox106.TabStop = false;
			//
			// label358
			//
			resources.ApplyResources(this.label358, "label358");
			this.label358.Name = "label358";
			//
			// label359
			//
			resources.ApplyResources(this.label359, "label359");
			this.label359.Name = "label359";
			//
			// groupBox69
			//
			this.groupBox69.Controls.Add(this.label360);
			this.groupBox69.Controls.Add(this.label361);
			this.groupBox69.Controls.Add(this.textBox107);
			this.groupBox69.Controls.Add(this.textBox108);
			this.groupBox69.Controls.Add(this.textBox109);
			this.groupBox69.Controls.Add(this.textBox110);
			this.groupBox69.Controls.Add(this.textBox111);
			this.groupBox69.Controls.Add(this.textBox112);
			this.groupBox69.Controls.Add(this.textBox113);
			this.groupBox69.Controls.Add(this.textBox114);
			this.groupBox69.Controls.Add(this.textBox115);
			this.groupBox69.Controls.Add(this.label362);
			this.groupBox69.Controls.Add(this.textBox116);
			this.groupBox69.Controls.Add(this.textBox117);
			this.groupBox69.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.groupBox69, "groupBox69");
			this.groupBox69.Name = "groupBox69";
			this.groupBox69.TabStop = false;
			//
			// label360
			//
			resources.ApplyResources(this.label360, "label360");
			this.label360.Name = "label360";
			//
			// label361
			//
			resources.ApplyResources(this.label361, "label361");
			this.label361.Name = "label361";
			//
			// textBox107
			//
			this.textBox107.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.textBox107, "textBox107");
			this.textBox107.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBox107.Name = "textBox107";
		}
		#endregion
	}
}
