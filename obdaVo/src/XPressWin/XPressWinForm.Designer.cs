namespace obdaVo.XPressWin
{
    partial class XPressWinForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpGeraet = new System.Windows.Forms.GroupBox();
            this.lblSeriennummer = new System.Windows.Forms.Label();
            this.txtSeriennummer = new System.Windows.Forms.TextBox();
            this.lblPressDelta = new System.Windows.Forms.Label();
            this.numPressDelta = new System.Windows.Forms.NumericUpDown();
            this.lblPressTotal = new System.Windows.Forms.Label();
            this.numPressTotal = new System.Windows.Forms.NumericUpDown();
            this.lblMaxPress = new System.Windows.Forms.Label();
            this.numMaxPress = new System.Windows.Forms.NumericUpDown();
            this.lblBonus = new System.Windows.Forms.Label();
            this.numBonus = new System.Windows.Forms.NumericUpDown();
            this.lblInfoText = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblProjektText = new System.Windows.Forms.Label();
            this.lblProjekt = new System.Windows.Forms.Label();
            this.lblFehlManuellText = new System.Windows.Forms.Label();
            this.lblFehlManuell = new System.Windows.Forms.Label();
            this.lblFehlMotorText = new System.Windows.Forms.Label();
            this.lblFehlMotor = new System.Windows.Forms.Label();
            this.lblFehlTyp3Text = new System.Windows.Forms.Label();
            this.lblFehlTyp3 = new System.Windows.Forms.Label();
            this.lblLetztePressungen = new System.Windows.Forms.Label();
            this.lstLetztePressungen = new System.Windows.Forms.ListBox();
            this.connectBar = new System.Windows.Forms.ProgressBar();
            this.grpUhr = new System.Windows.Forms.GroupBox();
            this.lblUhrzeit = new System.Windows.Forms.Label();
            this.chkFormat12h = new System.Windows.Forms.CheckBox();
            this.lblTageDelta = new System.Windows.Forms.Label();
            this.numTageDelta = new System.Windows.Forms.NumericUpDown();
            this.lblServiceTage = new System.Windows.Forms.Label();
            this.numServiceTage = new System.Windows.Forms.NumericUpDown();
            this.lblTageTotal = new System.Windows.Forms.Label();
            this.numTageTotal = new System.Windows.Forms.NumericUpDown();
            this.lblBonusTage = new System.Windows.Forms.Label();
            this.numBonusTage = new System.Windows.Forms.NumericUpDown();
            this.lblTageProjektText = new System.Windows.Forms.Label();
            this.lblTageProjekt = new System.Windows.Forms.Label();
            this.btnUhrStellen = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnStromkurven = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnProtokoll = new System.Windows.Forms.Button();
            this.btnProtokollProjekt = new System.Windows.Forms.Button();
            this.btnProjektStart = new System.Windows.Forms.Button();
            this.btnProjektStopp = new System.Windows.Forms.Button();
            this.btnSchreibenOhneReset = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.grpParameter = new System.Windows.Forms.GroupBox();
            this.paraFilter = new System.Windows.Forms.ComboBox();
            this.paraList = new System.Windows.Forms.ListBox();
            this.lblParameterDatei = new System.Windows.Forms.Label();
            this.lblParaInfo = new System.Windows.Forms.Label();
            this.lblSID = new System.Windows.Forms.Label();
            this.sID = new System.Windows.Forms.TextBox();
            this.lblHENummer = new System.Windows.Forms.Label();
            this.txtHENummer = new System.Windows.Forms.TextBox();
            this.autoSNBox = new System.Windows.Forms.CheckBox();
            this.numAutoSN = new System.Windows.Forms.NumericUpDown();
            this.lblScanner = new System.Windows.Forms.Label();
            this.portList = new System.Windows.Forms.ComboBox();
            this.chkZaehlerZuruecksetzen = new System.Windows.Forms.CheckBox();
            this.btnSchreibenParameter = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusVerbunden = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusGeraet = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusFirmware = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusAdapter = new System.Windows.Forms.ToolStripStatusLabel();
            this.SuspendLayout();
            // 
            // grpGeraet
            // 
            this.grpGeraet.Location = new System.Drawing.Point(10, 35);
            this.grpGeraet.Name = "grpGeraet";
            this.grpGeraet.Size = new System.Drawing.Size(430, 290);
            // 
            // lblSeriennummer
            // 
            this.lblSeriennummer.Location = new System.Drawing.Point(10, 25);
            this.lblSeriennummer.Name = "lblSeriennummer";
            this.lblSeriennummer.Size = new System.Drawing.Size(180, 20);
            this.grpGeraet.Controls.Add(this.lblSeriennummer);
            // 
            // txtSeriennummer
            // 
            this.txtSeriennummer.Location = new System.Drawing.Point(200, 22);
            this.txtSeriennummer.Name = "txtSeriennummer";
            this.txtSeriennummer.Size = new System.Drawing.Size(210, 20);
            this.grpGeraet.Controls.Add(this.txtSeriennummer);
            // 
            // lblPressDelta
            // 
            this.lblPressDelta.Location = new System.Drawing.Point(10, 53);
            this.lblPressDelta.Name = "lblPressDelta";
            this.lblPressDelta.Size = new System.Drawing.Size(180, 20);
            this.grpGeraet.Controls.Add(this.lblPressDelta);
            // 
            // numPressDelta
            // 
            this.numPressDelta.Location = new System.Drawing.Point(200, 50);
            this.numPressDelta.Name = "numPressDelta";
            this.numPressDelta.Size = new System.Drawing.Size(210, 20);
            this.numPressDelta.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.grpGeraet.Controls.Add(this.numPressDelta);
            // 
            // lblPressTotal
            // 
            this.lblPressTotal.Location = new System.Drawing.Point(10, 81);
            this.lblPressTotal.Name = "lblPressTotal";
            this.lblPressTotal.Size = new System.Drawing.Size(180, 20);
            this.grpGeraet.Controls.Add(this.lblPressTotal);
            // 
            // numPressTotal
            // 
            this.numPressTotal.Location = new System.Drawing.Point(200, 78);
            this.numPressTotal.Name = "numPressTotal";
            this.numPressTotal.Size = new System.Drawing.Size(210, 20);
            this.numPressTotal.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.grpGeraet.Controls.Add(this.numPressTotal);
            // 
            // lblMaxPress
            // 
            this.lblMaxPress.Location = new System.Drawing.Point(10, 109);
            this.lblMaxPress.Name = "lblMaxPress";
            this.lblMaxPress.Size = new System.Drawing.Size(180, 20);
            this.grpGeraet.Controls.Add(this.lblMaxPress);
            // 
            // numMaxPress
            // 
            this.numMaxPress.Location = new System.Drawing.Point(200, 106);
            this.numMaxPress.Name = "numMaxPress";
            this.numMaxPress.Size = new System.Drawing.Size(210, 20);
            this.numMaxPress.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.grpGeraet.Controls.Add(this.numMaxPress);
            // 
            // lblBonus
            // 
            this.lblBonus.Location = new System.Drawing.Point(10, 137);
            this.lblBonus.Name = "lblBonus";
            this.lblBonus.Size = new System.Drawing.Size(180, 20);
            this.grpGeraet.Controls.Add(this.lblBonus);
            // 
            // numBonus
            // 
            this.numBonus.Location = new System.Drawing.Point(200, 134);
            this.numBonus.Name = "numBonus";
            this.numBonus.Size = new System.Drawing.Size(210, 20);
            this.numBonus.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.grpGeraet.Controls.Add(this.numBonus);
            // 
            // lblInfoText
            // 
            this.lblInfoText.Location = new System.Drawing.Point(10, 162);
            this.lblInfoText.Name = "lblInfoText";
            this.lblInfoText.Size = new System.Drawing.Size(180, 20);
            this.grpGeraet.Controls.Add(this.lblInfoText);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(200, 162);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(220, 20);
            this.grpGeraet.Controls.Add(this.lblInfo);
            // 
            // lblProjektText
            // 
            this.lblProjektText.Location = new System.Drawing.Point(10, 186);
            this.lblProjektText.Name = "lblProjektText";
            this.lblProjektText.Size = new System.Drawing.Size(180, 20);
            this.grpGeraet.Controls.Add(this.lblProjektText);
            // 
            // lblProjekt
            // 
            this.lblProjekt.Location = new System.Drawing.Point(200, 186);
            this.lblProjekt.Name = "lblProjekt";
            this.lblProjekt.Size = new System.Drawing.Size(220, 20);
            this.grpGeraet.Controls.Add(this.lblProjekt);
            // 
            // lblFehlManuellText
            // 
            this.lblFehlManuellText.Location = new System.Drawing.Point(10, 210);
            this.lblFehlManuellText.Name = "lblFehlManuellText";
            this.lblFehlManuellText.Size = new System.Drawing.Size(180, 20);
            this.grpGeraet.Controls.Add(this.lblFehlManuellText);
            // 
            // lblFehlManuell
            // 
            this.lblFehlManuell.Location = new System.Drawing.Point(200, 210);
            this.lblFehlManuell.Name = "lblFehlManuell";
            this.lblFehlManuell.Size = new System.Drawing.Size(220, 20);
            this.grpGeraet.Controls.Add(this.lblFehlManuell);
            // 
            // lblFehlMotorText
            // 
            this.lblFehlMotorText.Location = new System.Drawing.Point(10, 234);
            this.lblFehlMotorText.Name = "lblFehlMotorText";
            this.lblFehlMotorText.Size = new System.Drawing.Size(180, 20);
            this.grpGeraet.Controls.Add(this.lblFehlMotorText);
            // 
            // lblFehlMotor
            // 
            this.lblFehlMotor.Location = new System.Drawing.Point(200, 234);
            this.lblFehlMotor.Name = "lblFehlMotor";
            this.lblFehlMotor.Size = new System.Drawing.Size(220, 20);
            this.grpGeraet.Controls.Add(this.lblFehlMotor);
            // 
            // lblFehlTyp3Text
            // 
            this.lblFehlTyp3Text.Location = new System.Drawing.Point(10, 258);
            this.lblFehlTyp3Text.Name = "lblFehlTyp3Text";
            this.lblFehlTyp3Text.Size = new System.Drawing.Size(180, 20);
            this.grpGeraet.Controls.Add(this.lblFehlTyp3Text);
            // 
            // lblFehlTyp3
            // 
            this.lblFehlTyp3.Location = new System.Drawing.Point(200, 258);
            this.lblFehlTyp3.Name = "lblFehlTyp3";
            this.lblFehlTyp3.Size = new System.Drawing.Size(220, 20);
            this.grpGeraet.Controls.Add(this.lblFehlTyp3);
            // 
            // lblLetztePressungen
            // 
            this.lblLetztePressungen.Location = new System.Drawing.Point(450, 35);
            this.lblLetztePressungen.Name = "lblLetztePressungen";
            this.lblLetztePressungen.Size = new System.Drawing.Size(200, 20);
            // 
            // lstLetztePressungen
            // 
            this.lstLetztePressungen.Location = new System.Drawing.Point(450, 57);
            this.lstLetztePressungen.Name = "lstLetztePressungen";
            this.lstLetztePressungen.Size = new System.Drawing.Size(200, 110);
            // 
            // connectBar
            // 
            this.connectBar.Location = new System.Drawing.Point(660, 57);
            this.connectBar.Name = "connectBar";
            this.connectBar.Size = new System.Drawing.Size(230, 20);
            // 
            // grpUhr
            // 
            this.grpUhr.Location = new System.Drawing.Point(450, 175);
            this.grpUhr.Name = "grpUhr";
            this.grpUhr.Size = new System.Drawing.Size(440, 150);
            // 
            // lblUhrzeit
            // 
            this.lblUhrzeit.Location = new System.Drawing.Point(10, 22);
            this.lblUhrzeit.Name = "lblUhrzeit";
            this.lblUhrzeit.Size = new System.Drawing.Size(220, 20);
            this.grpUhr.Controls.Add(this.lblUhrzeit);
            // 
            // chkFormat12h
            // 
            this.chkFormat12h.Location = new System.Drawing.Point(240, 20);
            this.chkFormat12h.Name = "chkFormat12h";
            this.chkFormat12h.Size = new System.Drawing.Size(190, 22);
            this.grpUhr.Controls.Add(this.chkFormat12h);
            // 
            // lblTageDelta
            // 
            this.lblTageDelta.Location = new System.Drawing.Point(10, 51);
            this.lblTageDelta.Name = "lblTageDelta";
            this.lblTageDelta.Size = new System.Drawing.Size(130, 20);
            this.grpUhr.Controls.Add(this.lblTageDelta);
            // 
            // numTageDelta
            // 
            this.numTageDelta.Location = new System.Drawing.Point(140, 48);
            this.numTageDelta.Name = "numTageDelta";
            this.numTageDelta.Size = new System.Drawing.Size(80, 20);
            this.numTageDelta.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.grpUhr.Controls.Add(this.numTageDelta);
            // 
            // lblServiceTage
            // 
            this.lblServiceTage.Location = new System.Drawing.Point(230, 51);
            this.lblServiceTage.Name = "lblServiceTage";
            this.lblServiceTage.Size = new System.Drawing.Size(120, 20);
            this.grpUhr.Controls.Add(this.lblServiceTage);
            // 
            // numServiceTage
            // 
            this.numServiceTage.Location = new System.Drawing.Point(350, 48);
            this.numServiceTage.Name = "numServiceTage";
            this.numServiceTage.Size = new System.Drawing.Size(80, 20);
            this.numServiceTage.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.grpUhr.Controls.Add(this.numServiceTage);
            // 
            // lblTageTotal
            // 
            this.lblTageTotal.Location = new System.Drawing.Point(10, 79);
            this.lblTageTotal.Name = "lblTageTotal";
            this.lblTageTotal.Size = new System.Drawing.Size(130, 20);
            this.grpUhr.Controls.Add(this.lblTageTotal);
            // 
            // numTageTotal
            // 
            this.numTageTotal.Location = new System.Drawing.Point(140, 76);
            this.numTageTotal.Name = "numTageTotal";
            this.numTageTotal.Size = new System.Drawing.Size(80, 20);
            this.numTageTotal.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.grpUhr.Controls.Add(this.numTageTotal);
            // 
            // lblBonusTage
            // 
            this.lblBonusTage.Location = new System.Drawing.Point(230, 79);
            this.lblBonusTage.Name = "lblBonusTage";
            this.lblBonusTage.Size = new System.Drawing.Size(120, 20);
            this.grpUhr.Controls.Add(this.lblBonusTage);
            // 
            // numBonusTage
            // 
            this.numBonusTage.Location = new System.Drawing.Point(350, 76);
            this.numBonusTage.Name = "numBonusTage";
            this.numBonusTage.Size = new System.Drawing.Size(80, 20);
            this.numBonusTage.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.grpUhr.Controls.Add(this.numBonusTage);
            // 
            // lblTageProjektText
            // 
            this.lblTageProjektText.Location = new System.Drawing.Point(10, 107);
            this.lblTageProjektText.Name = "lblTageProjektText";
            this.lblTageProjektText.Size = new System.Drawing.Size(130, 20);
            this.grpUhr.Controls.Add(this.lblTageProjektText);
            // 
            // lblTageProjekt
            // 
            this.lblTageProjekt.Location = new System.Drawing.Point(140, 107);
            this.lblTageProjekt.Name = "lblTageProjekt";
            this.lblTageProjekt.Size = new System.Drawing.Size(80, 20);
            this.grpUhr.Controls.Add(this.lblTageProjekt);
            // 
            // btnUhrStellen
            // 
            this.btnUhrStellen.Location = new System.Drawing.Point(230, 104);
            this.btnUhrStellen.Name = "btnUhrStellen";
            this.btnUhrStellen.Size = new System.Drawing.Size(200, 25);
            this.grpUhr.Controls.Add(this.btnUhrStellen);
            // 
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(10, 335);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(210, 27);
            // 
            // btnStromkurven
            // 
            this.btnStromkurven.Location = new System.Drawing.Point(230, 335);
            this.btnStromkurven.Name = "btnStromkurven";
            this.btnStromkurven.Size = new System.Drawing.Size(210, 27);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(450, 335);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(210, 27);
            // 
            // btnProtokoll
            // 
            this.btnProtokoll.Location = new System.Drawing.Point(670, 335);
            this.btnProtokoll.Name = "btnProtokoll";
            this.btnProtokoll.Size = new System.Drawing.Size(210, 27);
            // 
            // btnProtokollProjekt
            // 
            this.btnProtokollProjekt.Location = new System.Drawing.Point(10, 367);
            this.btnProtokollProjekt.Name = "btnProtokollProjekt";
            this.btnProtokollProjekt.Size = new System.Drawing.Size(210, 27);
            // 
            // btnProjektStart
            // 
            this.btnProjektStart.Location = new System.Drawing.Point(230, 367);
            this.btnProjektStart.Name = "btnProjektStart";
            this.btnProjektStart.Size = new System.Drawing.Size(210, 27);
            // 
            // btnProjektStopp
            // 
            this.btnProjektStopp.Location = new System.Drawing.Point(450, 367);
            this.btnProjektStopp.Name = "btnProjektStopp";
            this.btnProjektStopp.Size = new System.Drawing.Size(210, 27);
            // 
            // btnSchreibenOhneReset
            // 
            this.btnSchreibenOhneReset.Location = new System.Drawing.Point(670, 367);
            this.btnSchreibenOhneReset.Name = "btnSchreibenOhneReset";
            this.btnSchreibenOhneReset.Size = new System.Drawing.Size(210, 27);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(670, 399);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(210, 27);
            // 
            // grpParameter
            // 
            this.grpParameter.Location = new System.Drawing.Point(10, 430);
            this.grpParameter.Name = "grpParameter";
            this.grpParameter.Size = new System.Drawing.Size(880, 170);
            // 
            // paraFilter
            // 
            this.paraFilter.Location = new System.Drawing.Point(10, 22);
            this.paraFilter.Name = "paraFilter";
            this.paraFilter.Size = new System.Drawing.Size(200, 21);
            this.paraFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.grpParameter.Controls.Add(this.paraFilter);
            // 
            // paraList
            // 
            this.paraList.Location = new System.Drawing.Point(10, 50);
            this.paraList.Name = "paraList";
            this.paraList.Size = new System.Drawing.Size(200, 110);
            this.grpParameter.Controls.Add(this.paraList);
            // 
            // lblParameterDatei
            // 
            this.lblParameterDatei.Location = new System.Drawing.Point(220, 22);
            this.lblParameterDatei.Name = "lblParameterDatei";
            this.lblParameterDatei.Size = new System.Drawing.Size(650, 20);
            this.grpParameter.Controls.Add(this.lblParameterDatei);
            // 
            // lblParaInfo
            // 
            this.lblParaInfo.Location = new System.Drawing.Point(220, 45);
            this.lblParaInfo.Name = "lblParaInfo";
            this.lblParaInfo.Size = new System.Drawing.Size(650, 20);
            this.grpParameter.Controls.Add(this.lblParaInfo);
            // 
            // lblSID
            // 
            this.lblSID.Location = new System.Drawing.Point(220, 73);
            this.lblSID.Name = "lblSID";
            this.lblSID.Size = new System.Drawing.Size(150, 20);
            this.grpParameter.Controls.Add(this.lblSID);
            // 
            // sID
            // 
            this.sID.Location = new System.Drawing.Point(370, 70);
            this.sID.Name = "sID";
            this.sID.Size = new System.Drawing.Size(200, 20);
            this.grpParameter.Controls.Add(this.sID);
            // 
            // lblHENummer
            // 
            this.lblHENummer.Location = new System.Drawing.Point(580, 73);
            this.lblHENummer.Name = "lblHENummer";
            this.lblHENummer.Size = new System.Drawing.Size(100, 20);
            this.grpParameter.Controls.Add(this.lblHENummer);
            // 
            // txtHENummer
            // 
            this.txtHENummer.Location = new System.Drawing.Point(680, 70);
            this.txtHENummer.Name = "txtHENummer";
            this.txtHENummer.Size = new System.Drawing.Size(190, 20);
            this.txtHENummer.ReadOnly = true;
            this.grpParameter.Controls.Add(this.txtHENummer);
            // 
            // autoSNBox
            // 
            this.autoSNBox.Location = new System.Drawing.Point(220, 98);
            this.autoSNBox.Name = "autoSNBox";
            this.autoSNBox.Size = new System.Drawing.Size(150, 22);
            this.grpParameter.Controls.Add(this.autoSNBox);
            // 
            // numAutoSN
            // 
            this.numAutoSN.Location = new System.Drawing.Point(370, 98);
            this.numAutoSN.Name = "numAutoSN";
            this.numAutoSN.Size = new System.Drawing.Size(200, 20);
            this.numAutoSN.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.grpParameter.Controls.Add(this.numAutoSN);
            // 
            // lblScanner
            // 
            this.lblScanner.Location = new System.Drawing.Point(580, 101);
            this.lblScanner.Name = "lblScanner";
            this.lblScanner.Size = new System.Drawing.Size(100, 20);
            this.grpParameter.Controls.Add(this.lblScanner);
            // 
            // portList
            // 
            this.portList.Location = new System.Drawing.Point(680, 98);
            this.portList.Name = "portList";
            this.portList.Size = new System.Drawing.Size(190, 21);
            this.portList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.grpParameter.Controls.Add(this.portList);
            // 
            // chkZaehlerZuruecksetzen
            // 
            this.chkZaehlerZuruecksetzen.Location = new System.Drawing.Point(220, 128);
            this.chkZaehlerZuruecksetzen.Name = "chkZaehlerZuruecksetzen";
            this.chkZaehlerZuruecksetzen.Size = new System.Drawing.Size(340, 22);
            this.grpParameter.Controls.Add(this.chkZaehlerZuruecksetzen);
            // 
            // btnSchreibenParameter
            // 
            this.btnSchreibenParameter.Location = new System.Drawing.Point(580, 126);
            this.btnSchreibenParameter.Name = "btnSchreibenParameter";
            this.btnSchreibenParameter.Size = new System.Drawing.Size(290, 27);
            this.grpParameter.Controls.Add(this.btnSchreibenParameter);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusVersion,
            this.statusVerbunden,
            this.statusGeraet,
            this.statusFirmware,
            this.statusAdapter});
            this.statusStrip.Name = "statusStrip";
            this.statusVersion.Name = "statusVersion";
            this.statusVersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusVerbunden.Name = "statusVerbunden";
            this.statusVerbunden.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusGeraet.Name = "statusGeraet";
            this.statusGeraet.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusFirmware.Name = "statusFirmware";
            this.statusFirmware.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusAdapter.Name = "statusAdapter";
            this.statusAdapter.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            // 
            // XPressWinForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 632);
            this.KeyPreview = true;
            this.Name = "XPressWinForm";
            this.Text = "obdaVo";
            this.Controls.Add(this.grpGeraet);
            this.Controls.Add(this.lblLetztePressungen);
            this.Controls.Add(this.lstLetztePressungen);
            this.Controls.Add(this.connectBar);
            this.Controls.Add(this.grpUhr);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnStromkurven);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnProtokoll);
            this.Controls.Add(this.btnProtokollProjekt);
            this.Controls.Add(this.btnProjektStart);
            this.Controls.Add(this.btnProjektStopp);
            this.Controls.Add(this.btnSchreibenOhneReset);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.grpParameter);
            this.Controls.Add(this.statusStrip);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Captions in the language of the current UI culture.
        /// </summary>
        private void TexteSetzen()
        {
            this.grpGeraet.Text = global::obdaVo.Properties.Resources.MainGeraet;
            this.lblSeriennummer.Text = global::obdaVo.Properties.Resources.MainSeriennummer;
            this.lblPressDelta.Text = global::obdaVo.Properties.Resources.MainPressungenDelta;
            this.lblPressTotal.Text = global::obdaVo.Properties.Resources.MainPressungenTotal;
            this.lblMaxPress.Text = global::obdaVo.Properties.Resources.MainWartungsintervall;
            this.lblBonus.Text = global::obdaVo.Properties.Resources.MainBonus;
            this.lblInfoText.Text = global::obdaVo.Properties.Resources.MainInfo;
            this.lblProjektText.Text = global::obdaVo.Properties.Resources.MainProjekt;
            this.lblFehlManuellText.Text = global::obdaVo.Properties.Resources.MainFehlManuell;
            this.lblFehlMotorText.Text = global::obdaVo.Properties.Resources.MainFehlMotor;
            this.lblFehlTyp3Text.Text = global::obdaVo.Properties.Resources.MainFehlTyp3;
            this.lblLetztePressungen.Text = global::obdaVo.Properties.Resources.MainLetztePressungen;
            this.grpUhr.Text = global::obdaVo.Properties.Resources.MainUhr;
            this.chkFormat12h.Text = global::obdaVo.Properties.Resources.MainFormat12h;
            this.lblTageDelta.Text = global::obdaVo.Properties.Resources.MainTageDelta;
            this.lblServiceTage.Text = global::obdaVo.Properties.Resources.MainServiceTage;
            this.lblTageTotal.Text = global::obdaVo.Properties.Resources.MainTageTotal;
            this.lblBonusTage.Text = global::obdaVo.Properties.Resources.MainBonusTage;
            this.lblTageProjektText.Text = global::obdaVo.Properties.Resources.MainTageProjekt;
            this.btnUhrStellen.Text = global::obdaVo.Properties.Resources.MainUhrStellen;
            this.btnDetail.Text = global::obdaVo.Properties.Resources.MainDetail;
            this.btnStromkurven.Text = global::obdaVo.Properties.Resources.MainStromkurven;
            this.btnReset.Text = global::obdaVo.Properties.Resources.MainReset;
            this.btnProtokoll.Text = global::obdaVo.Properties.Resources.MainProtokoll;
            this.btnProtokollProjekt.Text = global::obdaVo.Properties.Resources.MainProtokollProjekt;
            this.btnProjektStart.Text = global::obdaVo.Properties.Resources.MainProjektStart;
            this.btnProjektStopp.Text = global::obdaVo.Properties.Resources.MainProjektStopp;
            this.btnSchreibenOhneReset.Text = global::obdaVo.Properties.Resources.MainSchreibenOhneReset;
            this.btnExit.Text = global::obdaVo.Properties.Resources.MainBeenden;
            this.grpParameter.Text = global::obdaVo.Properties.Resources.MainParameter;
            this.lblSID.Text = global::obdaVo.Properties.Resources.MainSeriennummer;
            this.lblHENummer.Text = global::obdaVo.Properties.Resources.MainHENummer;
            this.autoSNBox.Text = global::obdaVo.Properties.Resources.MainAutoSN;
            this.lblScanner.Text = global::obdaVo.Properties.Resources.MainScanner;
            this.chkZaehlerZuruecksetzen.Text = global::obdaVo.Properties.Resources.MainZaehlerZuruecksetzen;
            this.btnSchreibenParameter.Text = global::obdaVo.Properties.Resources.MainSchreibenParameter;
            this.paraFilter.Items.Clear();
            this.paraFilter.Items.AddRange(new object[] {
            global::obdaVo.Properties.Resources.MainFilterAlle,
            global::obdaVo.Properties.Resources.DeviceTypeEK15,
            global::obdaVo.Properties.Resources.DeviceTypeEK22,
            global::obdaVo.Properties.Resources.DeviceTypeEK22Smart,
            global::obdaVo.Properties.Resources.DeviceTypeAkkupumpe,
            global::obdaVo.Properties.Resources.DeviceTypeAkkupumpeV2,
            global::obdaVo.Properties.Resources.DeviceTypeMicro,
            "Mini108"});
            this.portList.Items.Clear();
            this.portList.Items.Add(global::obdaVo.Properties.Resources.MainKeinScanner);
            for (int i = 1; i < 10; i++)
            {
                this.portList.Items.Add("COM" + i);
            }
        }

        private System.Windows.Forms.GroupBox grpGeraet;
        private System.Windows.Forms.Label lblSeriennummer;
        private System.Windows.Forms.TextBox txtSeriennummer;
        private System.Windows.Forms.Label lblPressDelta;
        private System.Windows.Forms.NumericUpDown numPressDelta;
        private System.Windows.Forms.Label lblPressTotal;
        private System.Windows.Forms.NumericUpDown numPressTotal;
        private System.Windows.Forms.Label lblMaxPress;
        private System.Windows.Forms.NumericUpDown numMaxPress;
        private System.Windows.Forms.Label lblBonus;
        private System.Windows.Forms.NumericUpDown numBonus;
        private System.Windows.Forms.Label lblInfoText;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblProjektText;
        private System.Windows.Forms.Label lblProjekt;
        private System.Windows.Forms.Label lblFehlManuellText;
        private System.Windows.Forms.Label lblFehlManuell;
        private System.Windows.Forms.Label lblFehlMotorText;
        private System.Windows.Forms.Label lblFehlMotor;
        private System.Windows.Forms.Label lblFehlTyp3Text;
        private System.Windows.Forms.Label lblFehlTyp3;
        private System.Windows.Forms.Label lblLetztePressungen;
        private System.Windows.Forms.ListBox lstLetztePressungen;
        private System.Windows.Forms.ProgressBar connectBar;
        private System.Windows.Forms.GroupBox grpUhr;
        private System.Windows.Forms.Label lblUhrzeit;
        private System.Windows.Forms.CheckBox chkFormat12h;
        private System.Windows.Forms.Label lblTageDelta;
        private System.Windows.Forms.NumericUpDown numTageDelta;
        private System.Windows.Forms.Label lblServiceTage;
        private System.Windows.Forms.NumericUpDown numServiceTage;
        private System.Windows.Forms.Label lblTageTotal;
        private System.Windows.Forms.NumericUpDown numTageTotal;
        private System.Windows.Forms.Label lblBonusTage;
        private System.Windows.Forms.NumericUpDown numBonusTage;
        private System.Windows.Forms.Label lblTageProjektText;
        private System.Windows.Forms.Label lblTageProjekt;
        private System.Windows.Forms.Button btnUhrStellen;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnStromkurven;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnProtokoll;
        private System.Windows.Forms.Button btnProtokollProjekt;
        private System.Windows.Forms.Button btnProjektStart;
        private System.Windows.Forms.Button btnProjektStopp;
        private System.Windows.Forms.Button btnSchreibenOhneReset;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.GroupBox grpParameter;
        private System.Windows.Forms.ComboBox paraFilter;
        private System.Windows.Forms.ListBox paraList;
        private System.Windows.Forms.Label lblParameterDatei;
        private System.Windows.Forms.Label lblParaInfo;
        private System.Windows.Forms.Label lblSID;
        private System.Windows.Forms.TextBox sID;
        private System.Windows.Forms.Label lblHENummer;
        private System.Windows.Forms.TextBox txtHENummer;
        private System.Windows.Forms.CheckBox autoSNBox;
        private System.Windows.Forms.NumericUpDown numAutoSN;
        private System.Windows.Forms.Label lblScanner;
        private System.Windows.Forms.ComboBox portList;
        private System.Windows.Forms.CheckBox chkZaehlerZuruecksetzen;
        private System.Windows.Forms.Button btnSchreibenParameter;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusVersion;
        private System.Windows.Forms.ToolStripStatusLabel statusVerbunden;
        private System.Windows.Forms.ToolStripStatusLabel statusGeraet;
        private System.Windows.Forms.ToolStripStatusLabel statusFirmware;
        private System.Windows.Forms.ToolStripStatusLabel statusAdapter;
    }
}
