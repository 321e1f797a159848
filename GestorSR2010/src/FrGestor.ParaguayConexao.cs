/*
 * Runs a WinForms screen that connects to a reader over serial or Bluetooth, keeps a producer list
 * in an XML file, and fills and edits checkbox lists of animal records. The background worker
 * finds a port and probes the reader with Ping and then ObterConfig, and on success calls
 * Inicia_Conexao, which updates the UI on the UI thread and sends setup commands for the chosen
 * country. The producer editor loads, adds or changes proprietario.xml rows. pysiglaP and pysiglaE
 * tell the save button whether to insert or update. All ItemChecked handlers share one counter,
 * contlinhascheck, which each view resets when its selection changes.
 */
using System;
using System.IO.Ports;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.Odbc;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using InTheHand.Net.Sockets;


namespace Gestor_SR_2010
{
    public partial class FrGestor : System.Windows.Forms.Form
    {

        /// <summary>
        /// Checks the range between the first and last checked items of listDelGuia. The first
        /// checked index becomes recDe and each later checked index moves recAte, so with items 2
        /// and 5 checked the inner loop checks items 2, 3 and 4, and item 5 is already checked. The
        /// inner loop runs on every pass of the outer loop, so the range is filled as recAte grows.
        /// Each newly checked item fires listDelGuia_ItemChecked, which raises the shared counter.
        /// </summary>
        private void btSelDeate_Click(object sender, EventArgs e)
        {
            int recDe = 0;
            int recAte = 0;
            int contkey = 0;

            // A range needs at least two checked items. With one or none, recAte stays 0 and the
            // inner loop does nothing.
            for (int i = 0; i < listDelGuia.Items.Count; i++)
            {
                
                if (listDelGuia.Items[i].Checked)
                {
                    if (contkey == 0)
                    {
                        recDe = i;
                        contkey++;
                    }
                    else
                        recAte = i;
                }

                for (int y = recDe; y < recAte; y++)
                    listDelGuia.Items[y].Checked = true;
                
            }
        }

