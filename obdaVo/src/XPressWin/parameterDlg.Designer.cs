namespace obdaVo.XPressWin
{
    partial class parameterDlg
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuDatei = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDateiSpeichern = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDateiSpeichernUnter = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDateiTrenner = new System.Windows.Forms.ToolStripSeparator();
            this.menuDateiBeenden = new System.Windows.Forms.ToolStripMenuItem();
            this.tabGeraete = new System.Windows.Forms.TabControl();
            this.tabPageEK15 = new System.Windows.Forms.TabPage();
            this.lblSaetzeEK15 = new System.Windows.Forms.Label();
            this.listEK15 = new System.Windows.Forms.ListBox();
            this.lblWerteEK15 = new System.Windows.Forms.Label();
            this.gridEK15 = new System.Windows.Forms.DataGridView();
            this.colParameterEK15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWertEK15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNameEK15 = new System.Windows.Forms.Label();
            this.txtParamNameEK15 = new System.Windows.Forms.TextBox();
            this.btnParametersatzSpeichernEK15 = new System.Windows.Forms.Button();
            this.tabPageEK22 = new System.Windows.Forms.TabPage();
            this.lblSaetzeEK22 = new System.Windows.Forms.Label();
            this.listEK22 = new System.Windows.Forms.ListBox();
            this.lblWerteEK22 = new System.Windows.Forms.Label();
            this.gridEK22 = new System.Windows.Forms.DataGridView();
            this.colParameterEK22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWertEK22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNameEK22 = new System.Windows.Forms.Label();
            this.txtParamNameEK22 = new System.Windows.Forms.TextBox();
            this.btnParametersatzSpeichernEK22 = new System.Windows.Forms.Button();
            this.tabPageSmart = new System.Windows.Forms.TabPage();
            this.lblSaetzeSmart = new System.Windows.Forms.Label();
            this.listSmart = new System.Windows.Forms.ListBox();
            this.lblWerteSmart = new System.Windows.Forms.Label();
            this.gridSmart = new System.Windows.Forms.DataGridView();
            this.colParameterSmart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWertSmart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNameSmart = new System.Windows.Forms.Label();
            this.txtParamNameSmart = new System.Windows.Forms.TextBox();
            this.btnParametersatzSpeichernSmart = new System.Windows.Forms.Button();
            this.tabPageAkkupumpe = new System.Windows.Forms.TabPage();
            this.lblSaetzeAkkupumpe = new System.Windows.Forms.Label();
            this.listAkkupumpe = new System.Windows.Forms.ListBox();
            this.lblWerteAkkupumpe = new System.Windows.Forms.Label();
            this.gridAkkupumpe = new System.Windows.Forms.DataGridView();
            this.colParameterAkkupumpe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWertAkkupumpe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNameAkkupumpe = new System.Windows.Forms.Label();
            this.txtParamNameAkkupumpe = new System.Windows.Forms.TextBox();
            this.btnParametersatzSpeichernAkkupumpe = new System.Windows.Forms.Button();
            this.tabPageAkkupumpeV2 = new System.Windows.Forms.TabPage();
            this.lblSaetzeAkkupumpeV2 = new System.Windows.Forms.Label();
            this.listAkkupumpeV2 = new System.Windows.Forms.ListBox();
            this.lblWerteAkkupumpeV2 = new System.Windows.Forms.Label();
            this.gridAkkupumpeV2 = new System.Windows.Forms.DataGridView();
            this.colParameterAkkupumpeV2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWertAkkupumpeV2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNameAkkupumpeV2 = new System.Windows.Forms.Label();
            this.txtParamNameAkkupumpeV2 = new System.Windows.Forms.TextBox();
            this.btnParametersatzSpeichernAkkupumpeV2 = new System.Windows.Forms.Button();
            this.tabPageEK50ML = new System.Windows.Forms.TabPage();
            this.lblSaetzeEK50ML = new System.Windows.Forms.Label();
            this.listEK50ML = new System.Windows.Forms.ListBox();
            this.lblWerteEK50ML = new System.Windows.Forms.Label();
            this.gridEK50ML = new System.Windows.Forms.DataGridView();
            this.colParameterEK50ML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWertEK50ML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNameEK50ML = new System.Windows.Forms.Label();
            this.txtParamNameEK50ML = new System.Windows.Forms.TextBox();
            this.btnParametersatzSpeichernEK50ML = new System.Windows.Forms.Button();
            this.tabPageMini108 = new System.Windows.Forms.TabPage();
            this.lblSaetzeMini108 = new System.Windows.Forms.Label();
            this.listMini108 = new System.Windows.Forms.ListBox();
            this.lblWerteMini108 = new System.Windows.Forms.Label();
            this.gridMini108 = new System.Windows.Forms.DataGridView();
            this.colParameterMini108 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWertMini108 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNameMini108 = new System.Windows.Forms.Label();
            this.txtParamNameMini108 = new System.Windows.Forms.TextBox();
            this.btnParametersatzSpeichernMini108 = new System.Windows.Forms.Button();
            this.menuStrip.SuspendLayout();
            this.tabGeraete.SuspendLayout();
            this.tabPageEK15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEK15)).BeginInit();
            this.tabPageEK22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEK22)).BeginInit();
            this.tabPageSmart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSmart)).BeginInit();
            this.tabPageAkkupumpe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAkkupumpe)).BeginInit();
            this.tabPageAkkupumpeV2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAkkupumpeV2)).BeginInit();
            this.tabPageEK50ML.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEK50ML)).BeginInit();
            this.tabPageMini108.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMini108)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDatei});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip";
            // 
            // menuDatei
            // 
            this.menuDatei.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDateiSpeichern,
            this.menuDateiSpeichernUnter,
            this.menuDateiTrenner,
            this.menuDateiBeenden});
            this.menuDatei.Name = "menuDatei";
            this.menuDatei.Size = new System.Drawing.Size(46, 20);
            this.menuDatei.Text = global::obdaVo.Properties.Resources.MenuFile;
            // 
            // menuDateiSpeichern
            // 
            this.menuDateiSpeichern.Name = "menuDateiSpeichern";
            this.menuDateiSpeichern.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menuDateiSpeichern.Size = new System.Drawing.Size(220, 22);
            this.menuDateiSpeichern.Text = global::obdaVo.Properties.Resources.MenuFile_Parameter_Speichern;
            // 
            // menuDateiSpeichernUnter
            // 
            this.menuDateiSpeichernUnter.Name = "menuDateiSpeichernUnter";
            this.menuDateiSpeichernUnter.Size = new System.Drawing.Size(220, 22);
            this.menuDateiSpeichernUnter.Text = "Speichern unter...";
            // 
            // menuDateiTrenner
            // 
            this.menuDateiTrenner.Name = "menuDateiTrenner";
            this.menuDateiTrenner.Size = new System.Drawing.Size(217, 6);
            // 
            // menuDateiBeenden
            // 
            this.menuDateiBeenden.Name = "menuDateiBeenden";
            this.menuDateiBeenden.Size = new System.Drawing.Size(220, 22);
            this.menuDateiBeenden.Text = global::obdaVo.Properties.Resources.MenuFile_Exit;
            // 
            // tabGeraete
            // 
            this.tabGeraete.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabGeraete.Controls.Add(this.tabPageEK15);
            this.tabGeraete.Controls.Add(this.tabPageEK22);
            this.tabGeraete.Controls.Add(this.tabPageSmart);
            this.tabGeraete.Controls.Add(this.tabPageAkkupumpe);
            this.tabGeraete.Controls.Add(this.tabPageAkkupumpeV2);
            this.tabGeraete.Controls.Add(this.tabPageEK50ML);
            this.tabGeraete.Controls.Add(this.tabPageMini108);
            this.tabGeraete.Location = new System.Drawing.Point(12, 30);
            this.tabGeraete.Name = "tabGeraete";
            this.tabGeraete.SelectedIndex = 0;
            this.tabGeraete.Size = new System.Drawing.Size(976, 598);
            this.tabGeraete.TabIndex = 1;
            // 
            // tabPageEK15
            // 
            this.tabPageEK15.Controls.Add(this.lblSaetzeEK15);
            this.tabPageEK15.Controls.Add(this.listEK15);
            this.tabPageEK15.Controls.Add(this.lblWerteEK15);
            this.tabPageEK15.Controls.Add(this.gridEK15);
            this.tabPageEK15.Controls.Add(this.lblNameEK15);
            this.tabPageEK15.Controls.Add(this.txtParamNameEK15);
            this.tabPageEK15.Controls.Add(this.btnParametersatzSpeichernEK15);
            this.tabPageEK15.Location = new System.Drawing.Point(4, 22);
            this.tabPageEK15.Name = "tabPageEK15";
            this.tabPageEK15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEK15.Size = new System.Drawing.Size(968, 572);
            this.tabPageEK15.TabIndex = 0;
            this.tabPageEK15.Text = global::obdaVo.Properties.Resources.DeviceTypeEK15;
            this.tabPageEK15.UseVisualStyleBackColor = true;
            // 
            // lblSaetzeEK15
            // 
            this.lblSaetzeEK15.AutoSize = true;
            this.lblSaetzeEK15.Location = new System.Drawing.Point(6, 8);
            this.lblSaetzeEK15.Name = "lblSaetzeEK15";
            this.lblSaetzeEK15.Size = new System.Drawing.Size(84, 13);
            this.lblSaetzeEK15.TabIndex = 0;
            this.lblSaetzeEK15.Text = "Parametersätze:";
            // 
            // listEK15
            // 
            this.listEK15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listEK15.FormattingEnabled = true;
            this.listEK15.IntegralHeight = false;
            this.listEK15.Location = new System.Drawing.Point(6, 26);
            this.listEK15.Name = "listEK15";
            this.listEK15.Size = new System.Drawing.Size(220, 540);
            this.listEK15.TabIndex = 1;
            // 
            // lblWerteEK15
            // 
            this.lblWerteEK15.AutoSize = true;
            this.lblWerteEK15.Location = new System.Drawing.Point(234, 8);
            this.lblWerteEK15.Name = "lblWerteEK15";
            this.lblWerteEK15.Size = new System.Drawing.Size(330, 13);
            this.lblWerteEK15.TabIndex = 2;
            this.lblWerteEK15.Text = "Werte (Doppelklick auf einen Parametersatz lädt ihn zum Bearbeiten):";
            // 
            // gridEK15
            // 
            this.gridEK15.AllowUserToAddRows = false;
            this.gridEK15.AllowUserToDeleteRows = false;
            this.gridEK15.AllowUserToResizeRows = false;
            this.gridEK15.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEK15.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEK15.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParameterEK15,
            this.colWertEK15});
            this.gridEK15.Location = new System.Drawing.Point(234, 26);
            this.gridEK15.MultiSelect = false;
            this.gridEK15.Name = "gridEK15";
            this.gridEK15.RowHeadersVisible = false;
            this.gridEK15.Size = new System.Drawing.Size(728, 504);
            this.gridEK15.TabIndex = 3;
            // 
            // colParameterEK15
            // 
            this.colParameterEK15.HeaderText = "Parameter";
            this.colParameterEK15.Name = "colParameterEK15";
            this.colParameterEK15.ReadOnly = true;
            this.colParameterEK15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParameterEK15.Width = 460;
            // 
            // colWertEK15
            // 
            this.colWertEK15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colWertEK15.HeaderText = "Wert";
            this.colWertEK15.Name = "colWertEK15";
            this.colWertEK15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblNameEK15
            // 
            this.lblNameEK15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNameEK15.AutoSize = true;
            this.lblNameEK15.Location = new System.Drawing.Point(234, 544);
            this.lblNameEK15.Name = "lblNameEK15";
            this.lblNameEK15.Size = new System.Drawing.Size(38, 13);
            this.lblNameEK15.TabIndex = 4;
            this.lblNameEK15.Text = "Name:";
            // 
            // txtParamNameEK15
            // 
            this.txtParamNameEK15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtParamNameEK15.Location = new System.Drawing.Point(282, 541);
            this.txtParamNameEK15.Name = "txtParamNameEK15";
            this.txtParamNameEK15.Size = new System.Drawing.Size(494, 20);
            this.txtParamNameEK15.TabIndex = 5;
            // 
            // btnParametersatzSpeichernEK15
            // 
            this.btnParametersatzSpeichernEK15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnParametersatzSpeichernEK15.Location = new System.Drawing.Point(786, 538);
            this.btnParametersatzSpeichernEK15.Name = "btnParametersatzSpeichernEK15";
            this.btnParametersatzSpeichernEK15.Size = new System.Drawing.Size(176, 26);
            this.btnParametersatzSpeichernEK15.TabIndex = 6;
            this.btnParametersatzSpeichernEK15.Text = "Parametersatz speichern";
            this.btnParametersatzSpeichernEK15.UseVisualStyleBackColor = true;
            // 
            // tabPageEK22
            // 
            this.tabPageEK22.Controls.Add(this.lblSaetzeEK22);
            this.tabPageEK22.Controls.Add(this.listEK22);
            this.tabPageEK22.Controls.Add(this.lblWerteEK22);
            this.tabPageEK22.Controls.Add(this.gridEK22);
            this.tabPageEK22.Controls.Add(this.lblNameEK22);
            this.tabPageEK22.Controls.Add(this.txtParamNameEK22);
            this.tabPageEK22.Controls.Add(this.btnParametersatzSpeichernEK22);
            this.tabPageEK22.Location = new System.Drawing.Point(4, 22);
            this.tabPageEK22.Name = "tabPageEK22";
            this.tabPageEK22.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEK22.Size = new System.Drawing.Size(968, 572);
            this.tabPageEK22.TabIndex = 1;
            this.tabPageEK22.Text = global::obdaVo.Properties.Resources.DeviceTypeEK22;
            this.tabPageEK22.UseVisualStyleBackColor = true;
            // 
            // lblSaetzeEK22
            // 
            this.lblSaetzeEK22.AutoSize = true;
            this.lblSaetzeEK22.Location = new System.Drawing.Point(6, 8);
            this.lblSaetzeEK22.Name = "lblSaetzeEK22";
            this.lblSaetzeEK22.Size = new System.Drawing.Size(84, 13);
            this.lblSaetzeEK22.TabIndex = 0;
            this.lblSaetzeEK22.Text = "Parametersätze:";
            // 
            // listEK22
            // 
            this.listEK22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listEK22.FormattingEnabled = true;
            this.listEK22.IntegralHeight = false;
            this.listEK22.Location = new System.Drawing.Point(6, 26);
            this.listEK22.Name = "listEK22";
            this.listEK22.Size = new System.Drawing.Size(220, 540);
            this.listEK22.TabIndex = 1;
            // 
            // lblWerteEK22
            // 
            this.lblWerteEK22.AutoSize = true;
            this.lblWerteEK22.Location = new System.Drawing.Point(234, 8);
            this.lblWerteEK22.Name = "lblWerteEK22";
            this.lblWerteEK22.Size = new System.Drawing.Size(330, 13);
            this.lblWerteEK22.TabIndex = 2;
            this.lblWerteEK22.Text = "Werte (Doppelklick auf einen Parametersatz lädt ihn zum Bearbeiten):";
            // 
            // gridEK22
            // 
            this.gridEK22.AllowUserToAddRows = false;
            this.gridEK22.AllowUserToDeleteRows = false;
            this.gridEK22.AllowUserToResizeRows = false;
            this.gridEK22.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEK22.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEK22.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParameterEK22,
            this.colWertEK22});
            this.gridEK22.Location = new System.Drawing.Point(234, 26);
            this.gridEK22.MultiSelect = false;
            this.gridEK22.Name = "gridEK22";
            this.gridEK22.RowHeadersVisible = false;
            this.gridEK22.Size = new System.Drawing.Size(728, 504);
            this.gridEK22.TabIndex = 3;
            // 
            // colParameterEK22
            // 
            this.colParameterEK22.HeaderText = "Parameter";
            this.colParameterEK22.Name = "colParameterEK22";
            this.colParameterEK22.ReadOnly = true;
            this.colParameterEK22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParameterEK22.Width = 460;
            // 
            // colWertEK22
            // 
            this.colWertEK22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colWertEK22.HeaderText = "Wert";
            this.colWertEK22.Name = "colWertEK22";
            this.colWertEK22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblNameEK22
            // 
            this.lblNameEK22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNameEK22.AutoSize = true;
            this.lblNameEK22.Location = new System.Drawing.Point(234, 544);
            this.lblNameEK22.Name = "lblNameEK22";
            this.lblNameEK22.Size = new System.Drawing.Size(38, 13);
            this.lblNameEK22.TabIndex = 4;
            this.lblNameEK22.Text = "Name:";
            // 
            // txtParamNameEK22
            // 
            this.txtParamNameEK22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtParamNameEK22.Location = new System.Drawing.Point(282, 541);
            this.txtParamNameEK22.Name = "txtParamNameEK22";
            this.txtParamNameEK22.Size = new System.Drawing.Size(494, 20);
            this.txtParamNameEK22.TabIndex = 5;
            // 
            // btnParametersatzSpeichernEK22
            // 
            this.btnParametersatzSpeichernEK22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnParametersatzSpeichernEK22.Location = new System.Drawing.Point(786, 538);
            this.btnParametersatzSpeichernEK22.Name = "btnParametersatzSpeichernEK22";
            this.btnParametersatzSpeichernEK22.Size = new System.Drawing.Size(176, 26);
            this.btnParametersatzSpeichernEK22.TabIndex = 6;
            this.btnParametersatzSpeichernEK22.Text = "Parametersatz speichern";
            this.btnParametersatzSpeichernEK22.UseVisualStyleBackColor = true;
            // 
            // tabPageSmart
            // 
            this.tabPageSmart.Controls.Add(this.lblSaetzeSmart);
            this.tabPageSmart.Controls.Add(this.listSmart);
            this.tabPageSmart.Controls.Add(this.lblWerteSmart);
            this.tabPageSmart.Controls.Add(this.gridSmart);
            this.tabPageSmart.Controls.Add(this.lblNameSmart);
            this.tabPageSmart.Controls.Add(this.txtParamNameSmart);
            this.tabPageSmart.Controls.Add(this.btnParametersatzSpeichernSmart);
            this.tabPageSmart.Location = new System.Drawing.Point(4, 22);
            this.tabPageSmart.Name = "tabPageSmart";
            this.tabPageSmart.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSmart.Size = new System.Drawing.Size(968, 572);
            this.tabPageSmart.TabIndex = 2;
            this.tabPageSmart.Text = global::obdaVo.Properties.Resources.DeviceTypeEK22Smart;
            this.tabPageSmart.UseVisualStyleBackColor = true;
            // 
            // lblSaetzeSmart
            // 
            this.lblSaetzeSmart.AutoSize = true;
            this.lblSaetzeSmart.Location = new System.Drawing.Point(6, 8);
            this.lblSaetzeSmart.Name = "lblSaetzeSmart";
            this.lblSaetzeSmart.Size = new System.Drawing.Size(84, 13);
            this.lblSaetzeSmart.TabIndex = 0;
            this.lblSaetzeSmart.Text = "Parametersätze:";
            // 
            // listSmart
            // 
            this.listSmart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listSmart.FormattingEnabled = true;
            this.listSmart.IntegralHeight = false;
            this.listSmart.Location = new System.Drawing.Point(6, 26);
            this.listSmart.Name = "listSmart";
            this.listSmart.Size = new System.Drawing.Size(220, 540);
            this.listSmart.TabIndex = 1;
            // 
            // lblWerteSmart
            // 
            this.lblWerteSmart.AutoSize = true;
            this.lblWerteSmart.Location = new System.Drawing.Point(234, 8);
            this.lblWerteSmart.Name = "lblWerteSmart";
            this.lblWerteSmart.Size = new System.Drawing.Size(330, 13);
            this.lblWerteSmart.TabIndex = 2;
            this.lblWerteSmart.Text = "Werte (Doppelklick auf einen Parametersatz lädt ihn zum Bearbeiten):";
            // 
            // gridSmart
            // 
            this.gridSmart.AllowUserToAddRows = false;
            this.gridSmart.AllowUserToDeleteRows = false;
            this.gridSmart.AllowUserToResizeRows = false;
            this.gridSmart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSmart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSmart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParameterSmart,
            this.colWertSmart});
            this.gridSmart.Location = new System.Drawing.Point(234, 26);
            this.gridSmart.MultiSelect = false;
            this.gridSmart.Name = "gridSmart";
            this.gridSmart.RowHeadersVisible = false;
            this.gridSmart.Size = new System.Drawing.Size(728, 504);
            this.gridSmart.TabIndex = 3;
            // 
            // colParameterSmart
            // 
            this.colParameterSmart.HeaderText = "Parameter";
            this.colParameterSmart.Name = "colParameterSmart";
            this.colParameterSmart.ReadOnly = true;
            this.colParameterSmart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParameterSmart.Width = 460;
            // 
            // colWertSmart
            // 
            this.colWertSmart.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colWertSmart.HeaderText = "Wert";
            this.colWertSmart.Name = "colWertSmart";
            this.colWertSmart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblNameSmart
            // 
            this.lblNameSmart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNameSmart.AutoSize = true;
            this.lblNameSmart.Location = new System.Drawing.Point(234, 544);
            this.lblNameSmart.Name = "lblNameSmart";
            this.lblNameSmart.Size = new System.Drawing.Size(38, 13);
            this.lblNameSmart.TabIndex = 4;
            this.lblNameSmart.Text = "Name:";
            // 
            // txtParamNameSmart
            // 
            this.txtParamNameSmart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtParamNameSmart.Location = new System.Drawing.Point(282, 541);
            this.txtParamNameSmart.Name = "txtParamNameSmart";
            this.txtParamNameSmart.Size = new System.Drawing.Size(494, 20);
            this.txtParamNameSmart.TabIndex = 5;
            // 
            // btnParametersatzSpeichernSmart
            // 
            this.btnParametersatzSpeichernSmart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnParametersatzSpeichernSmart.Location = new System.Drawing.Point(786, 538);
            this.btnParametersatzSpeichernSmart.Name = "btnParametersatzSpeichernSmart";
            this.btnParametersatzSpeichernSmart.Size = new System.Drawing.Size(176, 26);
            this.btnParametersatzSpeichernSmart.TabIndex = 6;
            this.btnParametersatzSpeichernSmart.Text = "Parametersatz speichern";
            this.btnParametersatzSpeichernSmart.UseVisualStyleBackColor = true;
            // 
            // tabPageAkkupumpe
            // 
            this.tabPageAkkupumpe.Controls.Add(this.lblSaetzeAkkupumpe);
            this.tabPageAkkupumpe.Controls.Add(this.listAkkupumpe);
            this.tabPageAkkupumpe.Controls.Add(this.lblWerteAkkupumpe);
            this.tabPageAkkupumpe.Controls.Add(this.gridAkkupumpe);
            this.tabPageAkkupumpe.Controls.Add(this.lblNameAkkupumpe);
            this.tabPageAkkupumpe.Controls.Add(this.txtParamNameAkkupumpe);
            this.tabPageAkkupumpe.Controls.Add(this.btnParametersatzSpeichernAkkupumpe);
            this.tabPageAkkupumpe.Location = new System.Drawing.Point(4, 22);
            this.tabPageAkkupumpe.Name = "tabPageAkkupumpe";
            this.tabPageAkkupumpe.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAkkupumpe.Size = new System.Drawing.Size(968, 572);
            this.tabPageAkkupumpe.TabIndex = 3;
            this.tabPageAkkupumpe.Text = global::obdaVo.Properties.Resources.DeviceTypeAkkupumpe;
            this.tabPageAkkupumpe.UseVisualStyleBackColor = true;
            // 
            // lblSaetzeAkkupumpe
            // 
            this.lblSaetzeAkkupumpe.AutoSize = true;
            this.lblSaetzeAkkupumpe.Location = new System.Drawing.Point(6, 8);
            this.lblSaetzeAkkupumpe.Name = "lblSaetzeAkkupumpe";
            this.lblSaetzeAkkupumpe.Size = new System.Drawing.Size(84, 13);
            this.lblSaetzeAkkupumpe.TabIndex = 0;
            this.lblSaetzeAkkupumpe.Text = "Parametersätze:";
            // 
            // listAkkupumpe
            // 
            this.listAkkupumpe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listAkkupumpe.FormattingEnabled = true;
            this.listAkkupumpe.IntegralHeight = false;
            this.listAkkupumpe.Location = new System.Drawing.Point(6, 26);
            this.listAkkupumpe.Name = "listAkkupumpe";
            this.listAkkupumpe.Size = new System.Drawing.Size(220, 540);
            this.listAkkupumpe.TabIndex = 1;
            // 
            // lblWerteAkkupumpe
            // 
            this.lblWerteAkkupumpe.AutoSize = true;
            this.lblWerteAkkupumpe.Location = new System.Drawing.Point(234, 8);
            this.lblWerteAkkupumpe.Name = "lblWerteAkkupumpe";
            this.lblWerteAkkupumpe.Size = new System.Drawing.Size(330, 13);
            this.lblWerteAkkupumpe.TabIndex = 2;
            this.lblWerteAkkupumpe.Text = "Werte (Doppelklick auf einen Parametersatz lädt ihn zum Bearbeiten):";
            // 
            // gridAkkupumpe
            // 
            this.gridAkkupumpe.AllowUserToAddRows = false;
            this.gridAkkupumpe.AllowUserToDeleteRows = false;
            this.gridAkkupumpe.AllowUserToResizeRows = false;
            this.gridAkkupumpe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAkkupumpe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAkkupumpe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParameterAkkupumpe,
            this.colWertAkkupumpe});
            this.gridAkkupumpe.Location = new System.Drawing.Point(234, 26);
            this.gridAkkupumpe.MultiSelect = false;
            this.gridAkkupumpe.Name = "gridAkkupumpe";
            this.gridAkkupumpe.RowHeadersVisible = false;
            this.gridAkkupumpe.Size = new System.Drawing.Size(728, 504);
            this.gridAkkupumpe.TabIndex = 3;
            // 
            // colParameterAkkupumpe
            // 
            this.colParameterAkkupumpe.HeaderText = "Parameter";
            this.colParameterAkkupumpe.Name = "colParameterAkkupumpe";
            this.colParameterAkkupumpe.ReadOnly = true;
            this.colParameterAkkupumpe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParameterAkkupumpe.Width = 460;
            // 
            // colWertAkkupumpe
            // 
            this.colWertAkkupumpe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colWertAkkupumpe.HeaderText = "Wert";
            this.colWertAkkupumpe.Name = "colWertAkkupumpe";
            this.colWertAkkupumpe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblNameAkkupumpe
            // 
            this.lblNameAkkupumpe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNameAkkupumpe.AutoSize = true;
            this.lblNameAkkupumpe.Location = new System.Drawing.Point(234, 544);
            this.lblNameAkkupumpe.Name = "lblNameAkkupumpe";
            this.lblNameAkkupumpe.Size = new System.Drawing.Size(38, 13);
            this.lblNameAkkupumpe.TabIndex = 4;
            this.lblNameAkkupumpe.Text = "Name:";
            // 
            // txtParamNameAkkupumpe
            // 
            this.txtParamNameAkkupumpe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtParamNameAkkupumpe.Location = new System.Drawing.Point(282, 541);
            this.txtParamNameAkkupumpe.Name = "txtParamNameAkkupumpe";
            this.txtParamNameAkkupumpe.Size = new System.Drawing.Size(494, 20);
            this.txtParamNameAkkupumpe.TabIndex = 5;
            // 
            // btnParametersatzSpeichernAkkupumpe
            // 
            this.btnParametersatzSpeichernAkkupumpe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnParametersatzSpeichernAkkupumpe.Location = new System.Drawing.Point(786, 538);
            this.btnParametersatzSpeichernAkkupumpe.Name = "btnParametersatzSpeichernAkkupumpe";
            this.btnParametersatzSpeichernAkkupumpe.Size = new System.Drawing.Size(176, 26);
            this.btnParametersatzSpeichernAkkupumpe.TabIndex = 6;
            this.btnParametersatzSpeichernAkkupumpe.Text = "Parametersatz speichern";
            this.btnParametersatzSpeichernAkkupumpe.UseVisualStyleBackColor = true;
            // 
            // tabPageAkkupumpeV2
            // 
            this.tabPageAkkupumpeV2.Controls.Add(this.lblSaetzeAkkupumpeV2);
            this.tabPageAkkupumpeV2.Controls.Add(this.listAkkupumpeV2);
            this.tabPageAkkupumpeV2.Controls.Add(this.lblWerteAkkupumpeV2);
            this.tabPageAkkupumpeV2.Controls.Add(this.gridAkkupumpeV2);
            this.tabPageAkkupumpeV2.Controls.Add(this.lblNameAkkupumpeV2);
            this.tabPageAkkupumpeV2.Controls.Add(this.txtParamNameAkkupumpeV2);
            this.tabPageAkkupumpeV2.Controls.Add(this.btnParametersatzSpeichernAkkupumpeV2);
            this.tabPageAkkupumpeV2.Location = new System.Drawing.Point(4, 22);
            this.tabPageAkkupumpeV2.Name = "tabPageAkkupumpeV2";
            this.tabPageAkkupumpeV2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAkkupumpeV2.Size = new System.Drawing.Size(968, 572);
            this.tabPageAkkupumpeV2.TabIndex = 4;
            this.tabPageAkkupumpeV2.Text = global::obdaVo.Properties.Resources.DeviceTypeAkkupumpeV2;
            this.tabPageAkkupumpeV2.UseVisualStyleBackColor = true;
            // 
            // lblSaetzeAkkupumpeV2
            // 
            this.lblSaetzeAkkupumpeV2.AutoSize = true;
            this.lblSaetzeAkkupumpeV2.Location = new System.Drawing.Point(6, 8);
            this.lblSaetzeAkkupumpeV2.Name = "lblSaetzeAkkupumpeV2";
            this.lblSaetzeAkkupumpeV2.Size = new System.Drawing.Size(84, 13);
            this.lblSaetzeAkkupumpeV2.TabIndex = 0;
            this.lblSaetzeAkkupumpeV2.Text = "Parametersätze:";
            // 
            // listAkkupumpeV2
            // 
            this.listAkkupumpeV2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listAkkupumpeV2.FormattingEnabled = true;
            this.listAkkupumpeV2.IntegralHeight = false;
            this.listAkkupumpeV2.Location = new System.Drawing.Point(6, 26);
            this.listAkkupumpeV2.Name = "listAkkupumpeV2";
            this.listAkkupumpeV2.Size = new System.Drawing.Size(220, 540);
            this.listAkkupumpeV2.TabIndex = 1;
            // 
            // lblWerteAkkupumpeV2
            // 
            this.lblWerteAkkupumpeV2.AutoSize = true;
            this.lblWerteAkkupumpeV2.Location = new System.Drawing.Point(234, 8);
            this.lblWerteAkkupumpeV2.Name = "lblWerteAkkupumpeV2";
            this.lblWerteAkkupumpeV2.Size = new System.Drawing.Size(330, 13);
            this.lblWerteAkkupumpeV2.TabIndex = 2;
            this.lblWerteAkkupumpeV2.Text = "Werte (Doppelklick auf einen Parametersatz lädt ihn zum Bearbeiten):";
            // 
            // gridAkkupumpeV2
            // 
            this.gridAkkupumpeV2.AllowUserToAddRows = false;
            this.gridAkkupumpeV2.AllowUserToDeleteRows = false;
            this.gridAkkupumpeV2.AllowUserToResizeRows = false;
            this.gridAkkupumpeV2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAkkupumpeV2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAkkupumpeV2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParameterAkkupumpeV2,
            this.colWertAkkupumpeV2});
            this.gridAkkupumpeV2.Location = new System.Drawing.Point(234, 26);
            this.gridAkkupumpeV2.MultiSelect = false;
            this.gridAkkupumpeV2.Name = "gridAkkupumpeV2";
            this.gridAkkupumpeV2.RowHeadersVisible = false;
            this.gridAkkupumpeV2.Size = new System.Drawing.Size(728, 504);
            this.gridAkkupumpeV2.TabIndex = 3;
            // 
            // colParameterAkkupumpeV2
            // 
            this.colParameterAkkupumpeV2.HeaderText = "Parameter";
            this.colParameterAkkupumpeV2.Name = "colParameterAkkupumpeV2";
            this.colParameterAkkupumpeV2.ReadOnly = true;
            this.colParameterAkkupumpeV2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParameterAkkupumpeV2.Width = 460;
            // 
            // colWertAkkupumpeV2
            // 
            this.colWertAkkupumpeV2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colWertAkkupumpeV2.HeaderText = "Wert";
            this.colWertAkkupumpeV2.Name = "colWertAkkupumpeV2";
            this.colWertAkkupumpeV2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblNameAkkupumpeV2
            // 
            this.lblNameAkkupumpeV2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNameAkkupumpeV2.AutoSize = true;
            this.lblNameAkkupumpeV2.Location = new System.Drawing.Point(234, 544);
            this.lblNameAkkupumpeV2.Name = "lblNameAkkupumpeV2";
            this.lblNameAkkupumpeV2.Size = new System.Drawing.Size(38, 13);
            this.lblNameAkkupumpeV2.TabIndex = 4;
            this.lblNameAkkupumpeV2.Text = "Name:";
            // 
            // txtParamNameAkkupumpeV2
            // 
            this.txtParamNameAkkupumpeV2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtParamNameAkkupumpeV2.Location = new System.Drawing.Point(282, 541);
            this.txtParamNameAkkupumpeV2.Name = "txtParamNameAkkupumpeV2";
            this.txtParamNameAkkupumpeV2.Size = new System.Drawing.Size(494, 20);
            this.txtParamNameAkkupumpeV2.TabIndex = 5;
            // 
            // btnParametersatzSpeichernAkkupumpeV2
            // 
            this.btnParametersatzSpeichernAkkupumpeV2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnParametersatzSpeichernAkkupumpeV2.Location = new System.Drawing.Point(786, 538);
            this.btnParametersatzSpeichernAkkupumpeV2.Name = "btnParametersatzSpeichernAkkupumpeV2";
            this.btnParametersatzSpeichernAkkupumpeV2.Size = new System.Drawing.Size(176, 26);
            this.btnParametersatzSpeichernAkkupumpeV2.TabIndex = 6;
            this.btnParametersatzSpeichernAkkupumpeV2.Text = "Parametersatz speichern";
            this.btnParametersatzSpeichernAkkupumpeV2.UseVisualStyleBackColor = true;
            // 
            // tabPageEK50ML
            // 
            this.tabPageEK50ML.Controls.Add(this.lblSaetzeEK50ML);
            this.tabPageEK50ML.Controls.Add(this.listEK50ML);
            this.tabPageEK50ML.Controls.Add(this.lblWerteEK50ML);
            this.tabPageEK50ML.Controls.Add(this.gridEK50ML);
            this.tabPageEK50ML.Controls.Add(this.lblNameEK50ML);
            this.tabPageEK50ML.Controls.Add(this.txtParamNameEK50ML);
            this.tabPageEK50ML.Controls.Add(this.btnParametersatzSpeichernEK50ML);
            this.tabPageEK50ML.Location = new System.Drawing.Point(4, 22);
            this.tabPageEK50ML.Name = "tabPageEK50ML";
            this.tabPageEK50ML.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEK50ML.Size = new System.Drawing.Size(968, 572);
            this.tabPageEK50ML.TabIndex = 5;
            this.tabPageEK50ML.Text = global::obdaVo.Properties.Resources.DeviceTypeMicro;
            this.tabPageEK50ML.UseVisualStyleBackColor = true;
            // 
            // lblSaetzeEK50ML
            // 
            this.lblSaetzeEK50ML.AutoSize = true;
            this.lblSaetzeEK50ML.Location = new System.Drawing.Point(6, 8);
            this.lblSaetzeEK50ML.Name = "lblSaetzeEK50ML";
            this.lblSaetzeEK50ML.Size = new System.Drawing.Size(84, 13);
            this.lblSaetzeEK50ML.TabIndex = 0;
            this.lblSaetzeEK50ML.Text = "Parametersätze:";
            // 
            // listEK50ML
            // 
            this.listEK50ML.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listEK50ML.FormattingEnabled = true;
            this.listEK50ML.IntegralHeight = false;
            this.listEK50ML.Location = new System.Drawing.Point(6, 26);
            this.listEK50ML.Name = "listEK50ML";
            this.listEK50ML.Size = new System.Drawing.Size(220, 540);
            this.listEK50ML.TabIndex = 1;
            // 
            // lblWerteEK50ML
            // 
            this.lblWerteEK50ML.AutoSize = true;
            this.lblWerteEK50ML.Location = new System.Drawing.Point(234, 8);
            this.lblWerteEK50ML.Name = "lblWerteEK50ML";
            this.lblWerteEK50ML.Size = new System.Drawing.Size(330, 13);
            this.lblWerteEK50ML.TabIndex = 2;
            this.lblWerteEK50ML.Text = "Werte (Doppelklick auf einen Parametersatz lädt ihn zum Bearbeiten):";
            // 
            // gridEK50ML
            // 
            this.gridEK50ML.AllowUserToAddRows = false;
            this.gridEK50ML.AllowUserToDeleteRows = false;
            this.gridEK50ML.AllowUserToResizeRows = false;
            this.gridEK50ML.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEK50ML.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEK50ML.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParameterEK50ML,
            this.colWertEK50ML});
            this.gridEK50ML.Location = new System.Drawing.Point(234, 26);
            this.gridEK50ML.MultiSelect = false;
            this.gridEK50ML.Name = "gridEK50ML";
            this.gridEK50ML.RowHeadersVisible = false;
            this.gridEK50ML.Size = new System.Drawing.Size(728, 504);
            this.gridEK50ML.TabIndex = 3;
            // 
            // colParameterEK50ML
            // 
            this.colParameterEK50ML.HeaderText = "Parameter";
            this.colParameterEK50ML.Name = "colParameterEK50ML";
            this.colParameterEK50ML.ReadOnly = true;
            this.colParameterEK50ML.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParameterEK50ML.Width = 460;
            // 
            // colWertEK50ML
            // 
            this.colWertEK50ML.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colWertEK50ML.HeaderText = "Wert";
            this.colWertEK50ML.Name = "colWertEK50ML";
            this.colWertEK50ML.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblNameEK50ML
            // 
            this.lblNameEK50ML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNameEK50ML.AutoSize = true;
            this.lblNameEK50ML.Location = new System.Drawing.Point(234, 544);
            this.lblNameEK50ML.Name = "lblNameEK50ML";
            this.lblNameEK50ML.Size = new System.Drawing.Size(38, 13);
            this.lblNameEK50ML.TabIndex = 4;
            this.lblNameEK50ML.Text = "Name:";
            // 
            // txtParamNameEK50ML
            // 
            this.txtParamNameEK50ML.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtParamNameEK50ML.Location = new System.Drawing.Point(282, 541);
            this.txtParamNameEK50ML.Name = "txtParamNameEK50ML";
            this.txtParamNameEK50ML.Size = new System.Drawing.Size(494, 20);
            this.txtParamNameEK50ML.TabIndex = 5;
            // 
            // btnParametersatzSpeichernEK50ML
            // 
            this.btnParametersatzSpeichernEK50ML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnParametersatzSpeichernEK50ML.Location = new System.Drawing.Point(786, 538);
            this.btnParametersatzSpeichernEK50ML.Name = "btnParametersatzSpeichernEK50ML";
            this.btnParametersatzSpeichernEK50ML.Size = new System.Drawing.Size(176, 26);
            this.btnParametersatzSpeichernEK50ML.TabIndex = 6;
            this.btnParametersatzSpeichernEK50ML.Text = "Parametersatz speichern";
            this.btnParametersatzSpeichernEK50ML.UseVisualStyleBackColor = true;
            // 
            // tabPageMini108
            // 
            this.tabPageMini108.Controls.Add(this.lblSaetzeMini108);
            this.tabPageMini108.Controls.Add(this.listMini108);
            this.tabPageMini108.Controls.Add(this.lblWerteMini108);
            this.tabPageMini108.Controls.Add(this.gridMini108);
            this.tabPageMini108.Controls.Add(this.lblNameMini108);
            this.tabPageMini108.Controls.Add(this.txtParamNameMini108);
            this.tabPageMini108.Controls.Add(this.btnParametersatzSpeichernMini108);
            this.tabPageMini108.Location = new System.Drawing.Point(4, 22);
            this.tabPageMini108.Name = "tabPageMini108";
            this.tabPageMini108.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMini108.Size = new System.Drawing.Size(968, 572);
            this.tabPageMini108.TabIndex = 6;
            this.tabPageMini108.Text = "Mini108";
            this.tabPageMini108.UseVisualStyleBackColor = true;
            // 
            // lblSaetzeMini108
            // 
            this.lblSaetzeMini108.AutoSize = true;
            this.lblSaetzeMini108.Location = new System.Drawing.Point(6, 8);
            this.lblSaetzeMini108.Name = "lblSaetzeMini108";
            this.lblSaetzeMini108.Size = new System.Drawing.Size(84, 13);
            this.lblSaetzeMini108.TabIndex = 0;
            this.lblSaetzeMini108.Text = "Parametersätze:";
            // 
            // listMini108
            // 
            this.listMini108.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listMini108.FormattingEnabled = true;
            this.listMini108.IntegralHeight = false;
            this.listMini108.Location = new System.Drawing.Point(6, 26);
            this.listMini108.Name = "listMini108";
            this.listMini108.Size = new System.Drawing.Size(220, 540);
            this.listMini108.TabIndex = 1;
            // 
            // lblWerteMini108
            // 
            this.lblWerteMini108.AutoSize = true;
            this.lblWerteMini108.Location = new System.Drawing.Point(234, 8);
            this.lblWerteMini108.Name = "lblWerteMini108";
            this.lblWerteMini108.Size = new System.Drawing.Size(330, 13);
            this.lblWerteMini108.TabIndex = 2;
            this.lblWerteMini108.Text = "Werte (Doppelklick auf einen Parametersatz lädt ihn zum Bearbeiten):";
            // 
            // gridMini108
            // 
            this.gridMini108.AllowUserToAddRows = false;
            this.gridMini108.AllowUserToDeleteRows = false;
            this.gridMini108.AllowUserToResizeRows = false;
            this.gridMini108.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMini108.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMini108.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParameterMini108,
            this.colWertMini108});
            this.gridMini108.Location = new System.Drawing.Point(234, 26);
            this.gridMini108.MultiSelect = false;
            this.gridMini108.Name = "gridMini108";
            this.gridMini108.RowHeadersVisible = false;
            this.gridMini108.Size = new System.Drawing.Size(728, 504);
            this.gridMini108.TabIndex = 3;
            // 
            // colParameterMini108
            // 
            this.colParameterMini108.HeaderText = "Parameter";
            this.colParameterMini108.Name = "colParameterMini108";
            this.colParameterMini108.ReadOnly = true;
            this.colParameterMini108.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParameterMini108.Width = 460;
            // 
            // colWertMini108
            // 
            this.colWertMini108.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colWertMini108.HeaderText = "Wert";
            this.colWertMini108.Name = "colWertMini108";
            this.colWertMini108.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblNameMini108
            // 
            this.lblNameMini108.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNameMini108.AutoSize = true;
            this.lblNameMini108.Location = new System.Drawing.Point(234, 544);
            this.lblNameMini108.Name = "lblNameMini108";
            this.lblNameMini108.Size = new System.Drawing.Size(38, 13);
            this.lblNameMini108.TabIndex = 4;
            this.lblNameMini108.Text = "Name:";
            // 
            // txtParamNameMini108
            // 
            this.txtParamNameMini108.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtParamNameMini108.Location = new System.Drawing.Point(282, 541);
            this.txtParamNameMini108.Name = "txtParamNameMini108";
            this.txtParamNameMini108.Size = new System.Drawing.Size(494, 20);
            this.txtParamNameMini108.TabIndex = 5;
            // 
            // btnParametersatzSpeichernMini108
            // 
            this.btnParametersatzSpeichernMini108.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnParametersatzSpeichernMini108.Location = new System.Drawing.Point(786, 538);
            this.btnParametersatzSpeichernMini108.Name = "btnParametersatzSpeichernMini108";
            this.btnParametersatzSpeichernMini108.Size = new System.Drawing.Size(176, 26);
            this.btnParametersatzSpeichernMini108.TabIndex = 6;
            this.btnParametersatzSpeichernMini108.Text = "Parametersatz speichern";
            this.btnParametersatzSpeichernMini108.UseVisualStyleBackColor = true;
            // 
            // parameterDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.tabGeraete);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(760, 480);
            this.Name = "parameterDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = global::obdaVo.Properties.Resources.MenuFile_Parameter_Bearbeiten;
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tabGeraete.ResumeLayout(false);
            this.tabPageEK15.ResumeLayout(false);
            this.tabPageEK15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEK15)).EndInit();
            this.tabPageEK22.ResumeLayout(false);
            this.tabPageEK22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEK22)).EndInit();
            this.tabPageSmart.ResumeLayout(false);
            this.tabPageSmart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSmart)).EndInit();
            this.tabPageAkkupumpe.ResumeLayout(false);
            this.tabPageAkkupumpe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAkkupumpe)).EndInit();
            this.tabPageAkkupumpeV2.ResumeLayout(false);
            this.tabPageAkkupumpeV2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAkkupumpeV2)).EndInit();
            this.tabPageEK50ML.ResumeLayout(false);
            this.tabPageEK50ML.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEK50ML)).EndInit();
            this.tabPageMini108.ResumeLayout(false);
            this.tabPageMini108.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMini108)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuDatei;
        private System.Windows.Forms.ToolStripMenuItem menuDateiSpeichern;
        private System.Windows.Forms.ToolStripMenuItem menuDateiSpeichernUnter;
        private System.Windows.Forms.ToolStripSeparator menuDateiTrenner;
        private System.Windows.Forms.ToolStripMenuItem menuDateiBeenden;
        private System.Windows.Forms.TabControl tabGeraete;
        private System.Windows.Forms.TabPage tabPageEK15;
        private System.Windows.Forms.Label lblSaetzeEK15;
        private System.Windows.Forms.ListBox listEK15;
        private System.Windows.Forms.Label lblWerteEK15;
        private System.Windows.Forms.DataGridView gridEK15;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameterEK15;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWertEK15;
        private System.Windows.Forms.Label lblNameEK15;
        private System.Windows.Forms.TextBox txtParamNameEK15;
        private System.Windows.Forms.Button btnParametersatzSpeichernEK15;
        private System.Windows.Forms.TabPage tabPageEK22;
        private System.Windows.Forms.Label lblSaetzeEK22;
        private System.Windows.Forms.ListBox listEK22;
        private System.Windows.Forms.Label lblWerteEK22;
        private System.Windows.Forms.DataGridView gridEK22;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameterEK22;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWertEK22;
        private System.Windows.Forms.Label lblNameEK22;
        private System.Windows.Forms.TextBox txtParamNameEK22;
        private System.Windows.Forms.Button btnParametersatzSpeichernEK22;
        private System.Windows.Forms.TabPage tabPageSmart;
        private System.Windows.Forms.Label lblSaetzeSmart;
        private System.Windows.Forms.ListBox listSmart;
        private System.Windows.Forms.Label lblWerteSmart;
        private System.Windows.Forms.DataGridView gridSmart;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameterSmart;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWertSmart;
        private System.Windows.Forms.Label lblNameSmart;
        private System.Windows.Forms.TextBox txtParamNameSmart;
        private System.Windows.Forms.Button btnParametersatzSpeichernSmart;
        private System.Windows.Forms.TabPage tabPageAkkupumpe;
        private System.Windows.Forms.Label lblSaetzeAkkupumpe;
        private System.Windows.Forms.ListBox listAkkupumpe;
        private System.Windows.Forms.Label lblWerteAkkupumpe;
        private System.Windows.Forms.DataGridView gridAkkupumpe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameterAkkupumpe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWertAkkupumpe;
        private System.Windows.Forms.Label lblNameAkkupumpe;
        private System.Windows.Forms.TextBox txtParamNameAkkupumpe;
        private System.Windows.Forms.Button btnParametersatzSpeichernAkkupumpe;
        private System.Windows.Forms.TabPage tabPageAkkupumpeV2;
        private System.Windows.Forms.Label lblSaetzeAkkupumpeV2;
        private System.Windows.Forms.ListBox listAkkupumpeV2;
        private System.Windows.Forms.Label lblWerteAkkupumpeV2;
        private System.Windows.Forms.DataGridView gridAkkupumpeV2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameterAkkupumpeV2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWertAkkupumpeV2;
        private System.Windows.Forms.Label lblNameAkkupumpeV2;
        private System.Windows.Forms.TextBox txtParamNameAkkupumpeV2;
        private System.Windows.Forms.Button btnParametersatzSpeichernAkkupumpeV2;
        private System.Windows.Forms.TabPage tabPageEK50ML;
        private System.Windows.Forms.Label lblSaetzeEK50ML;
        private System.Windows.Forms.ListBox listEK50ML;
        private System.Windows.Forms.Label lblWerteEK50ML;
        private System.Windows.Forms.DataGridView gridEK50ML;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameterEK50ML;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWertEK50ML;
        private System.Windows.Forms.Label lblNameEK50ML;
        private System.Windows.Forms.TextBox txtParamNameEK50ML;
        private System.Windows.Forms.Button btnParametersatzSpeichernEK50ML;
        private System.Windows.Forms.TabPage tabPageMini108;
        private System.Windows.Forms.Label lblSaetzeMini108;
        private System.Windows.Forms.ListBox listMini108;
        private System.Windows.Forms.Label lblWerteMini108;
        private System.Windows.Forms.DataGridView gridMini108;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameterMini108;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWertMini108;
        private System.Windows.Forms.Label lblNameMini108;
        private System.Windows.Forms.TextBox txtParamNameMini108;
        private System.Windows.Forms.Button btnParametersatzSpeichernMini108;
    }
}
