/*
 * Serial and Bluetooth reader handling plus the screens that list and edit the animal IDs read
 * from those readers. WriteReadData and WriteReadSession take over serialPort1 by detaching its
 * DataReceived handler, send one text command, collect the reply, and reattach the handler before
 * returning. The background workers bkw_Baixar and bkw_BuscaPorta run these exchanges and the port
 * search, selected by the shared string fields CMD_Comando and Comando. Downloaded IDs land in the
 * shared NumEID list, which CarregaoListview2 turns into listView2 rows. The button handlers then
 * fill, clear, check or export those rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Sockets;
using System.Resources;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Reflection;
using System.Reflection.Emit;

using System.IO.Ports;
using InTheHand.Net.Sockets;
using InTheHand.Net.Bluetooth;

namespace Gestor_SR_2010
{
    public partial class FrGestor : Form
    {
        /// <summary>
        /// Sends msg and gathers the reply as a list of text lines. Carriage return ends a line,
        /// line feed is ignored, NUL characters are dropped, and empty lines are skipped. The read
        /// stops after 30 consecutive idle 80 ms polls, about 2.4 s of silence, or when the port
        /// closes.
        /// </summary>
        public List<string> WriteReadData(string msg)
  {
   // Collects the completed lines in arrival order, including any echo of the command, which
   // callers remove themselves.
   List<string> Lista = new List<string>();
   // Counts consecutive polls that found no data or threw. Any received data resets it to zero, so
   // a long steady reply is never cut off.
   int counter = 0;
       

   //Indica a porta está aberta
   this.serialPort1.DataReceived -= new SerialDataReceivedEventHandler(this.serialPort1_DataReceived);

   // Marks the port as busy while this exchange owns it. The flag is cleared again just before
   // returning.
   _serialPortBusy = true;
   try
   {
    // Drops stale bytes in both directions so the reply is not mixed with leftovers from an
    // earlier command. Errors here, for example on a closed port, are ignored.
    serialPort1.DiscardInBuffer();
    serialPort1.DiscardOutBuffer();
           }
           catch { }
   Stopwatch t = new Stopwatch();
   try
   {
    // Opens the port on demand. The one-second pause that follows gives the device time to settle
    // before the command is written.
    if (!serialPort1.IsOpen)
    {
     serialPort1.Open();
    }

    Thread.Sleep(1000);

    // The one-second read timeout makes ReadChar throw instead of blocking forever. The catch
    // below treats that as an idle poll.
    serialPort1.ReadTimeout = 1000;
    serialPort1.Write(msg);
    Thread.Sleep(80);
   }
   catch { }

   try
   {
    t.Reset();
    t.Start();

    // Spins for up to 2000 ms until the first byte arrives. If nothing comes, the read loop below
    // still runs and ends after its idle polls.
    while (serialPort1.BytesToRead <= 0 && t.ElapsedMilliseconds < 2000)
    { }
    t.Stop();
   }
   catch { }

   // Accumulates characters of the line being read until a carriage return arrives.
   string leitura = "";

   do
   {
    try
    {
     // Records that the reader answered, by setting _byteReceived, whenever at least one byte is
     // waiting.
     if (serialPort1.BytesToRead > 0)
     {
      _byteReceived = true;
      while (serialPort1.BytesToRead > 0)
      {
       var f = (char)serialPort1.ReadChar();
       // For the bytes 'A','B',0x0D,0x0A,0x0D the list gets "AB". The second carriage return finds
       // leitura empty and adds nothing.
       if (f == 0x0D)
       {
        if (leitura != "")
        {
         Lista.Add(leitura);

        }
        leitura = "";
       }
       else if (f == 0x0A)
       {
       }
       else { if (f != 0x00) leitura += f; }

       // A short 30 ms pause when fewer than 5 bytes are waiting lets the rest of a line arrive,
       // so the inner loop does not end early.
       if (serialPort1.BytesToRead < 5)
       {
        System.Threading.Thread.Sleep(30);
       }

      }
      counter = 0;
     }
     else
     {
      counter++;
      System.Threading.Thread.Sleep(80);


     }
    }
    catch
    {
     // A read exception counts as an idle poll, so repeated failures still end the loop after 30
     // tries.
     counter++;
     System.Threading.Thread.Sleep(80);
    }
   } while (serialPort1.IsOpen && counter < 30);

   // Resets the read timeout, then reattaches the same handler. Delegate equality compares target
   // and method, which is why the -= at the start removes it with a new delegate instance.
   serialPort1.ReadTimeout = 0;

   //Indica a porta está livre
   this.serialPort1.DataReceived += new SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
   _serialPortBusy = false;
   return Lista;
  }

        /// <summary>
        /// Asks the reader for its session headers, ending the command with carriage return (UTF-32
        /// code 13). Each returned line is expected to start with a numeric session id before the
        /// first comma.
        /// </summary>
        public List<string> xRetrieveReaderMemoryHeaders()
  {
   return WriteReadData("read_headers_date" + char.ConvertFromUtf32(13));
  }

        /// <summary>
        /// Requests the tags of one stored session by id. The binary reply is decoded by
        /// WriteReadSession.
        /// </summary>
        public List<string> xRetrieveReaderMemoryTags(int idsession)
  {
     return WriteReadSession("read_session " + idsession + "\r");
  }

        /// <summary>
        /// Sends a session command and decodes the binary reply into ID strings, built as country
        /// code followed by a 12-digit animal number. Only countries listed in codePais are kept.
        /// </summary>
        public List<string> WriteReadSession(string msg)
       {
          // Buffers the payload bytes so they can be cut into 8-byte tag records after the port
          // goes quiet.
          MemoryStream readSession = new MemoryStream();

          List<string> lista = new List<string>();
        
          string leitura;
          int value = 0;
          // Holds one tag record in reverse order: the first byte of each record on the wire goes
          // into tag[7].
          Byte[] tag = new Byte[8];

          //Indica a porta está aberta
          this.serialPort1.DataReceived -= new SerialDataReceivedEventHandler(this.serialPort1_DataReceived);


          // Empties whatever is waiting on the port before the command is sent, so the echo check
          // below sees the reply to this command.
          try
          { serialPort1.ReadExisting(); }
          catch { }



          serialPort1.ReadTimeout = 1000;
          // The port receives msg followed by "\n". ReadLine then returns everything before that
          // newline, which is expected to contain the echoed command.
          serialPort1.Write(msg + "\n");
          Thread.Sleep(80);

          // Blocks for up to the one-second timeout. A TimeoutException from ReadLine is not
          // caught here and reaches the caller.
          leitura = serialPort1.ReadLine();


          // If the echo does not match, the handler is reattached and an empty list is returned
          // without reading the payload.
          if (!leitura.Contains(msg))
          {
             //Indica a porta está livre
             this.serialPort1.DataReceived += new SerialDataReceivedEventHandler(this.serialPort1_DataReceived);

             return lista;
          }

          int cont1 = 0;
          int j;

          // Reads until no bytes remain waiting. The 5 ms pause below, taken when fewer than 5
          // bytes wait, keeps the loop from ending between bursts.
          while (serialPort1.BytesToRead > 0)
          {

             // Discards the first 13 bytes after the echo line. This runs only once, because cont1
             // stays at 13 afterwards.
             while (cont1 < 13)
             {
                j=serialPort1.ReadByte();
                cont1++;
             }

             readSession.WriteByte((byte)serialPort1.ReadByte());
             if (serialPort1.BytesToRead < 5)
             {
                System.Threading.Thread.Sleep(5);
             }
          }
          
          long lenght = readSession.Length;
          long pos = 0;
          
          // Walks the buffer in 8-byte steps. If the length is not a multiple of 8, the last
          // record reads past the end; there ReadByte returns -1, which is stored as 0xFF.
          while (pos < lenght)
          {
             readSession.Position = pos;
             for (int i2 = 0; i2 <= 7; i2++)
             {
                value = readSession.ReadByte();
                tag[7 - i2] = (byte)value;
             }
             UInt64 id = GetAnimalId(tag);
             int country = GetCountryCode(tag);
             // For example, country 5 and id 1 give "5000000000001", because the id is zero-padded
             // to 12 digits.
             string codeeid = country.ToString() + id.ToString("000000000000");

                // codePais decides which decoded tags are returned. Records from other countries
                // are dropped silently.
                if (codePais.Contains(country)) lista.Add(codeeid);

             pos += 8;

          }
          this.serialPort1.DataReceived += new SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
          return lista;
       }

        /// <summary>
        /// Builds a 10-bit country code from all of tag[5] and the top two bits of tag[4]. For
        /// tag[5]=0x01 and tag[4]=0x40: 256 + 64 = 320, and 320 &gt;&gt; 6 = 5.
        /// </summary>
        int GetCountryCode(byte[] tag)
       {
          int i;

          i = (tag[5] << 8) + (tag[4] & 0xC0);
          i >>= 6;

          return (i);
       }

        /// <summary>
        /// Builds a 38-bit number from tag[0..4], least significant byte first, with the top two
        /// bits of tag[4] masked off because they belong to the country code. tag[4] is restored
        /// before returning, so the caller's array is left as it was.
        /// </summary>
        UInt64 GetAnimalId(byte[] tag)
       {
          byte save;
          UInt64 i = 0;

          save = tag[4];       /* Save the last byte - will be modified */
          tag[4] &= 0x3F;     /* Clear the upper 2 bits - we don't need them */

          for (int j = 0; j < 5; j++)
          {
             // Example: tag[0]=0x01 and tag[4]=0xC1 (masked to 0x01) give 1 + (1 << 32) =
             // 4294967297.
             i += (UInt64)tag[j] << (8 * j);
          }

          tag[4] = save;      /* Restore the last byte of Tag */
          return (i);
       }

        /// <summary>
        /// Converts one packed BCD byte to binary. 0x25 gives 2*10 + 5 = 25. Only the low 8 bits of
        /// bcd are meaningful.
        /// </summary>
        byte BCD2Bin(int bcd)
       {
          int w, v;
          w = bcd >> 4;
          v = bcd & 0x0F;
          return ((byte)(w * 10 + v));
       }

        /// <summary>
        /// Handles the end of a port or Bluetooth search. e.Result must be a bool; a false result
        /// resets the connection UI, while a true result with a closed port restarts the worker in
        /// "PORTA" mode on the found port name.
        /// </summary>
        private void bkw_BuscaPorta_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

           if (!(bool)e.Result)
           {
              // Resets the UI to the disconnected state: the port is closed, the ping timer stops,
              // Porta is emptied and the search buttons are re-enabled. btBluetooth is re-enabled
              // only when BluetoothExiste is set.
              MethodInvoker x = () =>
              {
                 lbstatusport.Text = Gestor_SR_2010.Properties.Resources.leitornaoencontrado;
                 MessageBox.Show(Gestor_SR_2010.Properties.Resources.leitorNmensagem);
                 btbuscaport.Enabled = true;
                 progressBar1.Value = 0;
                 progressBar1.Visible = false;

                 ClosePort();

                 btBluetooth.Enabled = false;
                 timer_send_ping.Enabled = false;


                 lbstatusport.Text = "";
                 btchequear.Enabled = true;
                 btbuscaport.Enabled = true;
                 if (BluetoothExiste) btBluetooth.Enabled = true;
                 Porta = "";
                 toolStripStatusLabel1.Text = Gestor_SR_2010.Properties.Resources.leitorDESC;
                 toolStripStatusLabel3.Visible = false;
              };
              this.Invoke(x);

              this.Cursor = Cursors.Default;
           }
           else
           {
              if (!serialPort1.IsOpen)
              {


                 // A found port name is copied into serialPort1 and the combo box. The worker is
                 // then restarted with Comando "PORTA", unless it is still busy.
                 if (Porta != string.Empty)
                 {
                    serialPort1.PortName = Porta;
                    cbporta.Text = Porta;

                    Comando = "PORTA";
                    try { if (!bkw_BuscaPorta.IsBusy) { bkw_BuscaPorta.RunWorkerAsync(); } }
                    catch (Exception ex) { Console.WriteLine(ex.ToString()); }
                 }
                 this.Cursor = Cursors.Default;
              }
           }


        }

        /// <summary>
        /// Closes the reader connection when the form closes, so the port is released.
        /// </summary>
        private void FrGestor_FormClosing(object sender, FormClosingEventArgs e)
        {

           ClosePort();
        }

        /// <summary>
        /// Rebuilds the port list on every click, so ports added since the last click show up.
        /// </summary>
        private void cbporta_MouseClick(object sender, MouseEventArgs e)
        {
           cbporta.Items.Clear();
           List<string> listaportas = new List<string>();
           BuscaTodasPortas(listaportas);
           foreach (string item in listaportas)
           {
              cbporta.Items.Add(item);
           }
        }

        /// <summary>
        /// Runs the serial exchange selected by CMD_Comando on the worker thread. Results go to
        /// NumEID, and controls are touched only through Invoke.
        /// </summary>
        private void bkw_Baixar_DoWork(object sender, DoWorkEventArgs e)
        {
           switch (CMD_Comando)
           {
             case "Baixar Bolivia":
                  {
                     // The stick answers "G" with one ID per line. List.Remove drops only the
                     // first "G" line, which is the echo.
                     NumEID = WriteReadData("G");
                     NumEID.Remove("G");

                     this.Invoke((MethodInvoker)delegate { foreach (string numero in NumEID) richTextBox2.AppendText(numero + System.Environment.NewLine); });
                     
                     break;
                  }
              case "Richedit":

                  // In this branch the serial reads themselves run inside Invoke, so the UI thread
                  // is blocked until the whole download finishes.
                  MethodInvoker x = () =>
                                       {
                                          richTextBox1.Clear();
                                          // A stick reader is read with the single "G" command.
                                          // Other readers are read session by session through
                                          // their stored headers.
                                          if (filtroLeitor ==NameLeitor.Stick)
                                          {
                                             NumEID = WriteReadData("G");
                                             NumEID.Remove("G");

                                             foreach (string eid in NumEID)
                                             {
                                                richTextBox1.AppendText(eid + System.Environment.NewLine);
                                             }
                                          }
                                          else
                                          {
                                             List<string> listaHeaders = xRetrieveReaderMemoryHeaders();
                                             // Removes the echoed command and the "OK" status
                                             // line, so only header lines are left to parse.
                                             listaHeaders.Remove("read_headers_date");
                                             listaHeaders.Remove("OK");

                                             foreach (string cabecalho in listaHeaders)
                                             {
                                                richTextBox1.AppendText(cabecalho + System.Environment.NewLine);

                                                // The session id is the text before the first comma.
                                                // Int32.Parse throws if that field is not numeric.
                                                int idcabecalho = Int32.Parse(cabecalho.Split(',')[0]);

                                                // NumEID is replaced on each pass, so after the loop
                                                // it holds only the last session's IDs, while the
                                                // text box shows all of them.
                                                NumEID = xRetrieveReaderMemoryTags(idcabecalho);

                                                NumEID.Remove("read_session " + idcabecalho);

                                                foreach (string eid in NumEID)
                                                {
                                                   richTextBox1.AppendText(eid + System.Environment.NewLine);
                                                }
                                             }
                                          }

                                          // Adds the result tab that matches the selected radio
                                          // button once the download is done.
                                          if (radioButton1.Checked)
                                          {
                                             tabControl1.TabPages.Add(tabPage4);
                                          }
                                          if (radioButton4.Checked)
                                          {
                                             tabControl1.TabPages.Add(tabPage10);


                                          }

                                          btdecargar.Enabled = false;
                                          comboGuiabajar.Enabled = true;
                                       };
                 this.Invoke(x);

                 break;
           }


        }




        #region Busca por Porta Bluetooth

        private void button42_Click(object sender, EventArgs e)
        {
           BuscaDispositivoBlueTooth();
        }

        /// <summary>
        /// Disables the search buttons and starts bkw_BuscaPorta in "BLUETOOTH" mode. The false
        /// branch of bkw_BuscaPorta_RunWorkerCompleted re-enables them.
        /// </summary>
        private void BuscaDispositivoBlueTooth()
        {
           Cursor = Cursors.WaitCursor;
           btBluetooth.Enabled = false;
           btchequear.Enabled = false;
           btbuscaport.Enabled = false;
           txtNomedisp.Text = Gestor_SR_2010.Properties.Resources.AguardarDispositivoBluetooth;

           Comando = "BLUETOOTH";
           try { if (!bkw_BuscaPorta.IsBusy) { bkw_BuscaPorta.RunWorkerAsync(); } }
           catch (Exception ex) { Console.WriteLine(ex.ToString()); }
        }

        /// <summary>
        /// Looks up the serial port of the paired device with the given name. It tries up to 10
        /// times, one second apart, and returns an empty string if the device is never listed.
        /// </summary>
        private string buscaPortaBluetooth(string Dispositivo_selecionado)
        {
           string PortaBlue = string.Empty;
           int tentativas = 0;
           while (PortaBlue == string.Empty && tentativas < 10)
           {
              tentativas++;
              List<Bluetooth> conexoesBluetooth = Bluetooth.GetDevicesBluetooth();
              for (int i = 0; i < conexoesBluetooth.Count; i++)
              {
                 if (Dispositivo_selecionado == conexoesBluetooth[i].BluetoothName)
                 {
                    PortaBlue = conexoesBluetooth[i].BluetoothPort;
                    // Setting i past Count ends the for loop at the first name match.
                    i = conexoesBluetooth.Count + 1;
                 }
              }
              if (PortaBlue == string.Empty) Thread.Sleep(1000);
           }


           return PortaBlue;
        }

        private void migraXML(string nomeDispositivo)
        {
           txtNomedisp.Text = nomeDispositivo;
        }
        #endregion

        /// <summary>
        /// Removing tabPage12 and adding it again keeps a single copy of the tab, placed last,
        /// before it is filled and selected.
        /// </summary>
        private void comboopcoes_SelectedIndexChanged(object sender, EventArgs e)
        {
           tabControl1.TabPages.Remove(tabPage12);
           tabControl1.TabPages.Add(tabPage12);
           CarregaoListview2(comboopcoes.SelectedIndex);
           tabControl1.SelectedTab = tabPage12;
        }

        /// <summary>
        /// Rebuilds listView2's columns and the input controls in groupTodos for the chosen option.
        /// It then adds one unchecked row per ID in NumEID. Option 0 or any unknown value only
        /// clears the inputs.
        /// </summary>
        private void CarregaoListview2(int opcao)
        {
           //Listview
           //0-Vazio
           //1- Vacunacion
           //2- Tratamiento
           //3- Guia
           //4- Sisbolivia
           groupTodos.Controls.Clear();
           // Each input control is added to groupTodos in column order. button54 and button55 copy
           // control j into subitem 3+j, so the order of the Controls.Add calls must match the
           // column order.
           Control exControl = null;
           switch (opcao)
           {
              case 1://vacunacion
                 listView2.Columns.Clear();
                 listView2.Columns.Add(columnHeader32);
                 listView2.Columns.Add(columnHeader33);
                 listView2.Columns.Add(columnHeader34);
                 listView2.Columns.Add("Vacuna 1");
                 listView2.Columns.Add("Vacuna 2");
                 listView2.Columns.Add("Vacuna 3");
                 listView2.Columns.Add("Laboratorio");
                 listView2.Columns.Add("Serie");
                 // Index 6 is the "Laboratorio" column, sized to fit its header.
                 listView2.AutoResizeColumn(6, ColumnHeaderAutoResizeStyle.HeaderSize);
                 //Criar campos de entrada
                 exControl = new LabelTextBox();
                 ((LabelTextBox)exControl).Text = "Vacuna 1";
                 exControl.Name = "Vacuna 1";
                 exControl.Location = new Point(5, 30);
                 ((LabelTextBox)exControl).Font = new Font("Microsoft Sans Serif", 8F);
                 ((LabelTextBox)exControl).ValueChanged += new System.EventHandler(this.stringBox_ValueChanged);
                 groupTodos.Controls.Add(exControl);

                 exControl = new LabelTextBox();
                 ((LabelTextBox)exControl).Text = "Vacuna 2";
                 exControl.Name = "Vacuna 2";
                 exControl.Location = new Point(5, 55);
                 ((LabelTextBox)exControl).Font = new Font("Microsoft Sans Serif", 8F);
                 ((LabelTextBox)exControl).ValueChanged += new System.EventHandler(this.stringBox_ValueChanged);
                 groupTodos.Controls.Add(exControl);

                 exControl = new LabelComboBox();
                 ((LabelComboBox)exControl).Text = "Vacuna 3";
                 exControl.Name = "Vacuna 3";
                 exControl.Location = new Point(5, 80);
                 ((LabelComboBox)exControl).Font = new Font("Microsoft Sans Serif", 8F);
                 ((LabelComboBox)exControl).SelectedIndex = 0;
                 groupTodos.Controls.Add(exControl);

                 exControl = new LabelTextBox();
                 ((LabelTextBox)exControl).Text = "Laboratorio";
                 exControl.Name = "Laboratorio";
                 exControl.Location = new Point(5, 105);
                 ((LabelTextBox)exControl).Font = new Font("Microsoft Sans Serif", 8F);
                 ((LabelTextBox)exControl).ValueChanged += new System.EventHandler(this.stringBox_ValueChanged);
                 groupTodos.Controls.Add(exControl);

                 exControl = new LabelTextBox();
                 ((LabelTextBox)exControl).Text = "Serie";
                 exControl.Name = "Serie";
                 exControl.Location = new Point(5, 130);
                 ((LabelTextBox)exControl).Font = new Font("Microsoft Sans Serif", 8F);
                 ((LabelTextBox)exControl).ValueChanged += new System.EventHandler(this.stringBox_ValueChanged);
                 groupTodos.Controls.Add(exControl);
                 break;

              case 2://Tratamiento
                 listView2.Columns.Clear();
                 listView2.Columns.Add(columnHeader32);
                 listView2.Columns.Add(columnHeader33);
                 listView2.Columns.Add(columnHeader34);
                 listView2.Columns.Add("Antibiotico");
                 listView2.Columns.Add("Antiparasitario");
                 // Index 4 is the "Antiparasitario" column.
                 listView2.AutoResizeColumn(4,ColumnHeaderAutoResizeStyle.HeaderSize);
                 //Criar campos de entrada
                 exControl = new LabelTextBox();
                 ((LabelTextBox)exControl).Text = "Antibiotico";
                 exControl.Name = "Antibiotico";
                 exControl.Location = new Point(5, 30);
                 ((LabelTextBox)exControl).Font = new Font("Microsoft Sans Serif", 8F);
                 ((LabelTextBox)exControl).ValueChanged += new System.EventHandler(this.stringBox_ValueChanged);
                 groupTodos.Controls.Add(exControl);
                 exControl = new LabelTextBox();
                 ((LabelTextBox)exControl).Text = "Antiparasitario";
                 exControl.Name = "Antiparasitario";
                 exControl.Location = new Point(5, 55);
                 ((LabelTextBox)exControl).Font = new Font("Microsoft Sans Serif", 8F);
                 ((LabelTextBox)exControl).ValueChanged += new System.EventHandler(this.stringBox_ValueChanged);
                 groupTodos.Controls.Add(exControl);
                 break;

              case 3://Guía
                 listView2.Columns.Clear();
                 listView2.Columns.Add(columnHeader32);
                 listView2.Columns.Add(columnHeader33);
                 listView2.Columns.Add(columnHeader34);
                 listView2.Columns.Add("Guia");
                 //Criar campos de entrada
                 exControl = new LabelTextBox();
                 ((LabelTextBox)exControl).Text = "Guia";
                 exControl.Name = "Guia";
                 exControl.Location = new Point(5, 35);
                 ((LabelTextBox)exControl).Font = new Font("Microsoft Sans Serif", 8F);
                 ((LabelTextBox)exControl).ValueChanged += new System.EventHandler(this.stringBox_ValueChanged);
                 groupTodos.Controls.Add(exControl);
                 break;

              case 4://Sisbolivia
                 listView2.Columns.Clear();
                 listView2.Columns.Add(columnHeader32);
                 listView2.Columns.Add(columnHeader33);
                 listView2.Columns.Add(columnHeader34);
                 listView2.Columns.Add(columnHeader35);
                 listView2.Columns.Add(columnHeader36);
                 listView2.Columns.Add(columnHeader37);
                 //Criar campos de entrada
                 exControl = new LabelTextBox();
                 ((LabelTextBox)exControl).Text = "Raza";
                 exControl.Name = "Raza";
                 exControl.Location = new Point(5, 30);
                 ((LabelTextBox)exControl).Font = new Font("Microsoft Sans Serif", 8F);
                 ((LabelTextBox)exControl).ValueChanged += new System.EventHandler(this.stringBox_ValueChanged);
                 groupTodos.Controls.Add(exControl);
                 exControl = new LabelComboBox();
                 ((LabelComboBox)exControl).Text = "Sexo";
                 exControl.Name = "Sexo";
                 exControl.Location = new Point(5, 55);
                 ((LabelComboBox)exControl).Font = new Font("Microsoft Sans Serif", 8F);
                    ((LabelComboBox)exControl).Items.Clear();
                    ((LabelComboBox)exControl).Items.Add("Macho");
                    ((LabelComboBox)exControl).Items.Add("Hembra");
                 ((LabelComboBox)exControl).SelectedIndex = 0;
                 groupTodos.Controls.Add(exControl);
                 exControl = new LabelTextBox();
                 ((LabelTextBox)exControl).Text = "Proposito";
                 exControl.Name = "Proposito";
                 exControl.Location = new Point(5, 80);
                 ((LabelTextBox)exControl).Font = new Font("Microsoft Sans Serif", 8F);
                 ((LabelTextBox)exControl).ValueChanged += new System.EventHandler(this.stringBox_ValueChanged);
                 groupTodos.Controls.Add(exControl);
                 break;
           }

           // Each row gets an empty text, then the ID without '#' at subitem 1, then one blank for
           // each index from 3 to Columns.Count. With 8 columns that is 6 blanks, so every column
           // from 0 to 7 has a subitem.
           listView2.Items.Clear();
           foreach (string eid in NumEID)
           {
              ListViewItem lt = new ListViewItem();
              lt.Checked = false;
              lt.SubItems.Add(eid.Replace("#",string.Empty));
              for (int i = 3; i <= listView2.Columns.Count;i++) lt.SubItems.Add("");
              listView2.CheckBoxes = true;
              listView2.Items.Add(lt);
           }
           lbtotalBol.Text = "Total: " + listView2.Items.Count + " " + Gestor_SR_2010.Properties.Resources.animaislidos;
        }

        /// <summary>
        /// Starts a stick download only if Ping() succeeds. The wait cursor is cleared as soon as
        /// the worker starts, not when it finishes. When the ping fails, the button is re-enabled
        /// so the user can try again.
        /// </summary>
        private void btdescarregabastao_Click(object sender, EventArgs e)
        {
           this.UseWaitCursor = true;
           Application.UseWaitCursor = true;

           btdescarregabastao.Enabled = false;
           richTextBox2.Clear();
           richTextBox2.Text = "Por favor, espere mientras que los números se descargan....." + Environment.NewLine;
           if (Ping())
           {
              CMD_Comando = "Baixar Bolivia";
                 try { if (!bkw_Baixar.IsBusy) { bkw_Baixar.RunWorkerAsync(serialPort1); } }
                                    catch (Exception ex) { Console.WriteLine(ex.ToString()); }
              this.UseWaitCursor = false;
              Application.UseWaitCursor = false;
           }
           else
           {
              btdescarregabastao.Enabled = true;
              this.UseWaitCursor = false;
              Application.UseWaitCursor = false;
           }
        }

        /// <summary>
        /// Clears the error mark on an input as soon as its value changes.
        /// </summary>
        private void stringBox_ValueChanged(object sender, EventArgs e)
        {
           LabelTextBox txt = (LabelTextBox)sender;
           txt.Error = false;
        }

        /// <summary>
        /// After a stick download, clears the wait cursor, shows the listView2 row count and
        /// enables the option combo so rows can be built from NumEID.
        /// </summary>
        private void bkw_Baixar_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
           switch (CMD_Comando)
           {
              case "Baixar Bolivia":
                 MethodInvoker x = () =>
                     {
                       this.UseWaitCursor = false;
                       Application.UseWaitCursor = false;
                       lbtotalBol.Text = "Total: " + listView2.Items.Count + " " + Gestor_SR_2010.Properties.Resources.animaislidos;

                       comboopcoes.Enabled = true;

                     };
                 this.Invoke(x);

                 break;
           }
        }

        private void button50_Click(object sender, EventArgs e)
        {
           for (int i = 0; i < listView2.Items.Count; i++) listView2.Items[i].Checked = true;
        }

        /// <summary>
        /// Checks every row between the first checked row and the last checked row after it. With
        /// rows 2 and 5 checked, rows 2 to 4 are set, and row 5 is already checked. Each change
        /// raises listView2_ItemChecked, which updates the selection counter.
        /// </summary>
        private void button49_Click(object sender, EventArgs e)
        {
           int PosInicial = 0;
           int PosFinal = 0;
           int cont = 0;
           for (int i = 0; i < listView2.Items.Count; i++)
           {
              if (listView2.Items[i].Checked)
              {
                 if (cont == 0)
                 {
                    PosInicial = i;
                    cont++;
                 }
                 else PosFinal = i;
              }
              for (int j = PosInicial; j < PosFinal; j++) listView2.Items[j].Checked = true;
           }
        }

        private void button48_Click(object sender, EventArgs e)
        {
           for (int i = 0; i < listView2.Items.Count; i++) listView2.Items[i].Checked = false;
        }

        /// <summary>
        /// Writes the picker date into subitem 2 of every row, then each groupTodos value into
        /// subitems 3 onward. Every control in groupTodos must be a VariaveisControl, or the cast
        /// throws.
        /// </summary>
        private void button55_Click(object sender, EventArgs e)
        {
           for (int i = 0; i < listView2.Items.Count; i++)
           {
              int cont = 2;
              listView2.Items[i].SubItems[2].Text = dateTimePicker2.Text;
              for (int j = 0; j < groupTodos.Controls.Count; j++)
              {
                 VariaveisControl vct = (VariaveisControl)(groupTodos.Controls[j]);
                 // For option 1, the five inputs fill subitems 3 to 7, which are the Vacuna 1 to
                 // Serie columns.
                 cont++;
                 listView2.Items[i].SubItems[cont].Text = vct.Value;
              }
           }
        }

        /// <summary>
        /// Does the same as button55_Click, but only for checked rows.
        /// </summary>
        private void button54_Click(object sender, EventArgs e)
        {
           for (int i = 0; i < listView2.Items.Count; i++)
           {
              int cont = 2;
              if (listView2.Items[i].Checked)
              {
                 listView2.Items[i].SubItems[2].Text = dateTimePicker2.Text;
                 for (int j = 0; j < groupTodos.Controls.Count; j++)
                 {
                    VariaveisControl vct = (VariaveisControl)(groupTodos.Controls[j]);
                    cont++;
                    listView2.Items[i].SubItems[cont].Text = vct.Value;
                 }
              }
           }
        }

        /// <summary>
        /// After a Yes answer, blanks subitems 2 onward in every row. The ID in subitem 1 is kept.
        /// </summary>
        private void button53_Click(object sender, EventArgs e)
        {
           DialogResult opcao = MessageBox.Show(Gestor_SR_2010.Properties.Resources.men_confirma_borrarDetalhes, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
           if (opcao == DialogResult.Yes)
           {
              for (int i = 0; i < listView2.Items.Count; i++)
              {
                 for (int j = 2; j < listView2.Columns.Count; j++)
                 {
                    listView2.Items[i].SubItems[j].Text = "";
                 }
              }
           }
        }

        /// <summary>
        /// After a Yes answer, calls LimpaMemoria.
        /// </summary>
        private void button52_Click(object sender, EventArgs e)
        {
           DialogResult opcao = MessageBox.Show(Gestor_SR_2010.Properties.Resources.men_limpar_memoriabastao, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
           if (opcao == DialogResult.Yes)
           {
              LimpaMemoria();
           }
        }

        /// <summary>
        /// Exports listView2 using the selected option index, which tells the export form which
        /// column layout is in use.
        /// </summary>
        private void button51_Click(object sender, EventArgs e)
        {
           FRExportarBol frPEx = new FRExportarBol(listView2, comboopcoes.SelectedIndex);
           frPEx.ShowDialog();
        }

        /// <summary>
        /// Keeps a running count of checked rows that never goes below zero. button43_Click resets
        /// the same counter.
        /// </summary>
        private void listView2_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
           if (e.Item.Checked) contlinhascheck++;
           else
           {
              if (contlinhascheck > 0) contlinhascheck--;
           }
           lbgestorBol.Text = "Total: " + contlinhascheck + " " + Gestor_SR_2010.Properties.Resources.selecao;
        }

        /// <summary>
        /// Adds a manually entered row to listViewBol with ID, date, breed, sex and purpose, in
        /// that subitem order. It then clears the ID box for the next entry.
        /// </summary>
        private void button46_Click(object sender, EventArgs e)
        {
           ListViewItem lt = new ListViewItem();
           lt.Checked = false;
           lt.SubItems.Add(txteidBol.Text);
           lt.SubItems.Add(dtBol.Text);
           lt.SubItems.Add(txtRazabol.Text);
           lt.SubItems.Add(cbsexobol.Text);
           lt.SubItems.Add(txtPropositoBol.Text);
           listViewBol.CheckBoxes = true;

           listViewBol.Items.Add(lt);
           txteidBol.Clear();
           txteidBol.Focus();
        }

        private void button45_Click(object sender, EventArgs e)
        {
           for (int i = 0; i < listViewBol.Items.Count; i++) listViewBol.Items[i].Checked = true;
        }

        private void button44_Click(object sender, EventArgs e)
        {
           for (int i = 0; i < listViewBol.Items.Count; i++) listViewBol.Items[i].Checked = false;
        }

        private void button43_Click(object sender, EventArgs e)
        {
           DialogResult opcao = MessageBox.Show(Gestor_SR_2010.Properties.Resources.men_eliminar_marcados, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
           if (opcao == DialogResult.Yes)
           {
              // Removes checked rows from listViewBol, then resets the shared checked-row counter
              // and both total labels.
              foreach (ListViewItem item in listViewBol.CheckedItems)
              {

                 listViewBol.Items.Remove(item);
              }
              contlinhascheck = 0;
              lbgestorBol.Text = "Total: " + contlinhascheck + "  " + Gestor_SR_2010.Properties.Resources.selecao;
              lbtotalBol.Text = "Total: " + listView2.Items.Count + " " + Gestor_SR_2010.Properties.Resources.animaislidos;
           }
        }

        /// <summary>
        /// Exports listViewBol with option 4, the index CarregaoListview2 uses for the Sisbolivia
        /// layout.
        /// </summary>
        private void button42_Click_1(object sender, EventArgs e)
        {
           FRExportarBol frPEx = new FRExportarBol(listViewBol, 4);
           frPEx.ShowDialog();
        }

        /// <summary>
        /// The add button is enabled once more than one character is typed. At 15 or more
        /// characters with checkBol set, the row is added automatically; that clears the box, which
        /// fires this handler again and disables the button.
        /// </summary>
        private void txteidBol_TextChanged(object sender, EventArgs e)
        {
           if (txteidBol.Text.Length > 1) button46.Enabled = true;
           else button46.Enabled = false;
           if (txteidBol.Text.Length >= 15)
           {
              if (checkBol.Checked) button46.PerformClick();
           }
        }

        /// <summary>
        /// Applies the chosen language and sets verificaidioma.
        /// </summary>
        private void comboIdioma_SelectedIndexChanged_1(object sender, EventArgs e)
        {
           SwitchIdioma(comboIdioma.Text);
           verificaidioma = true;
        }

        private void FrGestor_Load(object sender, EventArgs e)
        {
           pt = new Point(30, 10);
        }
        #region Eventsreceiver onid  && disconnect
        /// <summary>
        /// Event data carrying one ID string in idCode.
        /// </summary>
        public class IdReveivedEventArgs : EventArgs
        {
           public string idCode;
           public IdReveivedEventArgs(string str)
           {
              idCode = str;
           }
        }
        public delegate void IdReveivedEventHandler(object sender, IdReveivedEventArgs e);
        public delegate void OnBluetoothDisconnectionEventHandler(object sender, EventArgs e);

        #endregion
    }
}