        /// <summary>
        /// Keeps the shared selection counter in step with listViewLinha and shows it in label2.
        /// The counter is never decremented below zero, so it stays non-negative even after a reset
        /// to 0 while items are still checked.
        /// </summary>
        private void listViewLinha_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Checked)
                contlinhascheck++;
            else
            {
                if (contlinhascheck > 0)
                    contlinhascheck--;
            }
            label2.Text = "Total: " + Convert.ToString(contlinhascheck)+ " " + Properties.Resources.selecao;
        }

        /// <summary>
        /// Same counting as the other ItemChecked handlers, but the total label is hidden instead
        /// of showing zero.
        /// </summary>
        private void listDelGuia_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Checked)
            {
                contlinhascheck++;
            }
            else
            {
                if (contlinhascheck > 0)
                    contlinhascheck--;
            }

            if (contlinhascheck > 0)
            {
                lbtotalselecionadoguia.Visible = true;
                lbtotalselecionadoguia.Text = "Total: " + contlinhascheck + " " + Properties.Resources.selecao;
            }
            else
                lbtotalselecionadoguia.Visible = false;
        }

        #region validçoes de aba  Mexico
        /// <summary>
        /// Accepts only letters and digits. Every other key is swallowed, including control keys
        /// such as Backspace, because neither test is true for them.
        /// </summary>
        private void comboGuiabajar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsLetter(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Once two characters are present, values above 23 are cleared. For example "25" empties
        /// the box and "19" stays. Clearing raises TextChanged again with length 0, which ends the
        /// check. The digit-only KeyPress filter is what keeps Convert.ToInt16 fed with numbers.
        /// </summary>
        private void maskHora_TextChanged(object sender, EventArgs e)
        {
            if (maskHora.TextLength == 2)
            {
                if (Convert.ToInt16(maskHora.Text) > 23)
                {
                    maskHora.Text = null;
                }
            }
        }

        /// <summary>
        /// Minute counterpart of maskHora_TextChanged: a two-character value above 59, such as
        /// "75", is cleared.
        /// </summary>
        private void textmim_TextChanged(object sender, EventArgs e)
        {
            if (textmim.TextLength == 2)
            {
                if (Convert.ToInt16(textmim.Text) > 59)
                    textmim.Text = null;
            }
        }

        private void textmim_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void maskHora_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter left-pads the hour to two digits, so "7" becomes "07", and moves focus to the
        /// minutes box. Any other key leaves the text as typed.
        /// </summary>
        private void maskHora_KeyUp(object sender, KeyEventArgs e)
        {
            string texto = maskHora.Text;
            if (e.KeyCode == Keys.Return)
            {
                maskHora.Text = texto.PadLeft(2, '0');
                textmim.Focus();
            }
        }

        /// <summary>
        /// Enter pads the minutes the same way and passes focus on to comboSexo.
        /// </summary>
        private void textmim_KeyUp(object sender, KeyEventArgs e)
        {
            string texto = textmim.Text;
            if (e.KeyCode == Keys.Return)
            {
                textmim.Text = texto.PadLeft(2, '0');
                comboSexo.Focus();
            }
        }
        #endregion

        #region validçoes abasUruguai e paraguai
        /// <summary>
        /// Hour box for the Uruguay/Paraguay tab. It uses the same 0–23 rule as
        /// maskHora_TextChanged.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (textBox1.TextLength == 2)
            {
                if (Convert.ToInt16(textBox1.Text) > 23)
                {
                    textBox1.Text = null;
                }
            }

        }

        /// <summary>
        /// Minute box for the Uruguay/Paraguay tab. It uses the same 0–59 rule.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            if (textBox2.TextLength == 2)
            {
                if (Convert.ToInt16(textBox2.Text) > 59)
                {
                    textBox2.Text = null;
                }
            }
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            string texto = textBox1.Text;
            if (e.KeyCode == Keys.Return)
            {
                textBox1.Text = texto.PadLeft(2, '0');
                textBox2.Focus();
            }
        }

        /// <summary>
        /// Pads the minutes on Enter, so "5" becomes "05", then moves focus to textmim.
        /// </summary>
        private void textBox2_KeyUp(object sender, KeyEventArgs e)
        {
            string texto = textBox2.Text;
            if (e.KeyCode == Keys.Return)
            {
                textBox2.Text = texto.PadLeft(2, '0');
                textmim.Focus();
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region validçoes aba Bahia
        private void comboIdioma_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsLetter(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        #endregion

        #region DatabaseXML
        /// <summary>
        /// Runs on each timer tick. Writing is skipped while the port is closed, so ticks before a
        /// connection or after a disconnect send nothing.
        /// </summary>
        private void timer_send_ping_Tick(object sender, EventArgs e) // envia ping para leitor
        {
            if (serialPort1.IsOpen)
            {
                serialPort1.Write(char.ConvertFromUtf32(13));
            }
        }
    #endregion
        #region verificaçao de tela
        /// <summary>
        /// Marks the reader as connected and updates the UI. It is called from the background
        /// worker, so b_connected is set on the calling thread first. The block inside Invoke runs
        /// synchronously on the UI thread, so the control reads and writes there, including
        /// comboIdioma.Text, are done before this method returns. The country setup commands are
        /// sent over the open connection before SelecionaAplicativo runs.
        /// </summary>
        public void Inicia_Conexao()
        {
            b_connected = true;

            this.Invoke(new MethodInvoker(delegate()
            {
                btBluetooth.Enabled = false;
                btdesconectar.Enabled = true;
                toolStripStatusLabel1.Text = Properties.Resources.leitorConectado;
                toolStripStatusLabel3.Visible = true;
                toolStripStatusLabel3.Text = Properties.Resources.portaCom +" "+ Porta;
                comboIdioma.Enabled = false;
                conectado = 1;
                deteccao = 0;
                btbuscaport.Enabled = false;
                btchequear.Enabled = false;

                // Mexico always gets its setup command. Uruguay gets its command only when
                // radioButton2 is checked. Other countries send nothing here.
                if (comboIdioma.Text == "Mexico")
                {
                    WriteReadData("BA22358" + char.ConvertFromUtf32(13));
                    
                }

                if (comboIdioma.Text == "Uruguay")
                {
                    if (radioButton2.Checked)
                        WriteReadData("B8223C0" + char.ConvertFromUtf32(13));
                }
        
                SelecionaAplicativo();
            }));
        }
        #endregion

        /// <summary>
        /// Switching to this mode resets the shared selection counter, so counts from another list
        /// do not carry over. It also hides the Mexico-specific controls.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton4.Checked)
            {
                mostratexto();
                SelecionaAplicativo();
                comboGuiabajar.Visible = false;
                checkAceitarRepetidas.Visible = false;
                contlinhascheck = 0;
                this.Text = "Gestor Valbelio 2019 - Guía Planilla PY";
            }
        }


        /// <summary>
        /// Opens the producer lookup dialog as a modal window. After it closes, the code reads the
        /// static ConsultaProdutor.siglap, searches for it and fills the producer fields.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            
            ConsultaProdutor consul = new ConsultaProdutor();
            consul.ShowDialog();
            textbuscasigla.Text = ConsultaProdutor.siglap;
            carregatext();

        }

        /// <summary>
        /// KeyPress fires before the typed character reaches Text. BeginInvoke queues carregatext
        /// to run after the key is processed, so the search sees the updated text.
        /// </summary>
        private void textbuscasigla_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(carregatext));

        }

        /// <summary>
        /// Loads proprietario.xml from the startup folder into a DataSet and copies the row whose
        /// siglaprop equals the search box. The loop does not stop at the first match, so if
        /// several rows share a sigla the last one wins. If nothing matches, the fields keep their
        /// previous values. The fields are then locked read-only, and two tab pages are moved to
        /// the end.
        /// </summary>
        private void carregatext()
        {
                string DatabasePath = System.Windows.Forms.Application.StartupPath + @"\proprietario.xml";
                var ds = new DataSet();
                ds.ReadXml(DatabasePath);
                var dt = ds.Tables[0];
                foreach (DataRow dr in dt.Rows)
                {

                    if (dr["siglaprop"].ToString() == textbuscasigla.Text)
                    {
                        textSiglaProp.Text = dr["siglaprop"].ToString();
                        textSigleEsta.Text = dr["siglaesta"].ToString();
                        textProp.Text = dr["nome"].ToString();
                        textestablecimento.Text = dr["faz"].ToString();

                    }
                }

                textSiglaProp.Enabled = false;
                textSigleEsta.Enabled = false;
                textProp.Enabled = false;
                textestablecimento.Enabled = false;
                btsalvar.Visible = false;
                btsalvar.Visible = false;

                // Removing a page and adding it back puts it at the end of the tab strip. Doing
                // tabPage9 first leaves tabPage7 as the last tab.
                tabControl1.TabPages.Remove(tabPage9);
                tabControl1.TabPages.Add(tabPage9);
                tabControl1.TabPages.Remove(tabPage7);
                tabControl1.TabPages.Add(tabPage7);
        }

        /// <summary>
        /// Appends a new proprietario element with the current field values and saves the file.
        /// There is no duplicate check on siglaprop. Every new element gets cod="1". Any failure
        /// while loading, building or saving shows a warning, and the exception is not rethrown.
        /// </summary>
        private void salvaprodutor()
        {
            try
            {
            String DatabasePath = System.Windows.Forms.Application.StartupPath + @"\proprietario.xml";

            XmlDocument xmlDoc = new XmlDocument();
            // Setting the resolver to null keeps Load from fetching any external DTD or entity the
            // file refers to.
            xmlDoc.XmlResolver = null;

            // Load the Xml file
            xmlDoc.Load(DatabasePath);

            // Create an element
            XmlElement Proprietario = xmlDoc.CreateElement("proprietario");

            // Create an attribute item
            XmlAttribute Cod = xmlDoc.CreateAttribute("cod");
            // The cod attribute is a fixed value and is not a running number.
            Cod.Value = "1";

            Proprietario.SetAttributeNode(Cod);

            XmlAttribute SiglaProp = xmlDoc.CreateAttribute("siglaprop");
            SiglaProp.Value = textSiglaProp.Text;

            Proprietario.SetAttributeNode(SiglaProp);

            XmlAttribute SiglaEsta = xmlDoc.CreateAttribute("siglaesta");
            SiglaEsta.Value = textSigleEsta.Text;

            Proprietario.SetAttributeNode(SiglaEsta);

            XmlAttribute Nome = xmlDoc.CreateAttribute("nome");
            Nome.Value = textProp.Text;

            Proprietario.SetAttributeNode(Nome);

            XmlAttribute Faz = xmlDoc.CreateAttribute("faz");
            Faz.Value = textestablecimento.Text;

            Proprietario.SetAttributeNode(Faz);

            // Update the DOC and add the Proprietario Node to it
            xmlDoc.DocumentElement.InsertAfter(Proprietario, xmlDoc.DocumentElement.LastChild);

            // Save the changes into the Xml file
            xmlDoc.Save(DatabasePath);
            MessageBox.Show("El Productor se Guardo correctamente");

            }
            catch
            {
                MessageBox.Show("Error el Guardar Productor", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            }
        }

        /// <summary>
        /// Unlocks the producer fields and shows the save button. Unlike button3_Click_1, it does
        /// not record the original siglas, so the save path depends on whatever pysiglaP already
        /// holds.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            btsalvar.Visible = true;
            textSiglaProp.Enabled = true;
            textSigleEsta.Enabled = true;
            textProp.Enabled = true;
            textestablecimento.Enabled = true;
        }
        #region validaçoes para aba Mexico
        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsLetter(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void comboBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsLetter(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// An empty pysiglaP means a new producer and anything else means editing the record
        /// identified by pysiglaP and pysiglaE. Afterwards the list is reloaded by the saved sigla,
        /// which also locks the fields again.
        /// </summary>
        private void btsalvar_Click(object sender, EventArgs e)
        {
            if(pysiglaP == "")
            salvaprodutor();
            else
            alteraprodutor();

            textbuscasigla.Text = textSiglaProp.Text;

            carregatext();
        }

        /// <summary>
        /// Rewrites every proprietario node whose siglaprop and siglaesta match the values captured
        /// when editing started. Matching on both keeps a producer with several establishments from
        /// being changed as a whole. A node missing any of these attributes throws, and the catch
        /// turns that into the error message. If nothing matches, the file is still saved
        /// unchanged.
        /// </summary>
        private void alteraprodutor()
        {
            try
            {
                String DatabasePath = System.Windows.Forms.Application.StartupPath + @"\proprietario.xml";
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;

                // Load the Xml file
                xmlDoc.Load(DatabasePath);

                XmlNodeList nodeList = xmlDoc.SelectNodes("//proprietario");

                
                foreach (XmlNode node in nodeList)
                {

                    if (node.Attributes["siglaprop"].Value == pysiglaP && node.Attributes["siglaesta"].Value == pysiglaE)
                    {
                        node.Attributes["siglaprop"].Value = textSiglaProp.Text;
                        node.Attributes["siglaesta"].Value = textSigleEsta.Text;
                        node.Attributes["nome"].Value = textProp.Text;
                        node.Attributes["faz"].Value = textestablecimento.Text;
                    }
                }
                xmlDoc.PreserveWhitespace = true;

                // create a writer and save the modified XML document/
                using (XmlTextWriter writer = new XmlTextWriter(DatabasePath, Encoding.UTF8))
                {
                    // XmlTextWriter overwrites the file in place with UTF-8 encoding. The using
                    // block disposes the writer even if WriteTo throws.
                    xmlDoc.WriteTo(writer);
                    writer.Close();
                }

                MessageBox.Show("El Productor Cambiado correctamente");

            }
            catch
            {
                MessageBox.Show("Error ao Cambiar Productor", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            }

        }

        /// <summary>
        /// Starts a new producer: clears and unlocks the fields, and sets pysiglaP to empty so
        /// btsalvar_Click inserts instead of updating.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            textSiglaProp.Enabled = true;
            textSiglaProp.Clear();
            textSigleEsta.Enabled = true;
            textSigleEsta.Clear();
            textProp.Enabled = true;
            textProp.Clear();
            textestablecimento.Enabled = true;
            textestablecimento.Clear();
            textSiglaProp.Focus();
            btsalvar.Visible = true;
            pysiglaP = string.Empty;
        }

        /// <summary>
        /// Starts an edit: unlocks the fields and captures the current siglas as the key
        /// alteraprodutor will search for, before the user changes them.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            textSiglaProp.Enabled = true;
            textSigleEsta.Enabled = true;
            textProp.Enabled = true;
            textestablecimento.Enabled = true;
            textSiglaProp.Focus();
            btsalvar.Visible = true;
            pysiglaP = textSiglaProp.Text;
            pysiglaE = textSigleEsta.Text;
        }

        /// <summary>
        /// After confirmation, removes every checked row of listViewLinhaPy. Then it refreshes the
        /// row total and sets the shared counter and its label back to 0.
        /// </summary>
        private void button10_Click_1(object sender, EventArgs e)
        {
            DialogResult r3;

            r3 = MessageBox.Show(Properties.Resources.men_eliminar_marcados, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (r3 == DialogResult.Yes)
            {
                foreach (ListViewItem item in listViewLinhaPy.CheckedItems)
                {
                    listViewLinhaPy.Items.Remove(item);
                }
                label34.Text = "Total : " + Convert.ToString(listViewLinhaPy.Items.Count) + " " + Properties.Resources.animaislidos;

                contlinhascheck = 0;
                label33.Text = "Total: " + Convert.ToString(contlinhascheck) + " " + Properties.Resources.selecao;


            }
        }
        
        /// <summary>
        /// Adds a manual entry. The item's own text stays empty, and the subitems hold the line
        /// number, the date, the first three characters of the category and the first character of
        /// the type. A category such as "ABCDE" is stored as "ABC". A non-empty category shorter
        /// than three characters would make Substring throw.
        /// </summary>
        private void button31_Click(object sender, EventArgs e)
        {
            
            ListViewItem listitem = new ListViewItem();

            listitem.Checked = false;
            listitem.SubItems.Add(textlinhaPY.Text);
            listitem.SubItems.Add(dateLinhaPy.Text);
            if (comboCategoria.Text.Length > 0)
                listitem.SubItems.Add(comboCategoria.Text.Substring(0, 3));
            else
                listitem.SubItems.Add("");
            if (comboTipo.Text.Length > 0)
                listitem.SubItems.Add(comboTipo.Text.Substring(0, 1));
            else
                listitem.SubItems.Add("");

            listViewLinhaPy.CheckBoxes = true;
            listViewLinhaPy.Items.Add(listitem);

            textlinhaPY.Clear();
            textlinhaPY.Focus();
            label34.Text = "Total : " + Convert.ToString(listViewLinhaPy.Items.Count) + " " + Properties.Resources.animaislidos;

        }

        /// <summary>
        /// The add button is enabled only when the text has at least two characters. When auto-add
        /// is checked and the text reaches 15 characters, the click is fired automatically. That
        /// click clears the box, which fires this handler again with length 0 and disables the
        /// button.
        /// </summary>
        private void textlinhaPY_TextChanged(object sender, EventArgs e)
        {
            if (textlinhaPY.Text.Length > 1)
                button31.Enabled = true;
            else
                button31.Enabled = false;

            if(textlinhaPY.Text.Length >= 15)
            {
                if (checkLinhaPy.Checked)
                    button31.PerformClick();
            }
        }

        private void textlinhaPY_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsLetter(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void comboCategoria_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsLetter(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void comboTipo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsLetter(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

     

        /// <summary>
        /// Counts checks in listViewLinhaPy with the same shared counter and non-negative floor as
        /// the other lists.
        /// </summary>
        private void listViewLinhaPy_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Checked)
                contlinhascheck++;
            else
            {
                if (contlinhascheck > 0)
                    contlinhascheck--;
            }
            label33.Text = "Total: " + Convert.ToString(contlinhascheck) + " " + Properties.Resources.selecao;
        }
       
        /// <summary>
        /// Checks every row. Each change goes through listViewLinhaPy_ItemChecked, so the counter
        /// follows.
        /// </summary>
        private void button30_Click_1(object sender, EventArgs e)
        {
            for (int i = 0; i < listViewLinhaPy.Items.Count; i++)
                listViewLinhaPy.Items[i].Checked = true;
        }

        private void button21_Click_1(object sender, EventArgs e)
        {
            for (int i = 0; i < listViewLinhaPy.Items.Count; i++) //desmarcar
                listViewLinhaPy.Items[i].Checked = false;
        }

        /// <summary>
        /// Opens the export dialog on the manual list together with the current producer fields.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FrExportarPy frm = new FrExportarPy(listViewLinhaPy, textSiglaProp.Text, textSigleEsta.Text, textProp.Text, textestablecimento.Text);
            frm.ShowDialog();
        }

        /// <summary>
        /// Parses the reader dump pasted in richTextBox1 into rows of listViewdetallepy. One pass
        /// of Replace turns each "\n\n" into "\n", and any empty lines that remain are skipped by
        /// the empty-string test. Lines equal to G, ATMC or +++, and lines starting with X, B or *,
        /// are ignored. Each other line becomes a row with the '#' characters removed.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            listViewdetallepy.Items.Clear();
            string newtextedit = richTextBox1.Text.Replace("\n\n", "\n");
            pegarichedit = newtextedit;


            string[] getrichedit = newtextedit.Split('\n');

            #region verifica se tem registro
            // A first line made of a single space skips parsing completely, but the download
            // button is still enabled below.
            if (getrichedit[0] != " ")
            {
                for (int i = 0; i < getrichedit.Count(); i++)
                {
                    if (getrichedit[i] != null)
                    {

                        if (getrichedit[i] == "" || getrichedit[i] == "G" || getrichedit[i] == "ATMC" || getrichedit[i] == "+++")
                        {

                        }
                        else
                        {
                            // The empty-line test above ensures every line here has at least one
                            // character, so Substring(0, 1) cannot fail.
                            if (getrichedit[i].Substring(0, 1) != "X" && getrichedit[i].Substring(0, 1) != "B" && getrichedit[i].Substring(0, 1) != "*")
                            {
                                ListViewItem item3 = new ListViewItem();
                                item3.Checked = false;
                                item3.SubItems.Add(getrichedit[i].Replace("#", string.Empty));
                                // The five empty subitems make columns 2 to 6 exist, which
                                // button38 to button40 index directly.
                                item3.SubItems.Add("");
                                item3.SubItems.Add("");
                                item3.SubItems.Add("");
                                item3.SubItems.Add("");
                                item3.SubItems.Add("");
                                contregistro++;

                                listViewdetallepy.CheckBoxes = true;
                                listViewdetallepy.Items.Add(item3);

                            }
                        }
                    }


                }
                // The text box is cleared and contregistro is reset only when at least one row was
                // added. If nothing was parsed, the pasted text stays for another try.
                if (contregistro > 0)
                {
                    lbtotaldetallepy.Text = "Total: " + contregistro + " " + Properties.Resources.animaislidos;
                    richTextBox1.Clear();
                    contregistro = 0;
                }
            }
            #endregion
            btdecargar.Enabled = true;
            tecladohabilitado = 0;
        }

        /// <summary>
        /// Counts checks for the detail list using the shared counter.
        /// </summary>
        private void listViewdetallepy_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Checked)
                contlinhascheck++;
            else
            {
                if (contlinhascheck > 0)
                    contlinhascheck--;
            }
            lbtotalselpy.Text = "Total: " + contlinhascheck + " " + Properties.Resources.selecao;
        }

        private void button35_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listViewdetallepy.Items.Count; i++)
                listViewdetallepy.Items[i].Checked = true;
        }

        private void button33_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listViewdetallepy.Items.Count; i++) //desmarcar
                listViewdetallepy.Items[i].Checked = false;
        }

        /// <summary>
        /// Range-check for listViewdetallepy that works like btSelDeate_Click. With items 1 and 4
        /// checked, items 1 to 3 are checked by the loop and 4 already was.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {

            int recDe = 0;
            int recAte = 0;
            int contkey = 0;

            for (int i = 0; i < listViewdetallepy.Items.Count; i++)
            {

                if (listViewdetallepy.Items[i].Checked)
                {
                    if (contkey == 0)
                    {
                        recDe = i;
                        contkey++;
                    }
                    else
                        recAte = i;
                }

                for (int y = recDe; y < recAte; y++)
                    listViewdetallepy.Items[y].Checked = true;


            }
        }

        /// <summary>
        /// After confirmation, removes the checked detail rows. Then it resets the shared counter
        /// and recalculates the remaining total.
        /// </summary>
        private void button32_Click(object sender, EventArgs e)
        {
            DialogResult r3;

            r3 = MessageBox.Show(Properties.Resources.men_eliminar_marcados, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (r3 == DialogResult.Yes)
            {
                foreach (ListViewItem item in listViewdetallepy.CheckedItems)
                {
                    listViewdetallepy.Items.Remove(item);
                }


                contlinhascheck = 0;
                lbtotalselpy.Text = "Total: " + contlinhascheck + "  " + Properties.Resources.selecao;
                lbtotaldetallepy.Text = "Total: " + listViewdetallepy.Items.Count + " " + Properties.Resources.animaislidos;
            }


        }

        /// <summary>
        /// Applies the date to every row. Category (first three characters) and type (first
        /// character) overwrite a row only when their combo box is not empty, so an empty combo
        /// keeps the existing values.
        /// </summary>
        private void button40_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listViewdetallepy.Items.Count; i++)
            {
             
                listViewdetallepy.Items[i].SubItems[2].Text = datapy.Text;
                if (combocatedetallepy.Text != "")
                    listViewdetallepy.Items[i].SubItems[3].Text = combocatedetallepy.Text.Substring(0, 3);

                if (combotipodetallepy.Text != "")
                    listViewdetallepy.Items[i].SubItems[4].Text = combotipodetallepy.Text.Substring(0, 1);
            }
        }

        /// <summary>
        /// Applies date, category and type to checked rows only. Unchecked rows have columns 2 to 4
        /// cleared, so after this call only the checked rows hold details.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listViewdetallepy.Items.Count; i++)
            {
                if (listViewdetallepy.Items[i].Checked)
                {
                    listViewdetallepy.Items[i].SubItems[2].Text = datapy.Text;
                    if (combocatedetallepy.Text != "")

                        listViewdetallepy.Items[i].SubItems[3].Text = combocatedetallepy.Text.Substring(0, 3);
                    if (combotipodetallepy.Text != "")
                        listViewdetallepy.Items[i].SubItems[4].Text = combotipodetallepy.Text.Substring(0, 1);
                }
                else
                {
                    listViewdetallepy.Items[i].SubItems[2].Text = "";
                    listViewdetallepy.Items[i].SubItems[3].Text = "";
                    listViewdetallepy.Items[i].SubItems[4].Text = "";
                }

            }

        }

        /// <summary>
        /// After confirmation, blanks detail columns 2 to 6 in every row but keeps the read
        /// identifier in column 1.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            DialogResult r3;
            r3 = MessageBox.Show(Properties.Resources.men_confirma_borrarDetalhes , Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (r3 == DialogResult.Yes)
            {
                for (int i = 0; i < listViewdetallepy.Items.Count; i++)
                {
                    listViewdetallepy.Items[i].SubItems[2].Text = "";
                    listViewdetallepy.Items[i].SubItems[3].Text = "";
                    listViewdetallepy.Items[i].SubItems[4].Text = "";
                    listViewdetallepy.Items[i].SubItems[5].Text = "";
                    listViewdetallepy.Items[i].SubItems[6].Text = "";
                }
            }
        }

        /// <summary>
        /// Asks before calling LimpaMemoria, because answering No leaves the reader memory
        /// untouched.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            DialogResult r3;
            r3 = MessageBox.Show(Properties.Resources.men_limpar_memoriabastao, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (r3 == DialogResult.Yes)
            {
               LimpaMemoria();

                
            }
        }

        /// <summary>
        /// Exports the parsed detail list with the current producer fields.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            FrExportarPy frm = new FrExportarPy(listViewdetallepy, textSiglaProp.Text, textSigleEsta.Text, textProp.Text, textestablecimento.Text);
            frm.ShowDialog();
        }

      
        /// <summary>
        /// Runs on the background worker thread, so control reads and writes go through Invoke.
        /// Comando picks the mode. BUSCA tries each serial port until a reader answers. PORTA
        /// probes the port already set up. BLUETOOTH pairs with a device and resolves its port.
        /// e.Result carries success back to the completion handler.
        /// </summary>
        private void bkw_BuscaPorta_DoWork(object sender, DoWorkEventArgs e)
        {
            #region buscapalioportas

            // The reader type is read on the UI thread first because Ping and ObterConfig branch
            // on filtroLeitor.
            this.Invoke(new MethodInvoker(delegate() { filtroLeitor = (NameLeitor)cbbLeitor.SelectedValue; }));

            switch (Comando)
            {
                case "BUSCA":
                    bool b_connectedleitor = false;

                    // When already connected, BUSCA sets no e.Result, so the worker completes with
                    // a null result.
                    if (!b_connected)
                    {
                        
                        List<string> Listaportas = new List<string>();
                        BuscaTodasPortas(Listaportas);//Busca portas no registro do sistema

                        this.Invoke(new MethodInvoker(delegate()
                        {
                            button18.Text = Properties.Resources.botaoProcurar;
                            button18.Width = 101;
                            trêsPontosTimer.Enabled = false;
                        }));

                        foreach (var PortaCOM in Listaportas)
                        {
                            MethodInvoker Actualiza_Tx_De_Busca_De_Leitor = null;
                            MethodInvoker Actualiza_Tx_De_Busca_De_Leitor_Vazio = null;
                            MethodInvoker cursorPadrao = delegate()
                                {
                                    this.Cursor = Cursors.Default;
                                };

                            Actualiza_Tx_De_Busca_De_Leitor = delegate()
                            {
                                button18.Text = "PUERTA " + PortaCOM;
                                button18.Width = 170;
                                trêsPontosTimer.Enabled = true;
                            };
                                
                            this.Invoke(Actualiza_Tx_De_Busca_De_Leitor);

                            // A port counts as found only when Ping gets any reply and ObterConfig
                            // then gets the expected echo. Ports that fail are closed before the
                            // next one is tried.
                            serialPort1.PortName = PortaCOM;
                            if (Ping())
                            {
                                b_connectedleitor = ObterConfig();
                            }

                                this.Invoke(cursorPadrao);       
                            if (b_connectedleitor)
                            {   
                                Actualiza_Tx_De_Busca_De_Leitor_Vazio = delegate()
                                {
                                    button18.Text = "";
                                    button18.Width = 170;
                                    trêsPontosTimer.Enabled = true;
                                };
                                this.Invoke(Actualiza_Tx_De_Busca_De_Leitor_Vazio);
                                Porta = PortaCOM;
                                // Porta must be set before Inicia_Conexao, because the status
                                // label built there shows it.
                                Inicia_Conexao();
                                e.Result = b_connectedleitor;
                                return;
                            }

                            ClosePort();
                        }

                        e.Result = false;
                    }
                    break;
                // Here Inicia_Conexao runs whenever Ping succeeds, even if ObterConfig returned
                // false. e.Result still reports the ObterConfig outcome.
                case "PORTA":    //pesquisar leitor com porta configurada
                    if (Ping())
                    {
                        b_connectedleitor = ObterConfig();
                        e.Result = b_connectedleitor;

                        MethodInvoker dados_seguranca = delegate()
                        {
                            Porta = cbporta.Text;
                        };
                        this.Invoke(dados_seguranca);

                        MethodInvoker migraLeitor1 = delegate()
                        {
                            if (comboIdioma.Text == "Mexico")
                            {
                                WriteReadData("BA22358" + char.ConvertFromUtf32(13));
                            }
                        };
                        this.Invoke(migraLeitor1);

                        // If the port just used differs from the saved default, the user is asked
                        // whether to make it the new default for this reader type.
                        if (Idioma.portaCom != Porta)
                        {
                            DialogResult r3;

                            r3 = MessageBox.Show(Properties.Resources.portaPadrao, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (r3 == DialogResult.Yes)
                                alteraPortaPadrao(Porta, filtroLeitor);
                        }

                        Inicia_Conexao();
                    }
                    else
                    {
                        ClosePort();
                        e.Result = false;
                    }
                    break;

                case "BLUETOOTH":

                    // Only devices whose address starts with "00" are tried. For each one, the
                    // second pairing code is tried only when the first fails. The first device
                    // that pairs ends the search. This branch sets Porta but does not call
                    // Inicia_Conexao.
                    var devices = Bluetooth.GetDevicesBluetooth();
                    
                    for (int i = 0; i < devices.Count; i++)
                    {
                        if (devices[i].BluetoothAddress.Substring(0, 2) == "00")
                        {
                            if (Bluetooth.Pairbluetooth(devices[i].BluetoothAddress, "default") || Bluetooth.Pairbluetooth(devices[i].BluetoothAddress, "1234"))
                            {

                                // The closure captures the loop variable i. Invoke waits for the
                                // delegate to finish, so it still sees the current device.
                                MethodInvoker migracao_xml = delegate()
                                {
                                    migraXML(devices[i].BluetoothName);

                                };
                                this.Invoke(migracao_xml);

                                // When the device reports no port, one is looked up by its name.
                                // An empty result makes e.Result false.
                                if (devices[i].BluetoothPort == "")
                                    Porta = buscaPortaBluetooth(devices[i].BluetoothName);
                                else
                                    Porta = devices[i].BluetoothPort;

                                e.Result = Porta != string.Empty;

                                return;
                            }
                        }
                    }
                    e.Result = false;

                    break;
            }
            #endregion

        }

        private void ConnectionUpdate()
        {
            b_connected = true;
        }

        /// <summary>
        /// Confirms that the reader on the current port is the expected type. A Stick reader is
        /// sent "P" with no terminator, and other readers get "V" followed by a carriage return.
        /// The reply list must contain that exact letter. On success the keep-alive timer starts,
        /// so later idle periods are covered by timer pings.
        /// </summary>
        public bool ObterConfig()
        {
            List<string> resposta = new List<string>();
            bool configurado = false;

            if (filtroLeitor == NameLeitor.Stick)
            {
                resposta = WriteReadData("P");
                if (resposta.Contains("P"))
                {
                    keepReaderAliveTimer.Start();
                    configurado = true;
                }
            }
            else
            {
                resposta = WriteReadData("V" + char.ConvertFromUtf32(13));
                if (resposta.Contains("V"))
                {
                    keepReaderAliveTimer.Start();
                    configurado = true;
                }
            }

            return configurado;
        }

        /// <summary>
        /// Looser than ObterConfig: any reply at all, whatever its content, counts as the reader
        /// being present. It sends the same command for each reader type.
        /// </summary>
        public bool Ping()
        {
            List<string> resposta = new List<string>();

            if (filtroLeitor == NameLeitor.Stick)
                resposta = WriteReadData("P");
            else
                resposta = WriteReadData("V" + char.ConvertFromUtf32(13));

            if (resposta.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Builds the COM port list from the serial device map in HKLM. Each value's data is a port
        /// name. The characters after the first three are filtered down to digits and prefixed with
        /// "COM", so "COM12" stays "COM12". A missing key leaves the list empty.
        /// </summary>
        private void BuscaTodasPortas(List<string> Listaportas)
        {
            string porta = string.Empty;
            RegistryKey chave = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DEVICEMAP\SERIALCOMM");
            if (chave == null)
                return;

            string[] nomes = chave.GetValueNames();

            foreach (string nome in nomes)
            {
                chave.OpenSubKey((string)chave.GetValue(nome));
                chave.Flush();
                porta = (string)chave.GetValue(nome);

                char[] caracteres = porta.Substring(3).ToCharArray();
                porta = "COM";
                foreach (char c in caracteres)
                {
                    if (char.IsDigit(c))
                        porta += c.ToString();
                }

                Listaportas.Add(porta);
            }

            chave.Close();
            // The sort is by string, so "COM10" comes before "COM2" and the ports are probed in
            // that order.
            Listaportas.Sort();
        }

    }
}
