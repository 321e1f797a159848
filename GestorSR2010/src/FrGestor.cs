/*
 * Main window of a tag-reader manager. It sets up one serial port at 9600 baud, 8 data bits, no
 * parity and one stop bit. It finds the reader either by probing COM1 to COM100 or by starting a
 * background worker with a command string ("BUSCA" or "PORTA"). Once a port is known in Porta, the
 * checked radio button decides which tab pages and intro text are shown, and FrGestor_IdReveived
 * sends each received ID to a target picked by tecladohabilitado. Disconnection closes the port,
 * resets buttons and status, and rebuilds the tabs with Porta empty. It comes either from the
 * button or from the 10-second keep-alive timer when a ping fails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using Excel = Microsoft.Office.Interop.Excel;

using System.Data.Common;
using System.Reflection;
using System.Timers;
using System.Threading;


using InTheHand.Net;
using InTheHand.Net.Sockets;

namespace Gestor_SR_2010
{
    public partial class FrGestor : Form
    {
        /// <summary>
        /// Starts with an empty delegate so raising the event never meets a null invocation list,
        /// even with no other subscribers.
        /// </summary>
        public event IdReveivedEventHandler IdReveived = delegate { };

        /// <summary>
        /// Raised by keepReaderAliveTier_Elapsed when a ping gets no answer. Inicia_Progama
        /// subscribes FrGestor_OnbluetoothDisconnection, which moves the reset onto the UI thread.
        /// </summary>
        public event OnBluetoothDisconnectionEventHandler OnbluetoothDisconnection = delegate { };
        
        public string BluetoothName { get; set; }
        public string BluetoothPort { get; set; }
        public string BluetoothAddress { get; set; }

        private System.ComponentModel.IContainer components = null;

        /************************************************************/
        /************************ INICIANDO *************************/
        /************************************************************/

        List<int> codePais = new List<int>() { 999, 982, 858 };
        System.Drawing.Font myFont = new System.Drawing.Font("Arial", 14);
        Brush myBrush = new SolidBrush(System.Drawing.Color.Black);
        float deg = 90;

        SerialPort comport = new SerialPort();
        /// <summary>
        /// COM port name where the reader was found; an empty string means not connected.
        /// SelecionaAplicativo adds the working tab pages only when this is non-empty.
        /// </summary>
        string Porta = "";

        /// <summary>
        /// Last text read from the reader. It is shared by the port-probing loop in abrirconexao
        /// and by the ID handler.
        /// </summary>
        public string recebido = "";

        /// <summary>
        /// Delivery mode for received IDs: 1 types them with SendKeys, 2 fills textLinha, 3 passes
        /// them to GravaGestortodos, 5 fills textlinhaPY and 6 fills txteidBol. Any other value
        /// drops the ID.
        /// </summary>
        int tecladohabilitado = 0;

        /// <summary>
        /// FrGestor_IdReveived does nothing unless this equals 1.
        /// </summary>
        int conectado = 0;
        /// <summary>
        /// Set to 1 as soon as abrirconexao begins.
        /// </summary>
        int deteccao = 0;
        int vezes = 0;
        int contregistro = 0;
        string pegarichedit = string.Empty;

        /// <summary>
        /// Reset to 0 whenever radioButton1 or radioButton2 becomes checked.
        /// </summary>
        int contlinhascheck = 0;

        /// <summary>
        /// Set to false during startup before comboIdioma.Text is assigned, and set to true by
        /// comboIdioma_SelectedIndexChanged after a country change.
        /// </summary>
        bool verificaidioma = true;

        String pysiglaP = string.Empty;
        String pysiglaE = string.Empty;

        /// <summary>
        /// When true, the disconnect button re-enables btBluetooth; otherwise it stays disabled.
        /// </summary>
        bool BluetoothExiste = false;

        private bool Desconectado = false;

        /// <summary>
        /// Tells bkw_BuscaPorta which job to run: "BUSCA" is set by button1_Click and "PORTA" by
        /// button2_Click for the port typed in cbporta.
        /// </summary>
        private string Comando = string.Empty;
        private string CMD_Comando = string.Empty;

        private List<string> NumEID = new List<string>();

        private NameLeitor filtroLeitor = NameLeitor.Stick;

        /// <summary>
        /// Created stopped in Inicia_Progama with a 10000 ms interval. Its Elapsed handler runs off
        /// the UI thread, which is why the disconnection handler uses Invoke.
        /// </summary>
        private System.Timers.Timer keepReaderAliveTimer;
        /// <summary>
        /// Cleared by ClosePort and by the disconnect button.
        /// </summary>
        private bool b_connected = false;
        /// <summary>
        /// Set when data arrives. A timer tick that finds it true only clears it and skips the
        /// ping, so a ping goes out only after a whole interval with no received data.
        /// </summary>
        private bool _byteReceived = false;
        /// <summary>
        /// While true, timer ticks send no ping, so the keep-alive never writes to a port that is
        /// in use.
        /// </summary>
        private bool _serialPortBusy = false;
        private Point pt;

        /// <summary>
        /// Sets the language before InitializeComponent, so the controls are built after the
        /// language is chosen. Then it configures the port and runs Inicia_Progama last, once every
        /// control exists.
        /// </summary>
        public FrGestor()
        {
            Idioma.SetLang(Idioma.Idioma1());
            InitializeComponent();

            using (Graphics g = this.CreateGraphics()) g.DrawLine(System.Drawing.Pens.Black, 0, 0, 100, 100);

            // Binds the reader selector to the list built from the NameLeitor enum: "Value" is
            // shown and "Key" is the selected value.
            cbbLeitor.DataSource = Leitor.Listar(typeof(NameLeitor));
            cbbLeitor.DisplayMember = "Value";
            cbbLeitor.ValueMember = "Key";

            // Fixed line settings: 9600 baud 8N1, CRLF as NewLine, 500 ms read and write timeouts
            // and a 16384-byte read buffer. DataReceived is raised on a secondary thread, not on
            // the UI thread.
            serialPort1.BaudRate = 9600;
            serialPort1.NewLine = "\r\n";
            serialPort1.DataBits = 8;
            serialPort1.StopBits = StopBits.One;
            serialPort1.Parity = Parity.None;
            serialPort1.WriteTimeout = 500;
            serialPort1.ReadTimeout = 500;
            serialPort1.ReadBufferSize = 16384;
            serialPort1.DataReceived += new SerialDataReceivedEventHandler(serialPort1_DataReceived);
            Inicia_Progama();
        }

        public void FrGestor_IdReveiveds(object sender, IdReveivedEventArgs e)
        {

        }

        /// <summary>
        /// Starts with only tabPage1 visible. Country-specific modes appear only for matching
        /// cultures, and the event handlers are wired last.
        /// </summary>
        private void Inicia_Progama()
        {
            tabControl1.TabPages.Clear();
            tabControl1.TabPages.Add(tabPage1);
            tabControl1.SelectedTab = tabPage1;
            mostratexto();

            comboGuiabajar.SelectedIndex = 0;
            if (radioButton2.Checked == true)
                comboGuiabajar.Visible = true;

            // Cleared before comboIdioma.Text is assigned. The items are loaded only afterwards,
            // by carregacomboIdioma, from ConfigGestor2010.xml in the startup folder.
            verificaidioma = false;
            comboIdioma.Text = Idioma.mostraidioma;

            cbporta.Text = Idioma.portaCom;

            // The XML file must exist next to the executable; if it is missing, ReadXml throws and
            // the form's constructor fails.
            carregacomboIdioma(Application.StartupPath + @"\ConfigGestor2010.xml");

            // radioButton2 is shown only under culture "es-UY" and radioButton4 only under
            // "es-PY"; under other cultures they keep their designer visibility.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "es-UY")
                radioButton2.Visible = true;

            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "es-PY")
                radioButton4.Visible = true;

            // The timer is created and stopped here, so no keep-alive ping runs until something
            // starts it.
            keepReaderAliveTimer = new System.Timers.Timer(10000);
            keepReaderAliveTimer.Stop();
            keepReaderAliveTimer.Elapsed += new ElapsedEventHandler(keepReaderAliveTier_Elapsed);
            OnbluetoothDisconnection += new OnBluetoothDisconnectionEventHandler(FrGestor_OnbluetoothDisconnection);
            IdReveived += new IdReveivedEventHandler(FrGestor_IdReveiveds);
        }

        /// <summary>
        /// Maps the country name to a culture code, for example "Bolivia" to "es-BO" and "Brasil"
        /// to "pt-BR". Any unlisted name gets plain "es". The user is always shown the
        /// language-change message afterwards.
        /// </summary>
        private void SwitchIdioma(string langName)
        {
            switch (langName)
            {
                case "Uruguay":
                    alterarIdioma("es-UY", comboIdioma.Text);
                    break;

                case "Brasil":
                    alterarIdioma("pt-BR", comboIdioma.Text);
                    break;

                case "Paraguay":
                    alterarIdioma("es-PY", comboIdioma.Text);
                    break;

                case "Bolivia":
                    alterarIdioma("es-BO", comboIdioma.Text);
                    break;

                default:
                    alterarIdioma("es", comboIdioma.Text);
                    break;
            }

            MessageBox.Show(Gestor_SR_2010.Properties.Resources.mensagemTrocaIdioma, Gestor_SR_2010.Properties.Resources.mensagemTrocaIdiomaCabecalho, MessageBoxButtons.OK, MessageBoxIcon.Information); 
        }

        /// <summary>
        /// For modes 1, 2, 5 and 6 it strips every LF and CR before use. For example,
        /// "123456789\r\n" becomes "123456789". In modes 1 and 2 the ID is used only if its raw
        /// length, counted before stripping, is over 10; that example has 11 characters, so it
        /// passes. Modes 5 and 6 have no length check.
        /// </summary>
        public void FrGestor_IdReveived(object sender, IdReveivedEventArgs e)
        {
            if (conectado == 1)
            {
                string recebe = string.Empty;
                if (tecladohabilitado == 1)
                {
                    string recebe2 = string.Empty;
                    recebido = e.idCode;
                    // Length is measured on the raw text, so a 9-character ID followed by CRLF
                    // still passes while a bare 10-character ID is ignored.
                    if (recebido.Length > 10)
                    {
                        recebe = recebido.Replace("\n", string.Empty);
                        recebe2 = recebe.Replace("\r", string.Empty);
                        // SendKeys needs the UI thread's message loop, so typing is marshalled
                        // there with Invoke. The keys go to whatever window has focus.
                        this.Invoke((MethodInvoker)delegate
                        {
                            // Lines whose first character is '*' are not typed. With checkLeitura
                            // checked, a carriage return is appended after the ID.
                            if (recebe2.Substring(0, 1) != "*")
                                SendKeys.Send(checkLeitura.Checked == true ? recebe2 + Char.ConvertFromUtf32(13) : recebe2);
                        });
                        recebe2 = "";
                    }
                }
                else
                    if (tecladohabilitado == 2)
                    {
                        recebe = "";
                        string recebe2 = "";
                        recebido = e.idCode;
                        if (recebido.Length > 10)
                        {
                            
                            recebe = recebido.Replace("\n", string.Empty);
                            recebe2 = recebe.Replace("\r", string.Empty);
                            // checkLinha controls whether a carriage return is appended to the
                            // text placed in textLinha.
                            if (checkLinha.Checked == true)
                                textLinha.Text = recebe2 + Char.ConvertFromUtf32(13);
                            else
                                textLinha.Text = recebe2;
                            recebe2 = "";
                        }
                    }
                    else
                        if (tecladohabilitado == 3)
                        {
                            recebido = e.idCode;
                            // Mode 3 keeps the line structure, turning each CRLF into LF. The text
                            // is passed on without any length check or removal of the '*' prefix.
                            String novorecebido = recebido.Replace("\r\n", "\n");
                            GravaGestortodos(novorecebido);
                        }
                        else
                            if (tecladohabilitado == 5)
                            {
                                string recebe2 = "";
                                recebe = "";
                                recebido = e.idCode;

                                recebe = recebido.Replace("\n", string.Empty);
                                recebe2 = recebe.Replace("\r", string.Empty);
                                // Same stripping as the other text-box modes, with checkLinhaPy
                                // controlling the trailing carriage return.
                                if (checkLinhaPy.Checked == true)
                                    textlinhaPY.Text = recebe2 + Char.ConvertFromUtf32(13);
                                else
                                    textlinhaPY.Text = recebe2;
                                recebe2 = "";
                            }
                            else
                                if (tecladohabilitado == 6)
                                {
                                    string recebe2 = "";
                                    recebe = "";
                                    recebido = e.idCode;

                                    recebe = recebido.Replace("\n", string.Empty);
                                    recebe2 = recebe.Replace("\r", string.Empty);

                                    // checkBol controls whether txteidBol gets a trailing carriage
                                    // return.
                                    if (checkBol.Checked == true)
                                        txteidBol.Text = recebe2 + Char.ConvertFromUtf32(13);
                                    else
                                        txteidBol.Text = recebe2;
                                    recebe2 = "";
                                }
            }
        }

        /// <summary>
        /// Invoke blocks the raising thread (the keep-alive timer's thread) until
        /// DisconnectionUpdate has finished on the UI thread.
        /// </summary>
        public void FrGestor_OnbluetoothDisconnection(object sender, EventArgs e)
        {
            this.Invoke((MethodInvoker)delegate {
                DisconnectionUpdate();
            });
        }

        /// <summary>
        /// Same reset as the disconnect button, except that it leaves btBluetooth disabled and does
        /// not set Desconectado. Clearing Porta before SelecionaAplicativo leaves only tabPage1 and
        /// tabPage2 showing.
        /// </summary>
        private void DisconnectionUpdate()
        {
            ClosePort();
            timer_send_ping.Enabled = false;

            lbstatusport.Text = "";
            btchequear.Enabled = true;
            btbuscaport.Enabled = true;
            comboIdioma.Enabled = true;
            Porta = "";
            toolStripStatusLabel1.Text = Gestor_SR_2010.Properties.Resources.leitorDESC;
            toolStripStatusLabel3.Visible = false;
            SelecionaAplicativo();
        }

        #region getLeitorStatus
        /// <summary>
        /// Each tick sends a ping only when no data arrived since the last tick and the port is not
        /// busy. For example, data at second 3 makes the tick at 10 s only clear the flag; if
        /// nothing more arrives, the tick at 20 s pings. When Ping returns false, the port is
        /// closed and the disconnection event is raised.
        /// </summary>
        private void keepReaderAliveTier_Elapsed(object sender, EventArgs e)
        {
            if (!_byteReceived)
            {
                if (!_serialPortBusy)
                {
                    if (!Ping())
                    {
                        ClosePort();
                        try
                        {
                            // Handler exceptions are swallowed here, so a failing subscriber
                            // cannot escape this timer callback.
                            OnbluetoothDisconnection(this, new EventArgs());
                        }
                        catch
                        {
                            //no action
                        }
                    }
                }
            }
            else
            {
                _byteReceived = false;
            }
        }
        #endregion getLeitorStatus

        #region Close Port
        /// <summary>
        /// Stops the timer before closing, so no later tick pings a port that is being closed. The
        /// IsOpen check lets this run on a port that is already closed, and exceptions from Close
        /// are ignored.
        /// </summary>
        public void ClosePort()
        {
            b_connected = false;
            keepReaderAliveTimer.Stop();
            try
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }
            }
            catch { }
        }
        #endregion Close Port

        /// <summary>
        /// Reads the XML into a DataSet and takes its third table (index 2); each row's "lingua"
        /// column becomes one country entry. A file with fewer than three tables throws here. Items
        /// are appended without clearing, so a second call would list every entry twice.
        /// </summary>
        private void carregacomboIdioma(String arquivo)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(arquivo);
            DataTable menuPrincipal = ds.Tables[2];
            foreach (DataRow menu in menuPrincipal.Rows)
            {
                comboIdioma.Items.Add(menu["lingua"].ToString());
            }

            ds.Clear();
        }

        private void comboIdioma_SelectedIndexChanged(object sender, EventArgs e)
        {
            SwitchIdioma(comboIdioma.Text);
            verificaidioma = true;
        }

        /// <summary>
        /// Writes the culture code p and the country name to the "linguagem" and "pais" attributes
        /// of every Default element. A Default element without either attribute throws
        /// NullReferenceException. The values kept for the next run are the ones saved through
        /// Settings.Default.Save; the XmlDocument changes stay in memory.
        /// </summary>
        void alterarIdioma(string p, string idioma)
        {
            XmlDocument doc = new XmlDocument();
            // With XmlResolver set to null, the loader resolves no external DTDs or entities while
            // reading the config file.
            doc.XmlResolver = null;
            doc.Load(Application.StartupPath + @"\ConfigGestor2010.xml");
            XmlNodeList nodes = doc.SelectNodes("//Default");
            foreach (XmlNode no in nodes)
            {
                no.Attributes["linguagem"].Value = p;
                no.Attributes["pais"].Value = idioma;
            }
            doc.PreserveWhitespace = true;
            Gestor_SR_2010.Properties.Settings.Default.linguagem = p;
            Gestor_SR_2010.Properties.Settings.Default.pais = idioma;
            Gestor_SR_2010.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Removes tabPage5 first so that re-adding it never makes a duplicate tab; index 0 just
        /// leaves it removed. Index 1 sets up "movimientos.txt" on the desktop with columnHeader13,
        /// and index 2 sets up "Bajas.txt" with columnHeader16 and panelDicose shown. Exceptions
        /// from adding a column header are ignored.
        /// </summary>
        private void comboGuiabajar_SelectedIndexChanged(object sender, EventArgs e)
        {
            tabControl1.TabPages.Remove(tabPage5);
            if (comboGuiabajar.SelectedIndex == 1)
            {
                panelDicose.Visible = false;
                textcaminhoguia.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\movimientos.txt";
                tabControl1.TabPages.Add(tabPage5);
                tabControl1.SelectedTab = tabPage5;
                // button20 is clicked only after tabPage5 has been added and selected; index 2
                // does the same.
                button20.PerformClick();
                listDelGuia.Columns.Remove(columnHeader16);
                try
                {
                    listDelGuia.Columns.Add(columnHeader13);
                }
                catch { }

            }
            if (comboGuiabajar.SelectedIndex == 2)
            {
                panelDicose.Visible = true;
                listDelGuia.Columns.Remove(columnHeader13);
                try
                {
                    listDelGuia.Columns.Add(columnHeader16);
                }
                catch { }
                textcaminhoguia.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\Bajas.txt";
                tabControl1.TabPages.Add(tabPage5);
                tabControl1.SelectedTab = tabPage5;
                button20.PerformClick();
            }

        }

        private void cbAplicativos_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SelecionaAplicativo();
        }

        /// <summary>
        /// Every branch first rebuilds the tabs as tabPage1 plus tabPage2, then adds mode pages
        /// only when Porta is set. Mode 1 adds tabPage3 and tabPage7, or tabPage11 and tabPage13
        /// when the country is "Bolivia". Mode 2 adds tabPage7, mode 3 tabPage6 and mode 4
        /// tabPage8. With no radio button checked, the tabs are left as they are.
        /// </summary>
        private void SelecionaAplicativo()
        {
            if (radioButton1.Checked == true)
            {
                tabControl1.TabPages.Clear();
                tabControl1.TabPages.Add(tabPage1);
                tabControl1.SelectedTab = tabPage1;
                tabControl1.TabPages.Add(tabPage2);
                if (Porta != "")
                {
                    if (comboIdioma.Text != "Bolivia")
                    {
                        tabControl1.TabPages.Clear();
                        tabControl1.TabPages.Add(tabPage1);
                        tabControl1.SelectedTab = tabPage1;
                        tabControl1.TabPages.Add(tabPage2);
                        tabControl1.TabPages.Add(tabPage3);
                        tabControl1.TabPages.Add(tabPage7);

                        richTextBox1.Clear();
                        btdecargar.Enabled = true;
                    }
                    else
                    {
                        tabControl1.TabPages.Clear();
                        tabControl1.TabPages.Add(tabPage1);
                        tabControl1.SelectedTab = tabPage1;
                        tabControl1.TabPages.Add(tabPage2);
                        tabControl1.TabPages.Add(tabPage11);
                        tabControl1.TabPages.Add(tabPage13);

                        richTextBox1.Clear();
                        btdecargar.Enabled = true;
                    }
                }
            }
            if (radioButton2.Checked == true)
            {
                tabControl1.TabPages.Clear();
                tabControl1.TabPages.Add(tabPage1);
                tabControl1.SelectedTab = tabPage1;
                tabControl1.TabPages.Add(tabPage2);
                if (Porta != "")
                {
                    tabControl1.TabPages.Clear();
                    tabControl1.TabPages.Add(tabPage1);
                    tabControl1.SelectedTab = tabPage1;
                    tabControl1.TabPages.Add(tabPage2);
                    tabControl1.TabPages.Add(tabPage7);
                    richTextBox1.Clear();
                    btdecargar.Enabled = true;
                }
                // Setting index 0 fires comboGuiabajar_SelectedIndexChanged if the index changes,
                // which removes tabPage5.
                comboGuiabajar.SelectedIndex = 0;
            }
            if (radioButton3.Checked == true)
            {
                tabControl1.TabPages.Clear();
                tabControl1.TabPages.Add(tabPage1);
                tabControl1.SelectedTab = tabPage1;
                tabControl1.TabPages.Add(tabPage2);
                if (Porta != "")
                {
                    tabControl1.TabPages.Clear();
                    tabControl1.TabPages.Add(tabPage1);
                    tabControl1.SelectedTab = tabPage1;
                    tabControl1.TabPages.Add(tabPage2);
                    tabControl1.TabPages.Add(tabPage6);
                    btdecargar.Enabled = true;
                }
            }
            if (radioButton4.Checked == true)
            {
                tabControl1.TabPages.Clear();
                tabControl1.TabPages.Add(tabPage1);
                tabControl1.SelectedTab = tabPage1;
                tabControl1.TabPages.Add(tabPage2);
                if (Porta != "")
                {
                    tabControl1.TabPages.Clear();
                    tabControl1.TabPages.Add(tabPage1);
                    tabControl1.SelectedTab = tabPage1;
                    tabControl1.TabPages.Add(tabPage2);
                    tabControl1.TabPages.Add(tabPage8);
                    btdecargar.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Owner-drawn tab headers: the selected tab gets a gray fill with blue text, and the
        /// others get the default background with their ForeColor. Text is bold 10-pixel Arial
        /// centred in the tab rectangle. The test compares e.State for exact equality with
        /// Selected, so a state that combines Selected with other flags is drawn as unselected.
        /// </summary>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            Brush _textBrush;

            TabPage _tabPage = tabControl1.TabPages[e.Index];
            Rectangle _tabBounds = tabControl1.GetTabRect(e.Index);
            
            if (e.State == DrawItemState.Selected)
            {
                _textBrush = new SolidBrush(System.Drawing.Color.Blue);
                g.FillRectangle(Brushes.Gray, e.Bounds);
            }
            else
            {
                _textBrush = new SolidBrush(e.ForeColor);
                e.DrawBackground();
            }
            Font _tabFont = new Font("Arial", 10.0f, FontStyle.Bold, GraphicsUnit.Pixel);
            StringFormat _stringFlags = new StringFormat();
            _stringFlags.Alignment = StringAlignment.Center;
            _stringFlags.LineAlignment = StringAlignment.Center;
            g.DrawString(_tabPage.Text, _tabFont, _textBrush, _tabBounds, _stringFlags);
            // The font, format and brush are created on every draw call, so each one is disposed
            // before returning.
            _stringFlags.Dispose();
            _tabFont.Dispose();
            _textBrush.Dispose();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked == true)
                groupBox7.Visible = true;
            else
                groupBox7.Visible = false;
        }

        /// <summary>
        /// Disables all three connect buttons so no second search can start. It then starts the
        /// worker with Comando "BUSCA" only if the worker is not already running, and exceptions
        /// from starting it are only written to the console.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            btbuscaport.Enabled = false;
            btchequear.Enabled = false;
            btBluetooth.Enabled = false;

            lbstatusport.Text = "";
            progressBar1.Visible = true;
            progressBar1.Value = 0;
            lbstatusport.Text = Gestor_SR_2010.Properties.Resources.Inicia_port;

            Comando = "BUSCA";

            try
            {
                if (!bkw_BuscaPorta.IsBusy)
                {
                    bkw_BuscaPorta.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            Form.ActiveForm.Update();



        }

        /// <summary>
        /// Probes COM1 to COM100 in order, with the progress bar showing the port number. Each port
        /// is opened, sent "V" and a carriage return, given one second to answer, and whatever text
        /// arrived is read. If serialPort1 is already open on entry, it is only closed and no
        /// probing happens.
        /// </summary>
        void abrirconexao()
        {
            deteccao = 1;
            progressBar1.Value = 1;
            if (serialPort1.IsOpen == true)
            {
                serialPort1.Close();
                progressBar1.Value = 1;
            }
            else
            {
                for (int i = 1; i <= 100; i++)
                {
                    progressBar1.Value = i;
                    string sCOM = "COM" + i.ToString();
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Close();
                    }
                    serialPort1.PortName = sCOM;
                    try
                    {
                        lbstatusport.Text = Gestor_SR_2010.Properties.Resources.TestePorta + sCOM;
                        serialPort1.Open();
                        try
                        {
                            serialPort1.Write("V" + Char.ConvertFromUtf32(13));
                            Thread.Sleep(1000);
                            recebido = serialPort1.ReadExisting();
                            lbstatusport.Text = Gestor_SR_2010.Properties.Resources.VerificaRetornodaPorta + " " + recebido;
                        }
                        catch { }
                        // Compares the 22 characters starting at index 3 of the reply with two
                        // expected identification strings, so a reply needs at least 25
                        // characters. A shorter reply makes Substring throw; the outer catch takes
                        // it, and the next loop pass closes the still-open port. The first match
                        // sets Porta, calls Inicia_Conexao and stops the scan.
                        if (recebido.Substring(3, 22) == "*Valbelio Stick Reader" || recebido.Substring(3, 22) == "*Valbelio Panel Reader")
                        {
                            Porta = sCOM;
                            lbstatusport.Text = Gestor_SR_2010.Properties.Resources.Porta + " " + Porta;
                            Inicia_Conexao();
                            return;
                        }
                        else
                        {
                            serialPort1.Close();
                        }
                    }
                    catch (Exception)
                    {
                        //Mensagem de aviso
                    }
                }
            }
        }

        /// <summary>
        /// Stops the ping timer, closes the port and re-enables port selection. With Porta cleared,
        /// SelecionaAplicativo shows only tabPage1 and tabPage2. Desconectado is set last.
        /// </summary>
        private void btdesconectar_Click(object sender, EventArgs e)
        {
            timer_send_ping.Enabled = false;
            ClosePort();
            lbstatusport.Text = "";
            btchequear.Enabled = true;
            btbuscaport.Enabled = true;
            if (this.BluetoothExiste)
                btBluetooth.Enabled = true;
            Porta = "";
            b_connected = false;
            comboIdioma.Enabled = true;

            toolStripStatusLabel1.Text = Gestor_SR_2010.Properties.Resources.leitorDESC;
            toolStripStatusLabel3.Visible = false;
            SelecionaAplicativo();
            Desconectado = true;
        }

        /// <summary>
        /// Uses the port name typed in cbporta, trimmed of spaces, and starts the worker with
        /// Comando "PORTA". Unlike button1_Click, it leaves the progress bar and status text
        /// unchanged.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            serialPort1.PortName = cbporta.Text.Trim();
            btchequear.Enabled = false;
            btBluetooth.Enabled = false;
            btbuscaport.Enabled = false;

            Comando = "PORTA";

            try
            {
                if (!bkw_BuscaPorta.IsBusy)
                {
                    bkw_BuscaPorta.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Saves the port name and the reader enum's name into application settings.
        /// </summary>
        private void alteraPortaPadrao(String Porta, NameLeitor leitor)
        {
            Gestor_SR_2010.Properties.Settings.Default.porta = Porta;
            Gestor_SR_2010.Properties.Settings.Default.leitor = leitor.ToString();
            Gestor_SR_2010.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Acts only on the checking event, not on the unchecking of the previous button. It
        /// refreshes the text and tabs, hides the controls used by other modes and sets the window
        /// title.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked == true)
            {
                if (comboIdioma.Text != "Bolivia")
                {

                    mostratexto();
                    SelecionaAplicativo();
                    comboGuiabajar.Visible = false;
                    checkAceitarRepetidas.Visible = false;
                    contlinhascheck = 0;
                    this.Text = "Gestor Valbelio 2019 - Gestor de Stick Reader";
                }
                else
                {
                    mostratexto();
                    SelecionaAplicativo();
                    comboGuiabajar.Visible = false;
                    checkAceitarRepetidas.Visible = false;
                    contlinhascheck = 0;
                    this.Text = "Gestor Valbelio 2019 - Gestor de Stick Reader";
                }
            }
        }

        /// <summary>
        /// Picks the intro text by the checked radio button. Modes 1 and 3, and the case where no
        /// button is checked, also check the UI culture's DisplayName: only an exact "Português
        /// (Brasil)" gets Portuguese text, and every other culture gets Spanish.
        /// </summary>
        void mostratexto()
        {
            if (radioButton1.Checked == true)
            {
                if (System.Threading.Thread.CurrentThread.CurrentUICulture.DisplayName != "Português (Brasil)")
                {
                    txtinicial.Text = "Esta es una herramienta desarrollada para trabajar exclusivamente con el Lector de Valbelio." + Environment.NewLine + Environment.NewLine + Environment.NewLine + "Este asistente lo ayudará a pasar a su PC la información leída  por el Stick Reader y generará archivo con todos los datos necesarios para el registro de los eventos." +
                        Environment.NewLine + Environment.NewLine + Environment.NewLine + "Una vez leída la información Ud. podrá generar un archivo XLS (Excel) o TXT  y utilizarlo para registrar el detalle de los eventos de los animales.y Gestión de Campo de Valbelio Uruguay S.A."
                        + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + "NOTA: No utilice este sistema con otro lector que no sea de la empresa Valbelio.";
                }
                else
                {
                    txtinicial.Text = "Esta é uma ferramenta desenvolvida para trabalhar Exclusivamente com leitor Valbelio." + Environment.NewLine + Environment.NewLine + Environment.NewLine + "O assistente lhe ajudará a transmitir ao seu PC a informação lida pelo Stick Reader gerar um arquivo com todos os dados necessários para o registro dos eventos." +
                       Environment.NewLine + Environment.NewLine + Environment.NewLine + "Uma vez lida a informação, você poderá gerar um arquivo do Microsoft Excel com a mesma ou registar os detalhes dos eventos dos animais no sistema de Rastreabilidade e Gestão de Campo"
                       + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + "NOTA: Não utilize este sistema com outro leitor que não seja o da empresa Valbelio.";
                }
            }

            if (radioButton2.Checked == true)
            {
                txtinicial.Text = "Esta es una herramienta desarrollada para trabajar exclusivamente con el lector de Valbelio" + Environment.NewLine + Environment.NewLine + Environment.NewLine + "El asistente lo ayadará a generar un archivo con todos los datos necesarios para el registro de los movimientos." +
                    Environment.NewLine + Environment.NewLine + Environment.NewLine + "Una vez generado el archivo, deberá seguir el procedimiento de rutina para el registro de los movimientos en el sitio web de Sistema Nacional de Información Ganadera (S.N.I.G)" + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + "NOTA:No utilice este sistema con otro lector que no sea de la empresa Valbelio";
            }

            if (radioButton3.Checked == true)
            {
                if (System.Threading.Thread.CurrentThread.CurrentUICulture.DisplayName != "Português (Brasil)")
                {
                    txtinicial.Text = "Esta es una herramienta desarrollada para trabajar exclusivamente con el lector de Valbelio" + Environment.NewLine + Environment.NewLine + Environment.NewLine + "El asistente lo ayadará a generar un archivo con todos los datos necesarios para el registro de los movimientos." +
                        Environment.NewLine + Environment.NewLine + Environment.NewLine + "Con Teclado virtual Ud.podrá leer en tiempo real las caravanas y enviar los datos para cualquier aplicativo de la misma manera que un teclado o lector de código de barras." + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + "NOTA:No utilice este sistema con otro lector que no sea de la empresa Valbelio";
                }
                else
                {
                    txtinicial.Text = "Esta e uma ferramenta desenvolvida para trabalhar exclusivamente com leitores valbelio." + Environment.NewLine + Environment.NewLine + Environment.NewLine + "O assistente ajudará a busca informações contidas no Leitor Valbelio." +
                    Environment.NewLine + Environment.NewLine + Environment.NewLine + "Com o Teclado virtual você podera ler informações do leitor como se fosse um leitor de codigo de barras" + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + "NOTA: Não utilize este sistemacom outro leitor que não seja o da empresa Valbelio.";
                }
            }

            if (radioButton4.Checked == true)
            {
                txtinicial.Text = "Esta es una herramienta desarrollada para trabajar exclusivamente con el lector de Valbelio" + Environment.NewLine + Environment.NewLine + Environment.NewLine + "El asistente lo ayadará a generar un archivo con todos los datos necesarios para el registro de los movimientos." +
                    Environment.NewLine + Environment.NewLine + Environment.NewLine + "Con El Guía Planilla PY Ud.podrá leer en tiempo real las caravanas y enviar los datos para un archivos que podras ser un txt ou xls." + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + "NOTA:No utilice este sistema con otro lector que no sea de la empresa Valbelio";
            }
            // This fallback applies only when none of the four modes is checked.
            if (radioButton1.Checked == false && radioButton2.Checked == false && radioButton3.Checked == false&&radioButton4.Checked==false)
            {
                if (System.Threading.Thread.CurrentThread.CurrentUICulture.DisplayName != "Português (Brasil)")
                {
                    txtinicial.Text = "Esta es una herramienta desarrollada para trabajar exclusivamente con el lector de Valbelio" + Environment.NewLine + Environment.NewLine + Environment.NewLine + "El asistente lo ayadará a generar un archivo con todos los datos necesarios para el registro de los movimientos." +
                        Environment.NewLine + Environment.NewLine + Environment.NewLine + "Con el sistema, puede acceder el Gestor SR, Guia de Transito y Teclado Virtual" + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + "NOTA:No utilice este sistema con otro lector que no sea de la empresa Valbelio";
                }
                else
                {
                    txtinicial.Text = "Esta e uma ferramenta desenvolvida para trabalhar exclusivamente com leitores valbelio." + Environment.NewLine + Environment.NewLine + Environment.NewLine + "O assistente ajudará a gerar arquivos com todos os dados necessarios para o resgistro de movimento." +
                    Environment.NewLine + Environment.NewLine + Environment.NewLine + " Com este sistema você pode acessar o Gestor SR e teclado Virtual" + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + "NOTA: Não utilize este sistemacom outro leitor que não seja o da empresa Valbelio.";
                }
            }
        }

        /// <summary>
        /// Rebuilds the tabs before setting the intro text and shows the guide selector. If the
        /// port is already open, it writes a fixed command string ending in a carriage return to
        /// the reader.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked == true)
            {
                SelecionaAplicativo();
                mostratexto();
                comboGuiabajar.Visible = true;
                contlinhascheck = 0;

                if (serialPort1.IsOpen == true)
                    serialPort1.Write("B8223C0" + Char.ConvertFromUtf32(13));

                this.Text = "Gestor Valbelio 2019 - Guía de Tránsito Digital";
            }

        }
    }
}
