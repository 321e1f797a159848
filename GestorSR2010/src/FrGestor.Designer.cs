namespace Gestor_SR_2010
{
    partial class FrGestor
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.comboIdioma = new System.Windows.Forms.ComboBox();
            this.txtinicial = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.cbporta = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbbLeitor = new System.Windows.Forms.ComboBox();
            this.btchequear = new System.Windows.Forms.Button();
            this.btbuscaport = new System.Windows.Forms.Button();
            this.btBluetooth = new System.Windows.Forms.Button();
            this.btdesconectar = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNomedisp = new System.Windows.Forms.TextBox();
            this.lbstatusport = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.textLinha = new System.Windows.Forms.TextBox();
            this.checkLinha = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dateLinha = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.textDetalheLinha = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.listViewLinha = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btdecarregaGestor = new System.Windows.Forms.Button();
            this.listGestorDetalhes = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.label10 = new System.Windows.Forms.Label();
            this.dtinicio = new System.Windows.Forms.DateTimePicker();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.maskHora = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textmim = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textDicose = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboSexo = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboTipoCert = new System.Windows.Forms.ComboBox();
            this.button16 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.lbtotal = new System.Windows.Forms.Label();
            this.lbselgestor = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.button20 = new System.Windows.Forms.Button();
            this.listDelGuia = new System.Windows.Forms.ListView();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.label17 = new System.Windows.Forms.Label();
            this.dateGuia = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textSerie = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textNumero = new System.Windows.Forms.TextBox();
            this.panelDicose = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.textDicoseGuia = new System.Windows.Forms.TextBox();
            this.btaplicarcaravanasguia = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.btSelDeate = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.textcaminhoguia = new System.Windows.Forms.TextBox();
            this.button28 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.lbtotalguia = new System.Windows.Forms.Label();
            this.lbtotalselecionadoguia = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.btiniciarteclado = new System.Windows.Forms.Button();
            this.btPararTeclado = new System.Windows.Forms.Button();
            this.checkLeitura = new System.Windows.Forms.CheckBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.btdecargar = new System.Windows.Forms.Button();
            this.comboGuiabajar = new System.Windows.Forms.ComboBox();
            this.checkAceitarRepetidas = new System.Windows.Forms.CheckBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.label24 = new System.Windows.Forms.Label();
            this.textbuscasigla = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.textSiglaProp = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textSigleEsta = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textProp = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textestablecimento = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btsalvar = new System.Windows.Forms.Button();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label29 = new System.Windows.Forms.Label();
            this.textlinhaPY = new System.Windows.Forms.TextBox();
            this.checkLinhaPy = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.dateLinhaPy = new System.Windows.Forms.DateTimePicker();
            this.label31 = new System.Windows.Forms.Label();
            this.comboCategoria = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.comboTipo = new System.Windows.Forms.ComboBox();
            this.button31 = new System.Windows.Forms.Button();
            this.listViewLinhaPy = new System.Windows.Forms.ListView();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.button30 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.button41 = new System.Windows.Forms.Button();
            this.listViewdetallepy = new System.Windows.Forms.ListView();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.label35 = new System.Windows.Forms.Label();
            this.datapy = new System.Windows.Forms.DateTimePicker();
            this.label36 = new System.Windows.Forms.Label();
            this.combocatedetallepy = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.combotipodetallepy = new System.Windows.Forms.ComboBox();
            this.button35 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.button40 = new System.Windows.Forms.Button();
            this.button39 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.button36 = new System.Windows.Forms.Button();
            this.lbtotaldetallepy = new System.Windows.Forms.Label();
            this.lbtotalselpy = new System.Windows.Forms.Label();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.label38 = new System.Windows.Forms.Label();
            this.txteidBol = new System.Windows.Forms.TextBox();
            this.checkBol = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.dtBol = new System.Windows.Forms.DateTimePicker();
            this.label40 = new System.Windows.Forms.Label();
            this.txtRazabol = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cbsexobol = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtPropositoBol = new System.Windows.Forms.TextBox();
            this.button46 = new System.Windows.Forms.Button();
            this.listViewBol = new System.Windows.Forms.ListView();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
            this.button45 = new System.Windows.Forms.Button();
            this.button44 = new System.Windows.Forms.Button();
            this.button43 = new System.Windows.Forms.Button();
            this.button42 = new System.Windows.Forms.Button();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.btdescarregabastao = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.comboopcoes = new System.Windows.Forms.ComboBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.listView2 = new System.Windows.Forms.ListView();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
            this.label44 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.groupTodos = new System.Windows.Forms.GroupBox();
            this.button50 = new System.Windows.Forms.Button();
            this.button48 = new System.Windows.Forms.Button();
            this.button49 = new System.Windows.Forms.Button();
            this.button53 = new System.Windows.Forms.Button();
            this.button55 = new System.Windows.Forms.Button();
            this.button54 = new System.Windows.Forms.Button();
            this.button52 = new System.Windows.Forms.Button();
            this.button51 = new System.Windows.Forms.Button();
            this.lbtotalBol = new System.Windows.Forms.Label();
            this.lbgestorBol = new System.Windows.Forms.Label();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.bkw_BuscaPorta = new System.ComponentModel.BackgroundWorker();
            this.bkw_Baixar = new System.ComponentModel.BackgroundWorker();
            this.timer_send_ping = new System.Windows.Forms.Timer(this.components);
            this.trêsPontosTimer = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panelDicose.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.groupTodos.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl1.ItemSize = new System.Drawing.Size(120, 22);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(800, 538);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
            this.tabControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseClick);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.radioButton1);
            this.tabPage1.Controls.Add(this.radioButton2);
            this.tabPage1.Controls.Add(this.radioButton3);
            this.tabPage1.Controls.Add(this.radioButton4);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.comboIdioma);
            this.tabPage1.Controls.Add(this.txtinicial);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(792, 508);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Inicio";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Aplicación";
            this.label1.AutoSize = true;
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(20, 35);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(83, 17);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.Text = "Gestor SR";
            this.radioButton1.AutoSize = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(20, 58);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(132, 17);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.Text = "Guía de tránsito";
            this.radioButton2.AutoSize = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Visible = false;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(20, 81);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(125, 17);
            this.radioButton3.TabIndex = 3;
            this.radioButton3.Text = "Teclado virtual";
            this.radioButton3.AutoSize = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.Location = new System.Drawing.Point(20, 104);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(132, 17);
            this.radioButton4.TabIndex = 4;
            this.radioButton4.Text = "Guía Planilla PY";
            this.radioButton4.AutoSize = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Visible = false;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "País";
            this.label3.AutoSize = true;
            // 
            // comboIdioma
            // 
            this.comboIdioma.Location = new System.Drawing.Point(12, 158);
            this.comboIdioma.Name = "comboIdioma";
            this.comboIdioma.Size = new System.Drawing.Size(180, 21);
            this.comboIdioma.TabIndex = 6;
            this.comboIdioma.FormattingEnabled = true;
            this.comboIdioma.SelectedIndexChanged += new System.EventHandler(this.comboIdioma_SelectedIndexChanged);
            this.comboIdioma.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboIdioma_KeyPress);
            // 
            // txtinicial
            // 
            this.txtinicial.Location = new System.Drawing.Point(230, 12);
            this.txtinicial.Name = "txtinicial";
            this.txtinicial.Size = new System.Drawing.Size(540, 450);
            this.txtinicial.TabIndex = 7;
            this.txtinicial.BackColor = System.Drawing.SystemColors.Window;
            this.txtinicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtinicial.Multiline = true;
            this.txtinicial.ReadOnly = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.cbporta);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.cbbLeitor);
            this.tabPage2.Controls.Add(this.btchequear);
            this.tabPage2.Controls.Add(this.btbuscaport);
            this.tabPage2.Controls.Add(this.btBluetooth);
            this.tabPage2.Controls.Add(this.btdesconectar);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.txtNomedisp);
            this.tabPage2.Controls.Add(this.lbstatusport);
            this.tabPage2.Controls.Add(this.progressBar1);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(792, 508);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Conexión";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Puerto";
            this.label4.AutoSize = true;
            // 
            // cbporta
            // 
            this.cbporta.Location = new System.Drawing.Point(100, 12);
            this.cbporta.Name = "cbporta";
            this.cbporta.Size = new System.Drawing.Size(120, 21);
            this.cbporta.TabIndex = 9;
            this.cbporta.FormattingEnabled = true;
            this.cbporta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbporta_KeyPress);
            this.cbporta.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbporta_MouseClick);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Lector";
            this.label5.AutoSize = true;
            // 
            // cbbLeitor
            // 
            this.cbbLeitor.Location = new System.Drawing.Point(100, 42);
            this.cbbLeitor.Name = "cbbLeitor";
            this.cbbLeitor.Size = new System.Drawing.Size(200, 21);
            this.cbbLeitor.TabIndex = 11;
            this.cbbLeitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbLeitor.FormattingEnabled = true;
            // 
            // btchequear
            // 
            this.btchequear.Location = new System.Drawing.Point(12, 80);
            this.btchequear.Name = "btchequear";
            this.btchequear.Size = new System.Drawing.Size(140, 23);
            this.btchequear.TabIndex = 12;
            this.btchequear.Text = "Chequear puerto";
            this.btchequear.UseVisualStyleBackColor = true;
            this.btchequear.Click += new System.EventHandler(this.button2_Click);
            // 
            // btbuscaport
            // 
            this.btbuscaport.Location = new System.Drawing.Point(160, 80);
            this.btbuscaport.Name = "btbuscaport";
            this.btbuscaport.Size = new System.Drawing.Size(140, 23);
            this.btbuscaport.TabIndex = 13;
            this.btbuscaport.Text = "Buscar puerto";
            this.btbuscaport.UseVisualStyleBackColor = true;
            this.btbuscaport.Click += new System.EventHandler(this.button1_Click);
            // 
            // btBluetooth
            // 
            this.btBluetooth.Location = new System.Drawing.Point(308, 80);
            this.btBluetooth.Name = "btBluetooth";
            this.btBluetooth.Size = new System.Drawing.Size(140, 23);
            this.btBluetooth.TabIndex = 14;
            this.btBluetooth.Text = "Bluetooth";
            this.btBluetooth.UseVisualStyleBackColor = true;
            this.btBluetooth.Click += new System.EventHandler(this.button42_Click);
            // 
            // btdesconectar
            // 
            this.btdesconectar.Location = new System.Drawing.Point(456, 80);
            this.btdesconectar.Name = "btdesconectar";
            this.btdesconectar.Size = new System.Drawing.Size(140, 23);
            this.btdesconectar.TabIndex = 15;
            this.btdesconectar.Text = "Desconectar";
            this.btdesconectar.Enabled = false;
            this.btdesconectar.UseVisualStyleBackColor = true;
            this.btdesconectar.Click += new System.EventHandler(this.btdesconectar_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 120);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Dispositivo";
            this.label6.AutoSize = true;
            // 
            // txtNomedisp
            // 
            this.txtNomedisp.Location = new System.Drawing.Point(100, 117);
            this.txtNomedisp.Name = "txtNomedisp";
            this.txtNomedisp.Size = new System.Drawing.Size(348, 20);
            this.txtNomedisp.TabIndex = 17;
            this.txtNomedisp.ReadOnly = true;
            // 
            // lbstatusport
            // 
            this.lbstatusport.Location = new System.Drawing.Point(12, 150);
            this.lbstatusport.Name = "lbstatusport";
            this.lbstatusport.Size = new System.Drawing.Size(580, 13);
            this.lbstatusport.TabIndex = 18;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 175);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(584, 23);
            this.progressBar1.TabIndex = 19;
            this.progressBar1.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.textLinha);
            this.tabPage3.Controls.Add(this.checkLinha);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.dateLinha);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.textDetalheLinha);
            this.tabPage3.Controls.Add(this.button5);
            this.tabPage3.Controls.Add(this.listViewLinha);
            this.tabPage3.Controls.Add(this.button6);
            this.tabPage3.Controls.Add(this.button7);
            this.tabPage3.Controls.Add(this.button8);
            this.tabPage3.Controls.Add(this.button9);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(792, 508);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Lectura en línea";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Caravana";
            this.label7.AutoSize = true;
            // 
            // textLinha
            // 
            this.textLinha.Location = new System.Drawing.Point(90, 12);
            this.textLinha.Name = "textLinha";
            this.textLinha.Size = new System.Drawing.Size(180, 20);
            this.textLinha.TabIndex = 21;
            this.textLinha.TextChanged += new System.EventHandler(this.textLinha_TextChanged);
            // 
            // checkLinha
            // 
            this.checkLinha.Location = new System.Drawing.Point(280, 13);
            this.checkLinha.Name = "checkLinha";
            this.checkLinha.Size = new System.Drawing.Size(181, 17);
            this.checkLinha.TabIndex = 22;
            this.checkLinha.Text = "Agregar automáticamente";
            this.checkLinha.AutoSize = true;
            this.checkLinha.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Fecha";
            this.label8.AutoSize = true;
            // 
            // dateLinha
            // 
            this.dateLinha.Location = new System.Drawing.Point(90, 42);
            this.dateLinha.Name = "dateLinha";
            this.dateLinha.Size = new System.Drawing.Size(120, 20);
            this.dateLinha.TabIndex = 24;
            this.dateLinha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 75);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "Detalle";
            this.label9.AutoSize = true;
            // 
            // textDetalheLinha
            // 
            this.textDetalheLinha.Location = new System.Drawing.Point(90, 72);
            this.textDetalheLinha.Name = "textDetalheLinha";
            this.textDetalheLinha.Size = new System.Drawing.Size(300, 20);
            this.textDetalheLinha.TabIndex = 26;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(400, 70);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(90, 23);
            this.button5.TabIndex = 27;
            this.button5.Text = "Agregar";
            this.button5.Enabled = false;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // listViewLinha
            // 
            this.listViewLinha.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listViewLinha.Location = new System.Drawing.Point(12, 105);
            this.listViewLinha.Name = "listViewLinha";
            this.listViewLinha.Size = new System.Drawing.Size(640, 330);
            this.listViewLinha.TabIndex = 28;
            this.listViewLinha.CheckBoxes = true;
            this.listViewLinha.FullRowSelect = true;
            this.listViewLinha.HideSelection = false;
            this.listViewLinha.UseCompatibleStateImageBehavior = false;
            this.listViewLinha.View = System.Windows.Forms.View.Details;
            this.listViewLinha.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewLinha_ItemChecked);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 30;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Caravana";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Fecha";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Detalle";
            this.columnHeader4.Width = 200;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(660, 105);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(110, 23);
            this.button6.TabIndex = 29;
            this.button6.Text = "Todos";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(660, 135);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(110, 23);
            this.button7.TabIndex = 30;
            this.button7.Text = "Ninguno";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(660, 165);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(110, 23);
            this.button8.TabIndex = 31;
            this.button8.Text = "Eliminar";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(660, 195);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(110, 23);
            this.button9.TabIndex = 32;
            this.button9.Text = "Exportar";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(12, 445);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 13);
            this.label13.TabIndex = 33;
            this.label13.Text = "Total : 0";
            this.label13.AutoSize = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(250, 445);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Total: 0";
            this.label2.AutoSize = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btdecarregaGestor);
            this.tabPage4.Controls.Add(this.listGestorDetalhes);
            this.tabPage4.Controls.Add(this.label10);
            this.tabPage4.Controls.Add(this.dtinicio);
            this.tabPage4.Controls.Add(this.checkBox2);
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Controls.Add(this.button16);
            this.tabPage4.Controls.Add(this.button18);
            this.tabPage4.Controls.Add(this.button17);
            this.tabPage4.Controls.Add(this.button19);
            this.tabPage4.Controls.Add(this.button11);
            this.tabPage4.Controls.Add(this.button12);
            this.tabPage4.Controls.Add(this.button13);
            this.tabPage4.Controls.Add(this.button14);
            this.tabPage4.Controls.Add(this.button15);
            this.tabPage4.Controls.Add(this.lbtotal);
            this.tabPage4.Controls.Add(this.lbselgestor);
            this.tabPage4.Location = new System.Drawing.Point(4, 26);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(792, 508);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Detalle";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // btdecarregaGestor
            // 
            this.btdecarregaGestor.Location = new System.Drawing.Point(12, 10);
            this.btdecarregaGestor.Name = "btdecarregaGestor";
            this.btdecarregaGestor.Size = new System.Drawing.Size(110, 23);
            this.btdecarregaGestor.TabIndex = 35;
            this.btdecarregaGestor.Text = "Cargar lista";
            this.btdecarregaGestor.UseVisualStyleBackColor = true;
            this.btdecarregaGestor.Click += new System.EventHandler(this.button10_Click);
            // 
            // listGestorDetalhes
            // 
            this.listGestorDetalhes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.listGestorDetalhes.Location = new System.Drawing.Point(12, 40);
            this.listGestorDetalhes.Name = "listGestorDetalhes";
            this.listGestorDetalhes.Size = new System.Drawing.Size(560, 400);
            this.listGestorDetalhes.TabIndex = 36;
            this.listGestorDetalhes.CheckBoxes = true;
            this.listGestorDetalhes.FullRowSelect = true;
            this.listGestorDetalhes.HideSelection = false;
            this.listGestorDetalhes.UseCompatibleStateImageBehavior = false;
            this.listGestorDetalhes.View = System.Windows.Forms.View.Details;
            this.listGestorDetalhes.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listGestorDetalhes_ItemChecked);
            this.listGestorDetalhes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listGestorDetalhes_MouseClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "";
            this.columnHeader5.Width = 30;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Caravana";
            this.columnHeader6.Width = 140;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Fecha";
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Hora";
            this.columnHeader8.Width = 50;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Dicose";
            this.columnHeader9.Width = 80;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Sexo";
            this.columnHeader10.Width = 60;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Tipo certificado";
            this.columnHeader11.Width = 100;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(585, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 13);
            this.label10.TabIndex = 37;
            this.label10.Text = "Fecha";
            this.label10.AutoSize = true;
            // 
            // dtinicio
            // 
            this.dtinicio.Location = new System.Drawing.Point(585, 58);
            this.dtinicio.Name = "dtinicio";
            this.dtinicio.Size = new System.Drawing.Size(180, 20);
            this.dtinicio.TabIndex = 38;
            this.dtinicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(585, 85);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(244, 17);
            this.checkBox2.TabIndex = 39;
            this.checkBox2.Text = "Hora, DICOSE, sexo y certificado";
            this.checkBox2.AutoSize = true;
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.maskHora);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.textmim);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.textDicose);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.comboSexo);
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Controls.Add(this.comboTipoCert);
            this.groupBox7.Location = new System.Drawing.Point(585, 108);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(190, 140);
            this.groupBox7.TabIndex = 40;
            this.groupBox7.Text = "Detalles";
            this.groupBox7.TabStop = false;
            this.groupBox7.Visible = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 13);
            this.label11.TabIndex = 41;
            this.label11.Text = "Hora";
            this.label11.AutoSize = true;
            // 
            // maskHora
            // 
            this.maskHora.Location = new System.Drawing.Point(80, 19);
            this.maskHora.Name = "maskHora";
            this.maskHora.Size = new System.Drawing.Size(30, 20);
            this.maskHora.TabIndex = 42;
            this.maskHora.MaxLength = 2;
            this.maskHora.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskHora_KeyPress);
            this.maskHora.KeyUp += new System.Windows.Forms.KeyEventHandler(this.maskHora_KeyUp);
            this.maskHora.TextChanged += new System.EventHandler(this.maskHora_TextChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(112, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(7, 13);
            this.label12.TabIndex = 43;
            this.label12.Text = ":";
            this.label12.AutoSize = true;
            // 
            // textmim
            // 
            this.textmim.Location = new System.Drawing.Point(122, 19);
            this.textmim.Name = "textmim";
            this.textmim.Size = new System.Drawing.Size(30, 20);
            this.textmim.TabIndex = 44;
            this.textmim.MaxLength = 2;
            this.textmim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textmim_KeyPress);
            this.textmim.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textmim_KeyUp);
            this.textmim.TextChanged += new System.EventHandler(this.textmim_TextChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 50);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 13);
            this.label14.TabIndex = 45;
            this.label14.Text = "Dicose";
            this.label14.AutoSize = true;
            // 
            // textDicose
            // 
            this.textDicose.Location = new System.Drawing.Point(80, 47);
            this.textDicose.Name = "textDicose";
            this.textDicose.Size = new System.Drawing.Size(100, 20);
            this.textDicose.TabIndex = 46;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 78);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 13);
            this.label15.TabIndex = 47;
            this.label15.Text = "Sexo";
            this.label15.AutoSize = true;
            // 
            // comboSexo
            // 
            this.comboSexo.Items.AddRange(new object[] {
            "Macho",
            "Hembra"});
            this.comboSexo.Location = new System.Drawing.Point(80, 75);
            this.comboSexo.Name = "comboSexo";
            this.comboSexo.Size = new System.Drawing.Size(100, 21);
            this.comboSexo.TabIndex = 48;
            this.comboSexo.FormattingEnabled = true;
            this.comboSexo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 106);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 13);
            this.label16.TabIndex = 49;
            this.label16.Text = "Certificado";
            this.label16.AutoSize = true;
            // 
            // comboTipoCert
            // 
            this.comboTipoCert.Items.AddRange(new object[] {
            "01 - Sanitario",
            "02 - Origen"});
            this.comboTipoCert.Location = new System.Drawing.Point(80, 103);
            this.comboTipoCert.Name = "comboTipoCert";
            this.comboTipoCert.Size = new System.Drawing.Size(100, 21);
            this.comboTipoCert.TabIndex = 50;
            this.comboTipoCert.FormattingEnabled = true;
            this.comboTipoCert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox2_KeyPress);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(585, 265);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(92, 23);
            this.button16.TabIndex = 51;
            this.button16.Text = "Todos";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(682, 265);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(92, 23);
            this.button18.TabIndex = 52;
            this.button18.Text = "Ninguno";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(585, 295);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(92, 23);
            this.button17.TabIndex = 53;
            this.button17.Text = "Rango";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(682, 295);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(92, 23);
            this.button19.TabIndex = 54;
            this.button19.Text = "Eliminar";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(585, 325);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(92, 23);
            this.button11.TabIndex = 55;
            this.button11.Text = "Aplicar a todos";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(682, 325);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(92, 23);
            this.button12.TabIndex = 56;
            this.button12.Text = "Aplicar marcados";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(585, 355);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(92, 23);
            this.button13.TabIndex = 57;
            this.button13.Text = "Borrar detalles";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(682, 355);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(92, 23);
            this.button14.TabIndex = 58;
            this.button14.Text = "Borrar memoria";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(585, 385);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(189, 23);
            this.button15.TabIndex = 59;
            this.button15.Text = "Exportar";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // lbtotal
            // 
            this.lbtotal.Location = new System.Drawing.Point(12, 450);
            this.lbtotal.Name = "lbtotal";
            this.lbtotal.Size = new System.Drawing.Size(56, 13);
            this.lbtotal.TabIndex = 60;
            this.lbtotal.Text = "Total: 0";
            this.lbtotal.AutoSize = true;
            // 
            // lbselgestor
            // 
            this.lbselgestor.Location = new System.Drawing.Point(300, 450);
            this.lbselgestor.Name = "lbselgestor";
            this.lbselgestor.Size = new System.Drawing.Size(56, 13);
            this.lbselgestor.TabIndex = 61;
            this.lbselgestor.Text = "Total: 0";
            this.lbselgestor.AutoSize = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.button20);
            this.tabPage5.Controls.Add(this.listDelGuia);
            this.tabPage5.Controls.Add(this.label17);
            this.tabPage5.Controls.Add(this.dateGuia);
            this.tabPage5.Controls.Add(this.label18);
            this.tabPage5.Controls.Add(this.textBox1);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.textBox2);
            this.tabPage5.Controls.Add(this.label20);
            this.tabPage5.Controls.Add(this.textSerie);
            this.tabPage5.Controls.Add(this.label21);
            this.tabPage5.Controls.Add(this.textNumero);
            this.tabPage5.Controls.Add(this.panelDicose);
            this.tabPage5.Controls.Add(this.btaplicarcaravanasguia);
            this.tabPage5.Controls.Add(this.button22);
            this.tabPage5.Controls.Add(this.button25);
            this.tabPage5.Controls.Add(this.button26);
            this.tabPage5.Controls.Add(this.btSelDeate);
            this.tabPage5.Controls.Add(this.button27);
            this.tabPage5.Controls.Add(this.button23);
            this.tabPage5.Controls.Add(this.button24);
            this.tabPage5.Controls.Add(this.label23);
            this.tabPage5.Controls.Add(this.textcaminhoguia);
            this.tabPage5.Controls.Add(this.button28);
            this.tabPage5.Controls.Add(this.button29);
            this.tabPage5.Controls.Add(this.lbtotalguia);
            this.tabPage5.Controls.Add(this.lbtotalselecionadoguia);
            this.tabPage5.Location = new System.Drawing.Point(4, 26);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(792, 508);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Guía";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(12, 10);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(110, 23);
            this.button20.TabIndex = 62;
            this.button20.Text = "Cargar lista";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // listDelGuia
            // 
            this.listDelGuia.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader17,
            this.columnHeader13});
            this.listDelGuia.Location = new System.Drawing.Point(12, 40);
            this.listDelGuia.Name = "listDelGuia";
            this.listDelGuia.Size = new System.Drawing.Size(520, 380);
            this.listDelGuia.TabIndex = 63;
            this.listDelGuia.CheckBoxes = true;
            this.listDelGuia.FullRowSelect = true;
            this.listDelGuia.HideSelection = false;
            this.listDelGuia.UseCompatibleStateImageBehavior = false;
            this.listDelGuia.View = System.Windows.Forms.View.Details;
            this.listDelGuia.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listDelGuia_ItemChecked);
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "";
            this.columnHeader12.Width = 30;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Caravana";
            this.columnHeader14.Width = 140;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Fecha";
            this.columnHeader15.Width = 80;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Hora";
            this.columnHeader17.Width = 60;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Serie y número";
            this.columnHeader13.Width = 120;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(545, 40);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 13);
            this.label17.TabIndex = 64;
            this.label17.Text = "Fecha";
            this.label17.AutoSize = true;
            // 
            // dateGuia
            // 
            this.dateGuia.Location = new System.Drawing.Point(545, 58);
            this.dateGuia.Name = "dateGuia";
            this.dateGuia.Size = new System.Drawing.Size(120, 20);
            this.dateGuia.TabIndex = 65;
            this.dateGuia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(545, 88);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(28, 13);
            this.label18.TabIndex = 66;
            this.label18.Text = "Hora";
            this.label18.AutoSize = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(545, 106);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(30, 20);
            this.textBox1.TabIndex = 67;
            this.textBox1.MaxLength = 2;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            this.textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyUp);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(577, 109);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(7, 13);
            this.label19.TabIndex = 68;
            this.label19.Text = ":";
            this.label19.AutoSize = true;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(587, 106);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(30, 20);
            this.textBox2.TabIndex = 69;
            this.textBox2.MaxLength = 2;
            this.textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
            this.textBox2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyUp);
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(545, 136);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 13);
            this.label20.TabIndex = 70;
            this.label20.Text = "Serie";
            this.label20.AutoSize = true;
            // 
            // textSerie
            // 
            this.textSerie.Location = new System.Drawing.Point(545, 154);
            this.textSerie.Name = "textSerie";
            this.textSerie.Size = new System.Drawing.Size(40, 20);
            this.textSerie.TabIndex = 71;
            this.textSerie.MaxLength = 2;
            this.textSerie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox9_KeyPress);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(595, 136);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(42, 13);
            this.label21.TabIndex = 72;
            this.label21.Text = "Número";
            this.label21.AutoSize = true;
            // 
            // textNumero
            // 
            this.textNumero.Location = new System.Drawing.Point(595, 154);
            this.textNumero.Name = "textNumero";
            this.textNumero.Size = new System.Drawing.Size(80, 20);
            this.textNumero.TabIndex = 73;
            this.textNumero.MaxLength = 6;
            this.textNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
            this.textNumero.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyUp);
            // 
            // panelDicose
            // 
            this.panelDicose.Controls.Add(this.label22);
            this.panelDicose.Controls.Add(this.textDicoseGuia);
            this.panelDicose.Location = new System.Drawing.Point(545, 180);
            this.panelDicose.Name = "panelDicose";
            this.panelDicose.Size = new System.Drawing.Size(230, 45);
            this.panelDicose.TabIndex = 74;
            this.panelDicose.Visible = false;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(0, 3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(42, 13);
            this.label22.TabIndex = 75;
            this.label22.Text = "Dicose";
            this.label22.AutoSize = true;
            // 
            // textDicoseGuia
            // 
            this.textDicoseGuia.Location = new System.Drawing.Point(60, 0);
            this.textDicoseGuia.Name = "textDicoseGuia";
            this.textDicoseGuia.Size = new System.Drawing.Size(120, 20);
            this.textDicoseGuia.TabIndex = 76;
            // 
            // btaplicarcaravanasguia
            // 
            this.btaplicarcaravanasguia.Location = new System.Drawing.Point(545, 230);
            this.btaplicarcaravanasguia.Name = "btaplicarcaravanasguia";
            this.btaplicarcaravanasguia.Size = new System.Drawing.Size(110, 23);
            this.btaplicarcaravanasguia.TabIndex = 77;
            this.btaplicarcaravanasguia.Text = "Aplicar a todos";
            this.btaplicarcaravanasguia.UseVisualStyleBackColor = true;
            this.btaplicarcaravanasguia.Click += new System.EventHandler(this.button21_Click);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(660, 230);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(110, 23);
            this.button22.TabIndex = 78;
            this.button22.Text = "Aplicar marcados";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(545, 260);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(110, 23);
            this.button25.TabIndex = 79;
            this.button25.Text = "Todos";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(660, 260);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(110, 23);
            this.button26.TabIndex = 80;
            this.button26.Text = "Ninguno";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // btSelDeate
            // 
            this.btSelDeate.Location = new System.Drawing.Point(545, 290);
            this.btSelDeate.Name = "btSelDeate";
            this.btSelDeate.Size = new System.Drawing.Size(110, 23);
            this.btSelDeate.TabIndex = 81;
            this.btSelDeate.Text = "Rango";
            this.btSelDeate.UseVisualStyleBackColor = true;
            this.btSelDeate.Click += new System.EventHandler(this.btSelDeate_Click);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(660, 290);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(110, 23);
            this.button27.TabIndex = 82;
            this.button27.Text = "Eliminar";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(545, 320);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(110, 23);
            this.button23.TabIndex = 83;
            this.button23.Text = "Borrar detalles";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(660, 320);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(110, 23);
            this.button24.TabIndex = 84;
            this.button24.Text = "Borrar memoria";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(12, 430);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(49, 13);
            this.label23.TabIndex = 85;
            this.label23.Text = "Archivo";
            this.label23.AutoSize = true;
            // 
            // textcaminhoguia
            // 
            this.textcaminhoguia.Location = new System.Drawing.Point(70, 427);
            this.textcaminhoguia.Name = "textcaminhoguia";
            this.textcaminhoguia.Size = new System.Drawing.Size(400, 20);
            this.textcaminhoguia.TabIndex = 86;
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(475, 425);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(40, 23);
            this.button28.TabIndex = 87;
            this.button28.Text = "...";
            this.button28.UseVisualStyleBackColor = true;
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(545, 425);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(225, 23);
            this.button29.TabIndex = 88;
            this.button29.Text = "Generar guía";
            this.button29.UseVisualStyleBackColor = true;
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // lbtotalguia
            // 
            this.lbtotalguia.Location = new System.Drawing.Point(12, 460);
            this.lbtotalguia.Name = "lbtotalguia";
            this.lbtotalguia.Size = new System.Drawing.Size(49, 13);
            this.lbtotalguia.TabIndex = 89;
            this.lbtotalguia.Text = "Total:0";
            this.lbtotalguia.AutoSize = true;
            // 
            // lbtotalselecionadoguia
            // 
            this.lbtotalselecionadoguia.Location = new System.Drawing.Point(300, 460);
            this.lbtotalselecionadoguia.Name = "lbtotalselecionadoguia";
            this.lbtotalselecionadoguia.Size = new System.Drawing.Size(56, 13);
            this.lbtotalselecionadoguia.TabIndex = 90;
            this.lbtotalselecionadoguia.Text = "Total: 0";
            this.lbtotalselecionadoguia.AutoSize = true;
            this.lbtotalselecionadoguia.Visible = false;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.btiniciarteclado);
            this.tabPage6.Controls.Add(this.btPararTeclado);
            this.tabPage6.Controls.Add(this.checkLeitura);
            this.tabPage6.Location = new System.Drawing.Point(4, 26);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(792, 508);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Teclado virtual";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // btiniciarteclado
            // 
            this.btiniciarteclado.Location = new System.Drawing.Point(12, 12);
            this.btiniciarteclado.Name = "btiniciarteclado";
            this.btiniciarteclado.Size = new System.Drawing.Size(120, 23);
            this.btiniciarteclado.TabIndex = 91;
            this.btiniciarteclado.Text = "Iniciar";
            this.btiniciarteclado.UseVisualStyleBackColor = true;
            this.btiniciarteclado.Click += new System.EventHandler(this.button30_Click);
            // 
            // btPararTeclado
            // 
            this.btPararTeclado.Location = new System.Drawing.Point(140, 12);
            this.btPararTeclado.Name = "btPararTeclado";
            this.btPararTeclado.Size = new System.Drawing.Size(120, 23);
            this.btPararTeclado.TabIndex = 92;
            this.btPararTeclado.Text = "Parar";
            this.btPararTeclado.Enabled = false;
            this.btPararTeclado.UseVisualStyleBackColor = true;
            this.btPararTeclado.Click += new System.EventHandler(this.btPararTeclado_Click);
            // 
            // checkLeitura
            // 
            this.checkLeitura.Location = new System.Drawing.Point(12, 50);
            this.checkLeitura.Name = "checkLeitura";
            this.checkLeitura.Size = new System.Drawing.Size(230, 17);
            this.checkLeitura.TabIndex = 93;
            this.checkLeitura.Text = "Enviar Enter tras cada lectura";
            this.checkLeitura.AutoSize = true;
            this.checkLeitura.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.btdecargar);
            this.tabPage7.Controls.Add(this.comboGuiabajar);
            this.tabPage7.Controls.Add(this.checkAceitarRepetidas);
            this.tabPage7.Controls.Add(this.richTextBox1);
            this.tabPage7.Location = new System.Drawing.Point(4, 26);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(792, 508);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Descarga";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // btdecargar
            // 
            this.btdecargar.Location = new System.Drawing.Point(12, 10);
            this.btdecargar.Name = "btdecargar";
            this.btdecargar.Size = new System.Drawing.Size(110, 23);
            this.btdecargar.TabIndex = 94;
            this.btdecargar.Text = "Descargar";
            this.btdecargar.UseVisualStyleBackColor = true;
            this.btdecargar.Click += new System.EventHandler(this.btdecargar_Click);
            // 
            // comboGuiabajar
            // 
            this.comboGuiabajar.Items.AddRange(new object[] {
            "Seleccione el tipo de guía",
            "Guía de tránsito",
            "Bajas (DICOSE)"});
            this.comboGuiabajar.Location = new System.Drawing.Point(140, 12);
            this.comboGuiabajar.Name = "comboGuiabajar";
            this.comboGuiabajar.Size = new System.Drawing.Size(220, 21);
            this.comboGuiabajar.TabIndex = 95;
            this.comboGuiabajar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGuiabajar.FormattingEnabled = true;
            this.comboGuiabajar.Visible = false;
            this.comboGuiabajar.SelectedIndexChanged += new System.EventHandler(this.comboGuiabajar_SelectedIndexChanged);
            this.comboGuiabajar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboGuiabajar_KeyPress);
            // 
            // checkAceitarRepetidas
            // 
            this.checkAceitarRepetidas.Location = new System.Drawing.Point(380, 13);
            this.checkAceitarRepetidas.Name = "checkAceitarRepetidas";
            this.checkAceitarRepetidas.Size = new System.Drawing.Size(139, 17);
            this.checkAceitarRepetidas.TabIndex = 96;
            this.checkAceitarRepetidas.Text = "Aceptar repetidas";
            this.checkAceitarRepetidas.AutoSize = true;
            this.checkAceitarRepetidas.UseVisualStyleBackColor = true;
            this.checkAceitarRepetidas.Visible = false;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(12, 45);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(760, 430);
            this.richTextBox1.TabIndex = 97;
            this.richTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.richTextBox1_KeyPress);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.label24);
            this.tabPage8.Controls.Add(this.textbuscasigla);
            this.tabPage8.Controls.Add(this.button1);
            this.tabPage8.Controls.Add(this.label25);
            this.tabPage8.Controls.Add(this.textSiglaProp);
            this.tabPage8.Controls.Add(this.label26);
            this.tabPage8.Controls.Add(this.textSigleEsta);
            this.tabPage8.Controls.Add(this.label27);
            this.tabPage8.Controls.Add(this.textProp);
            this.tabPage8.Controls.Add(this.label28);
            this.tabPage8.Controls.Add(this.textestablecimento);
            this.tabPage8.Controls.Add(this.button2);
            this.tabPage8.Controls.Add(this.button3);
            this.tabPage8.Controls.Add(this.btsalvar);
            this.tabPage8.Location = new System.Drawing.Point(4, 26);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(792, 508);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Productor";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(12, 15);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(84, 13);
            this.label24.TabIndex = 98;
            this.label24.Text = "Buscar sigla";
            this.label24.AutoSize = true;
            // 
            // textbuscasigla
            // 
            this.textbuscasigla.Location = new System.Drawing.Point(150, 12);
            this.textbuscasigla.Name = "textbuscasigla";
            this.textbuscasigla.Size = new System.Drawing.Size(120, 20);
            this.textbuscasigla.TabIndex = 99;
            this.textbuscasigla.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbuscasigla_KeyPress);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(280, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 23);
            this.button1.TabIndex = 100;
            this.button1.Text = "Buscar...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(12, 55);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(119, 13);
            this.label25.TabIndex = 101;
            this.label25.Text = "Sigla propietario";
            this.label25.AutoSize = true;
            // 
            // textSiglaProp
            // 
            this.textSiglaProp.Location = new System.Drawing.Point(150, 52);
            this.textSiglaProp.Name = "textSiglaProp";
            this.textSiglaProp.Size = new System.Drawing.Size(120, 20);
            this.textSiglaProp.TabIndex = 102;
            this.textSiglaProp.Enabled = false;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(12, 85);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(147, 13);
            this.label26.TabIndex = 103;
            this.label26.Text = "Sigla establecimiento";
            this.label26.AutoSize = true;
            // 
            // textSigleEsta
            // 
            this.textSigleEsta.Location = new System.Drawing.Point(150, 82);
            this.textSigleEsta.Name = "textSigleEsta";
            this.textSigleEsta.Size = new System.Drawing.Size(120, 20);
            this.textSigleEsta.TabIndex = 104;
            this.textSigleEsta.Enabled = false;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(12, 115);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(77, 13);
            this.label27.TabIndex = 105;
            this.label27.Text = "Propietario";
            this.label27.AutoSize = true;
            // 
            // textProp
            // 
            this.textProp.Location = new System.Drawing.Point(150, 112);
            this.textProp.Name = "textProp";
            this.textProp.Size = new System.Drawing.Size(300, 20);
            this.textProp.TabIndex = 106;
            this.textProp.Enabled = false;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(12, 145);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(105, 13);
            this.label28.TabIndex = 107;
            this.label28.Text = "Establecimiento";
            this.label28.AutoSize = true;
            // 
            // textestablecimento
            // 
            this.textestablecimento.Location = new System.Drawing.Point(150, 142);
            this.textestablecimento.Name = "textestablecimento";
            this.textestablecimento.Size = new System.Drawing.Size(300, 20);
            this.textestablecimento.TabIndex = 108;
            this.textestablecimento.Enabled = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(12, 180);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 23);
            this.button2.TabIndex = 109;
            this.button2.Text = "Nuevo";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(108, 180);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(90, 23);
            this.button3.TabIndex = 110;
            this.button3.Text = "Editar";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // btsalvar
            // 
            this.btsalvar.Location = new System.Drawing.Point(204, 180);
            this.btsalvar.Name = "btsalvar";
            this.btsalvar.Size = new System.Drawing.Size(90, 23);
            this.btsalvar.TabIndex = 111;
            this.btsalvar.Text = "Guardar";
            this.btsalvar.UseVisualStyleBackColor = true;
            this.btsalvar.Visible = false;
            this.btsalvar.Click += new System.EventHandler(this.btsalvar_Click);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.label29);
            this.tabPage9.Controls.Add(this.textlinhaPY);
            this.tabPage9.Controls.Add(this.checkLinhaPy);
            this.tabPage9.Controls.Add(this.label30);
            this.tabPage9.Controls.Add(this.dateLinhaPy);
            this.tabPage9.Controls.Add(this.label31);
            this.tabPage9.Controls.Add(this.comboCategoria);
            this.tabPage9.Controls.Add(this.label32);
            this.tabPage9.Controls.Add(this.comboTipo);
            this.tabPage9.Controls.Add(this.button31);
            this.tabPage9.Controls.Add(this.listViewLinhaPy);
            this.tabPage9.Controls.Add(this.button30);
            this.tabPage9.Controls.Add(this.button21);
            this.tabPage9.Controls.Add(this.button10);
            this.tabPage9.Controls.Add(this.button4);
            this.tabPage9.Controls.Add(this.label34);
            this.tabPage9.Controls.Add(this.label33);
            this.tabPage9.Location = new System.Drawing.Point(4, 26);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(792, 508);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "Lectura en línea PY";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(12, 15);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(56, 13);
            this.label29.TabIndex = 112;
            this.label29.Text = "Caravana";
            this.label29.AutoSize = true;
            // 
            // textlinhaPY
            // 
            this.textlinhaPY.Location = new System.Drawing.Point(110, 12);
            this.textlinhaPY.Name = "textlinhaPY";
            this.textlinhaPY.Size = new System.Drawing.Size(180, 20);
            this.textlinhaPY.TabIndex = 113;
            this.textlinhaPY.TextChanged += new System.EventHandler(this.textlinhaPY_TextChanged);
            this.textlinhaPY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textlinhaPY_KeyPress);
            // 
            // checkLinhaPy
            // 
            this.checkLinhaPy.Location = new System.Drawing.Point(300, 13);
            this.checkLinhaPy.Name = "checkLinhaPy";
            this.checkLinhaPy.Size = new System.Drawing.Size(181, 17);
            this.checkLinhaPy.TabIndex = 114;
            this.checkLinhaPy.Text = "Agregar automáticamente";
            this.checkLinhaPy.AutoSize = true;
            this.checkLinhaPy.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(12, 45);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(35, 13);
            this.label30.TabIndex = 115;
            this.label30.Text = "Fecha";
            this.label30.AutoSize = true;
            // 
            // dateLinhaPy
            // 
            this.dateLinhaPy.Location = new System.Drawing.Point(110, 42);
            this.dateLinhaPy.Name = "dateLinhaPy";
            this.dateLinhaPy.Size = new System.Drawing.Size(120, 20);
            this.dateLinhaPy.TabIndex = 116;
            this.dateLinhaPy.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(12, 75);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(63, 13);
            this.label31.TabIndex = 117;
            this.label31.Text = "Categoría";
            this.label31.AutoSize = true;
            // 
            // comboCategoria
            // 
            this.comboCategoria.Items.AddRange(new object[] {
            "TER - Ternero",
            "VAQ - Vaquillona",
            "VAC - Vaca",
            "NOV - Novillo",
            "TOR - Toro"});
            this.comboCategoria.Location = new System.Drawing.Point(110, 72);
            this.comboCategoria.Name = "comboCategoria";
            this.comboCategoria.Size = new System.Drawing.Size(180, 21);
            this.comboCategoria.TabIndex = 118;
            this.comboCategoria.FormattingEnabled = true;
            this.comboCategoria.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboCategoria_KeyPress);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(12, 105);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(28, 13);
            this.label32.TabIndex = 119;
            this.label32.Text = "Tipo";
            this.label32.AutoSize = true;
            // 
            // comboTipo
            // 
            this.comboTipo.Items.AddRange(new object[] {
            "M - Macho",
            "H - Hembra"});
            this.comboTipo.Location = new System.Drawing.Point(110, 102);
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Size = new System.Drawing.Size(180, 21);
            this.comboTipo.TabIndex = 120;
            this.comboTipo.FormattingEnabled = true;
            this.comboTipo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboTipo_KeyPress);
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(300, 100);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(90, 23);
            this.button31.TabIndex = 121;
            this.button31.Text = "Agregar";
            this.button31.Enabled = false;
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // listViewLinhaPy
            // 
            this.listViewLinhaPy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22});
            this.listViewLinhaPy.Location = new System.Drawing.Point(12, 135);
            this.listViewLinhaPy.Name = "listViewLinhaPy";
            this.listViewLinhaPy.Size = new System.Drawing.Size(640, 300);
            this.listViewLinhaPy.TabIndex = 122;
            this.listViewLinhaPy.CheckBoxes = true;
            this.listViewLinhaPy.FullRowSelect = true;
            this.listViewLinhaPy.HideSelection = false;
            this.listViewLinhaPy.UseCompatibleStateImageBehavior = false;
            this.listViewLinhaPy.View = System.Windows.Forms.View.Details;
            this.listViewLinhaPy.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewLinhaPy_ItemChecked);
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "";
            this.columnHeader18.Width = 30;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Caravana";
            this.columnHeader19.Width = 150;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Fecha";
            this.columnHeader20.Width = 100;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Categoría";
            this.columnHeader21.Width = 80;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "Tipo";
            this.columnHeader22.Width = 60;
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(660, 135);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(110, 23);
            this.button30.TabIndex = 123;
            this.button30.Text = "Todos";
            this.button30.UseVisualStyleBackColor = true;
            this.button30.Click += new System.EventHandler(this.button30_Click_1);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(660, 165);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(110, 23);
            this.button21.TabIndex = 124;
            this.button21.Text = "Ninguno";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click_1);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(660, 195);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(110, 23);
            this.button10.TabIndex = 125;
            this.button10.Text = "Eliminar";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click_1);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(660, 225);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(110, 23);
            this.button4.TabIndex = 126;
            this.button4.Text = "Exportar";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(12, 445);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(63, 13);
            this.label34.TabIndex = 127;
            this.label34.Text = "Total : 0";
            this.label34.AutoSize = true;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(250, 445);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(56, 13);
            this.label33.TabIndex = 128;
            this.label33.Text = "Total: 0";
            this.label33.AutoSize = true;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.button41);
            this.tabPage10.Controls.Add(this.listViewdetallepy);
            this.tabPage10.Controls.Add(this.label35);
            this.tabPage10.Controls.Add(this.datapy);
            this.tabPage10.Controls.Add(this.label36);
            this.tabPage10.Controls.Add(this.combocatedetallepy);
            this.tabPage10.Controls.Add(this.label37);
            this.tabPage10.Controls.Add(this.combotipodetallepy);
            this.tabPage10.Controls.Add(this.button35);
            this.tabPage10.Controls.Add(this.button33);
            this.tabPage10.Controls.Add(this.button34);
            this.tabPage10.Controls.Add(this.button32);
            this.tabPage10.Controls.Add(this.button40);
            this.tabPage10.Controls.Add(this.button39);
            this.tabPage10.Controls.Add(this.button38);
            this.tabPage10.Controls.Add(this.button37);
            this.tabPage10.Controls.Add(this.button36);
            this.tabPage10.Controls.Add(this.lbtotaldetallepy);
            this.tabPage10.Controls.Add(this.lbtotalselpy);
            this.tabPage10.Location = new System.Drawing.Point(4, 26);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(792, 508);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "Detalle PY";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // button41
            // 
            this.button41.Location = new System.Drawing.Point(12, 10);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(110, 23);
            this.button41.TabIndex = 129;
            this.button41.Text = "Cargar lista";
            this.button41.UseVisualStyleBackColor = true;
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // listViewdetallepy
            // 
            this.listViewdetallepy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader26,
            this.columnHeader27});
            this.listViewdetallepy.Location = new System.Drawing.Point(12, 40);
            this.listViewdetallepy.Name = "listViewdetallepy";
            this.listViewdetallepy.Size = new System.Drawing.Size(560, 400);
            this.listViewdetallepy.TabIndex = 130;
            this.listViewdetallepy.CheckBoxes = true;
            this.listViewdetallepy.FullRowSelect = true;
            this.listViewdetallepy.HideSelection = false;
            this.listViewdetallepy.UseCompatibleStateImageBehavior = false;
            this.listViewdetallepy.View = System.Windows.Forms.View.Details;
            this.listViewdetallepy.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewdetallepy_ItemChecked);
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "";
            this.columnHeader23.Width = 30;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Caravana";
            this.columnHeader24.Width = 150;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "Fecha";
            this.columnHeader25.Width = 90;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "Categoría";
            this.columnHeader26.Width = 80;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Tipo";
            this.columnHeader27.Width = 60;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(585, 40);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(35, 13);
            this.label35.TabIndex = 131;
            this.label35.Text = "Fecha";
            this.label35.AutoSize = true;
            // 
            // datapy
            // 
            this.datapy.Location = new System.Drawing.Point(585, 58);
            this.datapy.Name = "datapy";
            this.datapy.Size = new System.Drawing.Size(180, 20);
            this.datapy.TabIndex = 132;
            this.datapy.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(585, 85);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(63, 13);
            this.label36.TabIndex = 133;
            this.label36.Text = "Categoría";
            this.label36.AutoSize = true;
            // 
            // combocatedetallepy
            // 
            this.combocatedetallepy.Items.AddRange(new object[] {
            "TER - Ternero",
            "VAQ - Vaquillona",
            "VAC - Vaca",
            "NOV - Novillo",
            "TOR - Toro"});
            this.combocatedetallepy.Location = new System.Drawing.Point(585, 103);
            this.combocatedetallepy.Name = "combocatedetallepy";
            this.combocatedetallepy.Size = new System.Drawing.Size(180, 21);
            this.combocatedetallepy.TabIndex = 134;
            this.combocatedetallepy.FormattingEnabled = true;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(585, 130);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(28, 13);
            this.label37.TabIndex = 135;
            this.label37.Text = "Tipo";
            this.label37.AutoSize = true;
            // 
            // combotipodetallepy
            // 
            this.combotipodetallepy.Items.AddRange(new object[] {
            "M - Macho",
            "H - Hembra"});
            this.combotipodetallepy.Location = new System.Drawing.Point(585, 148);
            this.combotipodetallepy.Name = "combotipodetallepy";
            this.combotipodetallepy.Size = new System.Drawing.Size(180, 21);
            this.combotipodetallepy.TabIndex = 136;
            this.combotipodetallepy.FormattingEnabled = true;
            // 
            // button35
            // 
            this.button35.Location = new System.Drawing.Point(585, 185);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(92, 23);
            this.button35.TabIndex = 137;
            this.button35.Text = "Todos";
            this.button35.UseVisualStyleBackColor = true;
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(682, 185);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(92, 23);
            this.button33.TabIndex = 138;
            this.button33.Text = "Ninguno";
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(585, 215);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(92, 23);
            this.button34.TabIndex = 139;
            this.button34.Text = "Rango";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(682, 215);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(92, 23);
            this.button32.TabIndex = 140;
            this.button32.Text = "Eliminar";
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(585, 245);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(92, 23);
            this.button40.TabIndex = 141;
            this.button40.Text = "Aplicar a todos";
            this.button40.UseVisualStyleBackColor = true;
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(682, 245);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(92, 23);
            this.button39.TabIndex = 142;
            this.button39.Text = "Aplicar marcados";
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(585, 275);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(92, 23);
            this.button38.TabIndex = 143;
            this.button38.Text = "Borrar detalles";
            this.button38.UseVisualStyleBackColor = true;
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(682, 275);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(92, 23);
            this.button37.TabIndex = 144;
            this.button37.Text = "Borrar memoria";
            this.button37.UseVisualStyleBackColor = true;
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // button36
            // 
            this.button36.Location = new System.Drawing.Point(585, 305);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(189, 23);
            this.button36.TabIndex = 145;
            this.button36.Text = "Exportar";
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // lbtotaldetallepy
            // 
            this.lbtotaldetallepy.Location = new System.Drawing.Point(12, 450);
            this.lbtotaldetallepy.Name = "lbtotaldetallepy";
            this.lbtotaldetallepy.Size = new System.Drawing.Size(56, 13);
            this.lbtotaldetallepy.TabIndex = 146;
            this.lbtotaldetallepy.Text = "Total: 0";
            this.lbtotaldetallepy.AutoSize = true;
            // 
            // lbtotalselpy
            // 
            this.lbtotalselpy.Location = new System.Drawing.Point(300, 450);
            this.lbtotalselpy.Name = "lbtotalselpy";
            this.lbtotalselpy.Size = new System.Drawing.Size(56, 13);
            this.lbtotalselpy.TabIndex = 147;
            this.lbtotalselpy.Text = "Total: 0";
            this.lbtotalselpy.AutoSize = true;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.label38);
            this.tabPage11.Controls.Add(this.txteidBol);
            this.tabPage11.Controls.Add(this.checkBol);
            this.tabPage11.Controls.Add(this.label39);
            this.tabPage11.Controls.Add(this.dtBol);
            this.tabPage11.Controls.Add(this.label40);
            this.tabPage11.Controls.Add(this.txtRazabol);
            this.tabPage11.Controls.Add(this.label41);
            this.tabPage11.Controls.Add(this.cbsexobol);
            this.tabPage11.Controls.Add(this.label42);
            this.tabPage11.Controls.Add(this.txtPropositoBol);
            this.tabPage11.Controls.Add(this.button46);
            this.tabPage11.Controls.Add(this.listViewBol);
            this.tabPage11.Controls.Add(this.button45);
            this.tabPage11.Controls.Add(this.button44);
            this.tabPage11.Controls.Add(this.button43);
            this.tabPage11.Controls.Add(this.button42);
            this.tabPage11.Location = new System.Drawing.Point(4, 26);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(792, 508);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "Lectura en línea BO";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(12, 15);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(56, 13);
            this.label38.TabIndex = 148;
            this.label38.Text = "Caravana";
            this.label38.AutoSize = true;
            // 
            // txteidBol
            // 
            this.txteidBol.Location = new System.Drawing.Point(120, 12);
            this.txteidBol.Name = "txteidBol";
            this.txteidBol.Size = new System.Drawing.Size(180, 20);
            this.txteidBol.TabIndex = 149;
            this.txteidBol.TextChanged += new System.EventHandler(this.txteidBol_TextChanged);
            // 
            // checkBol
            // 
            this.checkBol.Location = new System.Drawing.Point(310, 13);
            this.checkBol.Name = "checkBol";
            this.checkBol.Size = new System.Drawing.Size(181, 17);
            this.checkBol.TabIndex = 150;
            this.checkBol.Text = "Agregar automáticamente";
            this.checkBol.AutoSize = true;
            this.checkBol.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(12, 45);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(112, 13);
            this.label39.TabIndex = 151;
            this.label39.Text = "Fecha nacimiento";
            this.label39.AutoSize = true;
            // 
            // dtBol
            // 
            this.dtBol.Location = new System.Drawing.Point(120, 42);
            this.dtBol.Name = "dtBol";
            this.dtBol.Size = new System.Drawing.Size(120, 20);
            this.dtBol.TabIndex = 152;
            this.dtBol.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(12, 75);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(28, 13);
            this.label40.TabIndex = 153;
            this.label40.Text = "Raza";
            this.label40.AutoSize = true;
            // 
            // txtRazabol
            // 
            this.txtRazabol.Location = new System.Drawing.Point(120, 72);
            this.txtRazabol.Name = "txtRazabol";
            this.txtRazabol.Size = new System.Drawing.Size(180, 20);
            this.txtRazabol.TabIndex = 154;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(12, 105);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(28, 13);
            this.label41.TabIndex = 155;
            this.label41.Text = "Sexo";
            this.label41.AutoSize = true;
            // 
            // cbsexobol
            // 
            this.cbsexobol.Items.AddRange(new object[] {
            "Macho",
            "Hembra"});
            this.cbsexobol.Location = new System.Drawing.Point(120, 102);
            this.cbsexobol.Name = "cbsexobol";
            this.cbsexobol.Size = new System.Drawing.Size(120, 21);
            this.cbsexobol.TabIndex = 156;
            this.cbsexobol.FormattingEnabled = true;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(12, 135);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(63, 13);
            this.label42.TabIndex = 157;
            this.label42.Text = "Propósito";
            this.label42.AutoSize = true;
            // 
            // txtPropositoBol
            // 
            this.txtPropositoBol.Location = new System.Drawing.Point(120, 132);
            this.txtPropositoBol.Name = "txtPropositoBol";
            this.txtPropositoBol.Size = new System.Drawing.Size(180, 20);
            this.txtPropositoBol.TabIndex = 158;
            // 
            // button46
            // 
            this.button46.Location = new System.Drawing.Point(310, 130);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(90, 23);
            this.button46.TabIndex = 159;
            this.button46.Text = "Agregar";
            this.button46.Enabled = false;
            this.button46.UseVisualStyleBackColor = true;
            this.button46.Click += new System.EventHandler(this.button46_Click);
            // 
            // listViewBol
            // 
            this.listViewBol.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader28,
            this.columnHeader29,
            this.columnHeader30,
            this.columnHeader31,
            this.columnHeader38,
            this.columnHeader39});
            this.listViewBol.Location = new System.Drawing.Point(12, 165);
            this.listViewBol.Name = "listViewBol";
            this.listViewBol.Size = new System.Drawing.Size(640, 290);
            this.listViewBol.TabIndex = 160;
            this.listViewBol.CheckBoxes = true;
            this.listViewBol.FullRowSelect = true;
            this.listViewBol.HideSelection = false;
            this.listViewBol.UseCompatibleStateImageBehavior = false;
            this.listViewBol.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "";
            this.columnHeader28.Width = 30;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "Caravana";
            this.columnHeader29.Width = 150;
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "Fecha nacimiento";
            this.columnHeader30.Width = 100;
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "Raza";
            this.columnHeader31.Width = 100;
            // 
            // columnHeader38
            // 
            this.columnHeader38.Text = "Sexo";
            this.columnHeader38.Width = 70;
            // 
            // columnHeader39
            // 
            this.columnHeader39.Text = "Propósito";
            this.columnHeader39.Width = 100;
            // 
            // button45
            // 
            this.button45.Location = new System.Drawing.Point(660, 165);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(110, 23);
            this.button45.TabIndex = 161;
            this.button45.Text = "Todos";
            this.button45.UseVisualStyleBackColor = true;
            this.button45.Click += new System.EventHandler(this.button45_Click);
            // 
            // button44
            // 
            this.button44.Location = new System.Drawing.Point(660, 195);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(110, 23);
            this.button44.TabIndex = 162;
            this.button44.Text = "Ninguno";
            this.button44.UseVisualStyleBackColor = true;
            this.button44.Click += new System.EventHandler(this.button44_Click);
            // 
            // button43
            // 
            this.button43.Location = new System.Drawing.Point(660, 225);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(110, 23);
            this.button43.TabIndex = 163;
            this.button43.Text = "Eliminar";
            this.button43.UseVisualStyleBackColor = true;
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // button42
            // 
            this.button42.Location = new System.Drawing.Point(660, 255);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(110, 23);
            this.button42.TabIndex = 164;
            this.button42.Text = "Exportar";
            this.button42.UseVisualStyleBackColor = true;
            this.button42.Click += new System.EventHandler(this.button42_Click_1);
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.btdescarregabastao);
            this.tabPage13.Controls.Add(this.label43);
            this.tabPage13.Controls.Add(this.comboopcoes);
            this.tabPage13.Controls.Add(this.richTextBox2);
            this.tabPage13.Location = new System.Drawing.Point(4, 26);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(792, 508);
            this.tabPage13.TabIndex = 11;
            this.tabPage13.Text = "Descarga BO";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // btdescarregabastao
            // 
            this.btdescarregabastao.Location = new System.Drawing.Point(12, 10);
            this.btdescarregabastao.Name = "btdescarregabastao";
            this.btdescarregabastao.Size = new System.Drawing.Size(110, 23);
            this.btdescarregabastao.TabIndex = 165;
            this.btdescarregabastao.Text = "Descargar";
            this.btdescarregabastao.UseVisualStyleBackColor = true;
            this.btdescarregabastao.Click += new System.EventHandler(this.btdescarregabastao_Click);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(150, 15);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(42, 13);
            this.label43.TabIndex = 166;
            this.label43.Text = "Opción";
            this.label43.AutoSize = true;
            // 
            // comboopcoes
            // 
            this.comboopcoes.Items.AddRange(new object[] {
            "Seleccione una opción",
            "Vacunación",
            "Tratamiento",
            "Guía",
            "Sisbolivia"});
            this.comboopcoes.Location = new System.Drawing.Point(200, 12);
            this.comboopcoes.Name = "comboopcoes";
            this.comboopcoes.Size = new System.Drawing.Size(200, 21);
            this.comboopcoes.TabIndex = 167;
            this.comboopcoes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboopcoes.Enabled = false;
            this.comboopcoes.FormattingEnabled = true;
            this.comboopcoes.SelectedIndexChanged += new System.EventHandler(this.comboopcoes_SelectedIndexChanged);
            // 
            // richTextBox2
            // 
            this.richTextBox2.Location = new System.Drawing.Point(12, 45);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(760, 430);
            this.richTextBox2.TabIndex = 168;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.listView2);
            this.tabPage12.Controls.Add(this.label44);
            this.tabPage12.Controls.Add(this.dateTimePicker2);
            this.tabPage12.Controls.Add(this.groupTodos);
            this.tabPage12.Controls.Add(this.button50);
            this.tabPage12.Controls.Add(this.button48);
            this.tabPage12.Controls.Add(this.button49);
            this.tabPage12.Controls.Add(this.button53);
            this.tabPage12.Controls.Add(this.button55);
            this.tabPage12.Controls.Add(this.button54);
            this.tabPage12.Controls.Add(this.button52);
            this.tabPage12.Controls.Add(this.button51);
            this.tabPage12.Controls.Add(this.lbtotalBol);
            this.tabPage12.Controls.Add(this.lbgestorBol);
            this.tabPage12.Location = new System.Drawing.Point(4, 26);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(792, 508);
            this.tabPage12.TabIndex = 12;
            this.tabPage12.Text = "Opciones BO";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // listView2
            // 
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader32,
            this.columnHeader33,
            this.columnHeader34,
            this.columnHeader35,
            this.columnHeader36,
            this.columnHeader37});
            this.listView2.Location = new System.Drawing.Point(12, 10);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(550, 430);
            this.listView2.TabIndex = 169;
            this.listView2.CheckBoxes = true;
            this.listView2.FullRowSelect = true;
            this.listView2.HideSelection = false;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView2_ItemChecked);
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "";
            this.columnHeader32.Width = 30;
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "Caravana";
            this.columnHeader33.Width = 150;
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "Fecha";
            this.columnHeader34.Width = 90;
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "Raza";
            this.columnHeader35.Width = 90;
            // 
            // columnHeader36
            // 
            this.columnHeader36.Text = "Sexo";
            this.columnHeader36.Width = 70;
            // 
            // columnHeader37
            // 
            this.columnHeader37.Text = "Propósito";
            this.columnHeader37.Width = 90;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(570, 10);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(35, 13);
            this.label44.TabIndex = 170;
            this.label44.Text = "Fecha";
            this.label44.AutoSize = true;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(570, 28);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(180, 20);
            this.dateTimePicker2.TabIndex = 171;
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // groupTodos
            // 
            this.groupTodos.Location = new System.Drawing.Point(570, 55);
            this.groupTodos.Name = "groupTodos";
            this.groupTodos.Size = new System.Drawing.Size(212, 165);
            this.groupTodos.TabIndex = 172;
            this.groupTodos.Text = "Datos";
            this.groupTodos.TabStop = false;
            // 
            // button50
            // 
            this.button50.Location = new System.Drawing.Point(570, 230);
            this.button50.Name = "button50";
            this.button50.Size = new System.Drawing.Size(104, 23);
            this.button50.TabIndex = 173;
            this.button50.Text = "Todos";
            this.button50.UseVisualStyleBackColor = true;
            this.button50.Click += new System.EventHandler(this.button50_Click);
            // 
            // button48
            // 
            this.button48.Location = new System.Drawing.Point(678, 230);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(104, 23);
            this.button48.TabIndex = 174;
            this.button48.Text = "Ninguno";
            this.button48.UseVisualStyleBackColor = true;
            this.button48.Click += new System.EventHandler(this.button48_Click);
            // 
            // button49
            // 
            this.button49.Location = new System.Drawing.Point(570, 260);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(104, 23);
            this.button49.TabIndex = 175;
            this.button49.Text = "Rango";
            this.button49.UseVisualStyleBackColor = true;
            this.button49.Click += new System.EventHandler(this.button49_Click);
            // 
            // button53
            // 
            this.button53.Location = new System.Drawing.Point(678, 260);
            this.button53.Name = "button53";
            this.button53.Size = new System.Drawing.Size(104, 23);
            this.button53.TabIndex = 176;
            this.button53.Text = "Borrar detalles";
            this.button53.UseVisualStyleBackColor = true;
            this.button53.Click += new System.EventHandler(this.button53_Click);
            // 
            // button55
            // 
            this.button55.Location = new System.Drawing.Point(570, 290);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(104, 23);
            this.button55.TabIndex = 177;
            this.button55.Text = "Aplicar a todos";
            this.button55.UseVisualStyleBackColor = true;
            this.button55.Click += new System.EventHandler(this.button55_Click);
            // 
            // button54
            // 
            this.button54.Location = new System.Drawing.Point(678, 290);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(104, 23);
            this.button54.TabIndex = 178;
            this.button54.Text = "Aplicar marcados";
            this.button54.UseVisualStyleBackColor = true;
            this.button54.Click += new System.EventHandler(this.button54_Click);
            // 
            // button52
            // 
            this.button52.Location = new System.Drawing.Point(570, 320);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(104, 23);
            this.button52.TabIndex = 179;
            this.button52.Text = "Borrar memoria";
            this.button52.UseVisualStyleBackColor = true;
            this.button52.Click += new System.EventHandler(this.button52_Click);
            // 
            // button51
            // 
            this.button51.Location = new System.Drawing.Point(678, 320);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(104, 23);
            this.button51.TabIndex = 180;
            this.button51.Text = "Exportar";
            this.button51.UseVisualStyleBackColor = true;
            this.button51.Click += new System.EventHandler(this.button51_Click);
            // 
            // lbtotalBol
            // 
            this.lbtotalBol.Location = new System.Drawing.Point(12, 450);
            this.lbtotalBol.Name = "lbtotalBol";
            this.lbtotalBol.Size = new System.Drawing.Size(56, 13);
            this.lbtotalBol.TabIndex = 181;
            this.lbtotalBol.Text = "Total: 0";
            this.lbtotalBol.AutoSize = true;
            // 
            // lbgestorBol
            // 
            this.lbgestorBol.Location = new System.Drawing.Point(300, 450);
            this.lbgestorBol.Name = "lbgestorBol";
            this.lbgestorBol.Size = new System.Drawing.Size(56, 13);
            this.lbgestorBol.TabIndex = 182;
            this.lbgestorBol.Text = "Total: 0";
            this.lbgestorBol.AutoSize = true;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Dicose";
            this.columnHeader16.Width = 120;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.statusStrip1.Location = new System.Drawing.Point(0, 538);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(800, 22);
            this.statusStrip1.TabIndex = 1;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(120, 17);
            this.toolStripStatusLabel1.Text = "Lector desconectado";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(100, 17);
            this.toolStripStatusLabel3.Visible = false;
            // 
            // bkw_BuscaPorta
            // 
            this.bkw_BuscaPorta.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkw_BuscaPorta_DoWork);
            this.bkw_BuscaPorta.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkw_BuscaPorta_RunWorkerCompleted);
            // 
            // bkw_Baixar
            // 
            this.bkw_Baixar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkw_Baixar_DoWork);
            this.bkw_Baixar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkw_Baixar_RunWorkerCompleted);
            // 
            // timer_send_ping
            // 
            this.timer_send_ping.Interval = 5000;
            this.timer_send_ping.Tick += new System.EventHandler(this.timer_send_ping_Tick);
            // 
            // trêsPontosTimer
            // 
            this.trêsPontosTimer.Interval = 500;
            // 
            // FrGestor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.MaximizeBox = false;
            this.Name = "FrGestor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestor Valbelio 2019";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrGestor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrGestor_FormClosed);
            this.Load += new System.EventHandler(this.FrGestor_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.panelDicose.ResumeLayout(false);
            this.panelDicose.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.groupTodos.ResumeLayout(false);
            this.groupTodos.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboIdioma;
        private System.Windows.Forms.TextBox txtinicial;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbporta;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbbLeitor;
        private System.Windows.Forms.Button btchequear;
        private System.Windows.Forms.Button btbuscaport;
        private System.Windows.Forms.Button btBluetooth;
        private System.Windows.Forms.Button btdesconectar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNomedisp;
        private System.Windows.Forms.Label lbstatusport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textLinha;
        private System.Windows.Forms.CheckBox checkLinha;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dateLinha;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textDetalheLinha;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.ListView listViewLinha;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button btdecarregaGestor;
        private System.Windows.Forms.ListView listGestorDetalhes;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dtinicio;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox maskHora;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textmim;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textDicose;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboSexo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboTipoCert;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Label lbtotal;
        private System.Windows.Forms.Label lbselgestor;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.ListView listDelGuia;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DateTimePicker dateGuia;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textSerie;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textNumero;
        private System.Windows.Forms.Panel panelDicose;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textDicoseGuia;
        private System.Windows.Forms.Button btaplicarcaravanasguia;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button btSelDeate;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textcaminhoguia;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Label lbtotalguia;
        private System.Windows.Forms.Label lbtotalselecionadoguia;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Button btiniciarteclado;
        private System.Windows.Forms.Button btPararTeclado;
        private System.Windows.Forms.CheckBox checkLeitura;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Button btdecargar;
        private System.Windows.Forms.ComboBox comboGuiabajar;
        private System.Windows.Forms.CheckBox checkAceitarRepetidas;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textbuscasigla;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textSiglaProp;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textSigleEsta;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textProp;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textestablecimento;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btsalvar;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textlinhaPY;
        private System.Windows.Forms.CheckBox checkLinhaPy;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.DateTimePicker dateLinhaPy;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox comboCategoria;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox comboTipo;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.ListView listViewLinhaPy;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.ListView listViewdetallepy;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.DateTimePicker datapy;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox combocatedetallepy;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox combotipodetallepy;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.Label lbtotaldetallepy;
        private System.Windows.Forms.Label lbtotalselpy;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txteidBol;
        private System.Windows.Forms.CheckBox checkBol;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.DateTimePicker dtBol;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtRazabol;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cbsexobol;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtPropositoBol;
        private System.Windows.Forms.Button button46;
        private System.Windows.Forms.ListView listViewBol;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.ColumnHeader columnHeader30;
        private System.Windows.Forms.ColumnHeader columnHeader31;
        private System.Windows.Forms.ColumnHeader columnHeader38;
        private System.Windows.Forms.ColumnHeader columnHeader39;
        private System.Windows.Forms.Button button45;
        private System.Windows.Forms.Button button44;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.Button btdescarregabastao;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox comboopcoes;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.ColumnHeader columnHeader33;
        private System.Windows.Forms.ColumnHeader columnHeader34;
        private System.Windows.Forms.ColumnHeader columnHeader35;
        private System.Windows.Forms.ColumnHeader columnHeader36;
        private System.Windows.Forms.ColumnHeader columnHeader37;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.GroupBox groupTodos;
        private System.Windows.Forms.Button button50;
        private System.Windows.Forms.Button button48;
        private System.Windows.Forms.Button button49;
        private System.Windows.Forms.Button button53;
        private System.Windows.Forms.Button button55;
        private System.Windows.Forms.Button button54;
        private System.Windows.Forms.Button button52;
        private System.Windows.Forms.Button button51;
        private System.Windows.Forms.Label lbtotalBol;
        private System.Windows.Forms.Label lbgestorBol;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.IO.Ports.SerialPort serialPort1;
        private System.ComponentModel.BackgroundWorker bkw_BuscaPorta;
        private System.ComponentModel.BackgroundWorker bkw_Baixar;
        private System.Windows.Forms.Timer timer_send_ping;
        private System.Windows.Forms.Timer trêsPontosTimer;
    }
}
