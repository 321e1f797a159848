/*
 * Reads animal identifiers from a serial reader and manages them in three lists. Text dumped into
 * richTextBox1 is split on '\n' into checkable rows of listGestorDetalhes or listDelGuia, and
 * single readings are added to listViewLinha. The user can then check rows, stamp them with date,
 * time and other details, delete them, export them or write them to a guide text file. The shared
 * integer tecladohabilitado, set by tab clicks and buttons, chooses what Recebeudados does with
 * incoming serial data. The shared counters contregistro and contlinhascheck are reset by the
 * handlers that finish a load or a selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor_SR_2010
{
    public partial class FrGestor : Form
    {
        /// <summary>
        /// CheckedChanged fires both when the radio button is checked and when it is unchecked, so
        /// the test keeps this work to the moment it becomes checked.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton3.Checked)
            {
                SelecionaAplicativo();
                mostratexto();
                Text = "Gestor Valbelio 2019 - Teclado Virtual";
            }
        }

        private void FrGestor_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Builds listGestorDetalhes from the text in richTextBox1, one row per line that passes
        /// the filters below.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            listGestorDetalhes.Items.Clear();

            // Replace makes a single pass over non-overlapping pairs. For example, "A\n\n\nB"
            // becomes "A\n\nB", which still yields an empty element, and the "" test below skips
            // it.
            String textub = richTextBox1.Text.Replace("\n\n", "\n");
            // Keeps the cleaned text in pegarichedit after richTextBox1 is cleared further down.
            pegarichedit = textub;

            String[] texto = textub.Split('\n');

            // If the first line is a single space, no rows are built, but the button and mode
            // reset at the end still run.
            if (texto[0] != " ")
            {
                    for (int i = 0; i < texto.Count(); i++)
                    {
                        if (texto[i] != null)
                        {
                            // Excluding "" here means the Substring(0, 1) calls below always have
                            // at least one character to work on.
                            if (texto[i] != "")
                            {
                                // Skips lines that are exactly "G", "ATMC" or "+++" and lines that
                                // start with "X", "B" or "*". Every other non-empty line becomes a
                                // row.
                                if (texto[i] != "G")
                                {
                                    if (texto[i] != "ATMC")
                                    {
                                        if (texto[i] != "+++")
                                        {
                                            if (texto[i].Substring(0, 1) != "X")
                                            {
                                                if (texto[i].Substring(0, 1) != "B")
                                                {
                                                    if (texto[i].Substring(0, 1) != "*")
                                                    {

                                                        // Row layout: SubItems[0] is the empty item text and
                                                        // [1] is the line with every "#" removed, so
                                                        // "#858123" gives "858123". Indexes [2] to [6] start
                                                        // blank and are filled by button11 or button12.
                                                        System.Windows.Forms.ListViewItem itens = new System.Windows.Forms.ListViewItem();
                                                        itens.Checked = false;
                                                        itens.SubItems.Add(texto[i].Replace("#", string.Empty));
                                                        itens.SubItems.Add("");
                                                        itens.SubItems.Add("");
                                                        itens.SubItems.Add("");
                                                        itens.SubItems.Add("");
                                                        itens.SubItems.Add("");

                                                        // contregistro counts the rows added in this pass.
                                                        // It drives the total label and is reset to 0 once
                                                        // that label is shown.
                                                        contregistro++;
                                                        listGestorDetalhes.CheckBoxes = true;
                                                        listGestorDetalhes.Items.Add(itens);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Only when at least one row was added are the label updated and richTextBox1
                    // cleared. If nothing passed the filters, the raw text stays in place.
                    if (contregistro > 0)
                    {
                        lbtotal.Text = "Total: " + contregistro + " " + Gestor_SR_2010.Properties.Resources.animaislidos;
                        richTextBox1.Clear();
                        contregistro = 0;
                    }
        }
            // Setting mode 0 stops Recebeudados from reading the port, because 0 matches none of
            // its branches.
            btdecargar.Enabled = true;
            tecladohabilitado = 0;
        }

        /// <summary>
        /// Handles incoming serial data by mode, and only while conectado is 1. Modes 1, 2 and 5
        /// read a single line, mode 3 takes everything buffered, and any other value leaves the
        /// port unread here.
        /// </summary>
        private void Recebeudados(object sender, EventArgs e)
        {
            if (conectado == 1)
            {
                if (tecladohabilitado == 1)
                {
                    String textub = "";
                    String textt = "";
                    // ReadLine blocks until the port's NewLine sequence arrives and returns the
                    // text without it.
                    recebido = serialPort1.ReadLine();

                    textub = recebido.Replace("\n", string.Empty);
                    // textt is the value used below. It is recebido with every "\r" removed, so a
                    // reply ending in "\r" before the newline arrives clean.
                    textt = recebido.Replace("\r", string.Empty);

                    // With checkLeitura checked, a carriage return (char 13) is typed after each
                    // reading, so the focused application receives Enter. Readings that start with
                    // "*" are never typed. SendKeys treats characters such as +, ^, %, ~,
                    // parentheses and braces as key codes.
                    if (checkLeitura.Checked)
                    {
                        if (!textt.StartsWith("*"))
                            System.Windows.Forms.SendKeys.Send(textt + char.ConvertFromUtf32(13));
                    }
                    else
                    {
                        if (!textt.StartsWith("*"))
                            System.Windows.Forms.SendKeys.Send(textt);
                    }

                    textt = "";
                }
                else if (tecladohabilitado == 2)
                {
                    String textub = "";
                    String textt = "";
                    recebido = serialPort1.ReadLine();

                    textub = recebido.Replace("\n", string.Empty);
                    textt = recebido.Replace("\r", string.Empty);

                    if (checkLinha.Checked)
                        this.textLinha.Text = textt + char.ConvertFromUtf32(13);
                    else
                        this.textLinha.Text = textt;

                    textt = "";
                }
                else if (tecladohabilitado == 3)
                {
                    // ReadExisting does not wait for a line end; it returns whatever is buffered.
                    // Turning "\r\n" into "\n" makes the text split cleanly in button10 and
                    // button20.
                    recebido = serialPort1.ReadExisting();
                    String valorled = recebido.Replace("\r\n", "\n");


                    GravaGestortodos(valorled);

                }
                else if (tecladohabilitado == 5)
                {
                    String textub = "";
                    String textt = "";
                    recebido = serialPort1.ReadLine();

                    textub = recebido.Replace("\n", string.Empty);
                    textt = recebido.Replace("\r", string.Empty);

                    if (checkLinhaPy.Checked)
                        this.textlinhaPY.Text = textt + char.ConvertFromUtf32(13);
                    else
                        this.textlinhaPY.Text = textt;

                    textt = "";
                }
            }
        }

        /// <summary>
        /// Replaces, rather than appends to, the whole text of richTextBox1. Invoke runs the
        /// delegate on the thread that owns the control and waits for it to finish.
        /// </summary>
        private void GravaGestortodos(string textoterminal)
        {
            richTextBox1.Invoke(new EventHandler(delegate
            {
                richTextBox1.Text = textoterminal;

            }));
        }



        /// <summary>
        /// Collects everything the reader sends in one burst and raises IdReveived once with the
        /// combined text.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            while (serialPort1.BytesToRead <= 0) ;
            // The pause lets more of the transmission arrive before reading starts.
            System.Threading.Thread.Sleep(100);

            string id = "";
            // Reads line by line while bytes remain, pausing 50 ms each time so that a slow
            // sender's next line can arrive. The lines are concatenated without their NewLine
            // sequence.
            while (serialPort1.BytesToRead > 0)
            {
                _byteReceived = true;
                System.Threading.Thread.Sleep(50);
                try
                {
                    id += serialPort1.ReadLine();
                }
                catch
                {
                    // On any read error, the rest of the buffer is thrown away and IdReveived is
                    // not raised for this burst.
                    serialPort1.DiscardInBuffer();
                    return;
                }
            }
            // Which handler receives the text depends on the subscriptions made by button30,
            // btPararTeclado and tabControl1_MouseClick.
            IdReveived(this, new IdReveivedEventArgs(id));
        }

        /// <summary>
        /// Starts the download in bkw_Baixar, but only if Ping() succeeds.
        /// </summary>
        private void btdecargar_Click(object sender, EventArgs e)
        {
            if (Ping())
            {
                // CMD_Comando is set before the worker starts so the worker sees "Richedit" as the
                // current command.
                CMD_Comando = "Richedit";
                try
                {
                    // RunWorkerAsync throws if the worker is already running, so a second click
                    // during a download does nothing. Other exceptions are only written to the
                    // console.
                    if (!bkw_Baixar.IsBusy)
                    {
                        bkw_Baixar.RunWorkerAsync(serialPort1);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Checking each row fires listGestorDetalhes_ItemChecked, so contlinhascheck and its label
        /// follow along.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listGestorDetalhes.Items.Count; i++)
                listGestorDetalhes.Items[i].Checked = true;
        }

        private void button18_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listGestorDetalhes.Items.Count; i++)
                listGestorDetalhes.Items[i].Checked = false;
        }

        /// <summary>
        /// Fills in the checks between the first checked row and the later checked rows. For
        /// example, with rows 2 and 5 checked: at i = 2 inicio is set to 2, at i = 5 fim is set to
        /// 5, and the inner loop checks rows 2, 3 and 4. With fewer than two checked rows, fim
        /// stays at or below inicio and nothing changes.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            int inicio = 0, fim = 0;
            int contmarcados = 0;
            for (int i = 0; i < listGestorDetalhes.Items.Count; i++)
            {
                if (listGestorDetalhes.Items[i].Checked)
                {
                    if (contmarcados == 0)
                    {
                        inicio = i;
                        contmarcados++;
                    }
                    else
                        fim = i;
                }
                for (int k = inicio; k < fim; k++)
                    listGestorDetalhes.Items[k].Checked = true;

            }
        }

        private void button19_Click(object sender, EventArgs e)
        {
            DialogResult result;

            // Button2 is the default, so pressing Enter on the prompt answers No.
            result = MessageBox.Show(Gestor_SR_2010.Properties.Resources.men_eliminar_marcados, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                foreach (System.Windows.Forms.ListViewItem eachItem in listGestorDetalhes.CheckedItems)
                {
                    listGestorDetalhes.Items.Remove(eachItem);
                }
                // Every checked row has just been removed, so the checked count is set to 0
                // directly. The total is recounted from the rows that remain.
                contlinhascheck = 0;
                lbselgestor.Text = "Total: " + contlinhascheck + "  " + Gestor_SR_2010.Properties.Resources.selecao;
                lbtotal.Text = "Total: " + listGestorDetalhes.Items.Count + " " + Gestor_SR_2010.Properties.Resources.animaislidos;
            }
        }

        /// <summary>
        /// Shows the wait cursor while Update forces the list to repaint.
        /// </summary>
        private void listGestorDetalhes_MouseClick(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            listGestorDetalhes.Update();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Keeps contlinhascheck in step with check changes and never lets it go below 0. The same
        /// counter is reset by other lists' handlers and by tab changes.
        /// </summary>
        private void listGestorDetalhes_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Checked)
                contlinhascheck++;
            else
            {
                if (contlinhascheck > 0)
                    contlinhascheck--;
            }
            lbselgestor.Text = "Total: " + contlinhascheck + " " + Gestor_SR_2010.Properties.Resources.selecao;
        }

        /// <summary>
        /// Applies the entered details to every row, checked or not. The date in [2] is always
        /// written. Hour, dicose, sex and certificate type in [3] to [6] are written only when
        /// checkBox2 is checked, and in that case hour, minute and textDicose must be filled first.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                if (maskHora.Text.Trim() == "" || textmim.Text.Trim() == "")
                {
                    MessageBox.Show(Gestor_SR_2010.Properties.Resources.mensagem_Hora);
                    return;
                }
                else
                {
                    if (textDicose.Text == "")
                    {
                        MessageBox.Show(Gestor_SR_2010.Properties.Resources.mensagem_dicose);
                        return;
                    }
                }

            }

            for (int i = 0; i < listGestorDetalhes.Items.Count; i++)
            {
                listGestorDetalhes.Items[i].SubItems[2].Text = dtinicio.Text;
                if (checkBox2.Checked)
                {
                    // Hour and minute are joined with a colon, so "08" and "30" give "08:30",
                    // taken as typed.
                    listGestorDetalhes.Items[i].SubItems[3].Text = this.maskHora.Text + ":" + this.textmim.Text;
                    listGestorDetalhes.Items[i].SubItems[4].Text = this.textDicose.Text;
                    listGestorDetalhes.Items[i].SubItems[5].Text = comboSexo.Text;
                    listGestorDetalhes.Items[i].SubItems[6].Text = comboTipoCert.Text;
                }
            }
        }

        /// <summary>
        /// Same validation and fields as button11, but only checked rows receive the details.
        /// Unchecked rows have [2] to [6] blanked, so applying to a selection wipes the details of
        /// every other row.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                if (maskHora.Text.Trim() == "" || textmim.Text.Trim() == "")
                {
                    MessageBox.Show(Gestor_SR_2010.Properties.Resources.mensagem_Hora);
                    return;
                }
                else
                {
                    if (textDicose.Text == "")
                    {
                        MessageBox.Show(Gestor_SR_2010.Properties.Resources.mensagem_dicose);
                        return;
                    }
                }

            }

            for (int i = 0; i < listGestorDetalhes.Items.Count; i++)
            {
                if (listGestorDetalhes.Items[i].Checked)
                {
                    listGestorDetalhes.Items[i].SubItems[2].Text = dtinicio.Text;
                    if (checkBox2.Checked)
                    {
                        listGestorDetalhes.Items[i].SubItems[3].Text = this.maskHora.Text + ":" + this.textmim.Text;
                        listGestorDetalhes.Items[i].SubItems[4].Text = this.textDicose.Text;
                        listGestorDetalhes.Items[i].SubItems[5].Text = comboSexo.Text;
                        listGestorDetalhes.Items[i].SubItems[6].Text = comboTipoCert.Text;
                    }
                }
                else
                {
                    listGestorDetalhes.Items[i].SubItems[2].Text = "";
                    listGestorDetalhes.Items[i].SubItems[3].Text = "";
                    listGestorDetalhes.Items[i].SubItems[4].Text = "";
                    listGestorDetalhes.Items[i].SubItems[5].Text = "";
                    listGestorDetalhes.Items[i].SubItems[6].Text = "";
                }
            }

        }

        /// <summary>
        /// After confirmation, blanks details [2] to [6] on every row. The identifier in [1] is
        /// kept.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            DialogResult result;

            result = MessageBox.Show(Gestor_SR_2010.Properties.Resources.men_confirma_borrarDetalhes, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                for (int i = 0; i < listGestorDetalhes.Items.Count; i++)
                {
                    listGestorDetalhes.Items[i].SubItems[2].Text = "";
                    listGestorDetalhes.Items[i].SubItems[3].Text = "";
                    listGestorDetalhes.Items[i].SubItems[4].Text = "";
                    listGestorDetalhes.Items[i].SubItems[5].Text = "";
                    listGestorDetalhes.Items[i].SubItems[6].Text = "";
                }
            }

        }

        /// <summary>
        /// Writes "C" followed by a carriage return to the reader. Both callers ask for
        /// confirmation first. SerialPort.Write throws if the port is not open.
        /// </summary>
        private void LimpaMemoria()
        {
            serialPort1.Write("C" + char.ConvertFromUtf32(13));
        }


        private void button14_Click(object sender, EventArgs e)
        {
            DialogResult result;

            result = MessageBox.Show(Gestor_SR_2010.Properties.Resources.men_limpar_memoriabastao, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                LimpaMemoria();
            }

        }

        /// <summary>
        /// Builds listDelGuia from richTextBox1. Unlike button10, it keeps lines by substring match
        /// and can drop repeated identifiers.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            this.listDelGuia.Items.Clear();

            String textub = richTextBox1.Text.Replace("\n\n", "\n");
            pegarichedit = textub;

            String[] texto = textub.Split('\n');

            System.Windows.Forms.ListViewItem itens;

            // listregistros holds the identifiers added since the last reset. It is only consulted
            // when checkAceitarRepetidas is unchecked.
            List<String> listregistros = new List<string>();
            bool repetidas = false;

            if (texto[0] != " ")
            {
                    for (int i = 0; i < texto.Count(); i++)
                    {
                        if (texto[i] != null)
                        {
                            if (texto[i] != "")
                            {
                                // A line is kept if it contains "982", "858", "999", "Grupo" or
                                // "000" anywhere, not only at the start.
                                if (texto[i].Contains("982") || texto[i].Contains("858") || texto[i].Contains("999") || texto[i].Contains("Grupo")
                                    || texto[i].Contains("000"))
                                {
                                    repetidas = false;
                                    if (!checkAceitarRepetidas.Checked) // se não aceitar repetidas
                                    {
                                        if (listregistros.Count > 0)
                                        {
                                            // If Substring throws on a line shorter than five
                                            // characters, the empty catch ends the scan and
                                            // repetidas keeps the value it had reached.
                                            try
                                            {
                                                foreach (String s in listregistros)
                                                {
                                                    // A stored entry has "#" removed, while the line is
                                                    // compared without its first character. So a line
                                                    // "#858111" matches a stored "858111" and is treated
                                                    // as a repeat, unless characters 1 to 4 are "0000".
                                                    // That case clears the history instead.
                                                    if (s == texto[i].Substring(1))
                                                    {
                                                        if (texto[i].Substring(1, 4) != "0000")
                                                            repetidas = true;
                                                        else
                                                        {
                                                            repetidas = false;
                                                            listregistros.Clear();
                                                        }
                                                    }

                                                }
                                            }
                                            catch
                                            {
                                            }

                                        }
                                        // A line whose characters 1 to 4 are "0000" clears the
                                        // history, so identifiers read after it are accepted even
                                        // if they appeared before.
                                        if (texto[i].Substring(1, 4) == "0000")
                                            listregistros.Clear();
                                    }

                                    if (!repetidas)
                                    {
                                        // Guide row layout: [1] is the identifier without "#", and
                                        // [2] date, [3] time and [4] guide series or dicose start
                                        // blank for button21 or button22.
                                        itens = new System.Windows.Forms.ListViewItem();
                                        itens.Checked = false;
                                        itens.SubItems.Add(texto[i].Replace("#", string.Empty));
                                        itens.SubItems.Add("");
                                        itens.SubItems.Add("");
                                        itens.SubItems.Add("");
                                        contregistro++;
                                        listDelGuia.CheckBoxes = true;
                                        listDelGuia.Items.Add(itens);
                                        listregistros.Add(texto[i].Replace("#", string.Empty));
                                    }
                                }
                            }
                        }
                    }

                    // Unlike button10, this block sits inside the first-line check, so the counter
                    // is only reset when parsing actually ran.
                    if (contregistro > 0)
                    {
                        lbtotalguia.Text = "Total:" + contregistro + "  animales leídos";
                        richTextBox1.Clear();
                        contregistro = 0;
                    }
            }
            btdecargar.Enabled = true;
            tecladohabilitado = 0;
        }

        private void button25_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listDelGuia.Items.Count; i++)
                listDelGuia.Items[i].Checked = true;

        }

        private void button26_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listDelGuia.Items.Count; i++)
                listDelGuia.Items[i].Checked = false;

        }

        /// <summary>
        /// Removes the checked guide rows after confirmation and recounts the total.
        /// contlinhascheck is left unchanged here.
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            DialogResult result;

            result = MessageBox.Show(Gestor_SR_2010.Properties.Resources.men_eliminar_marcados, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                foreach (System.Windows.Forms.ListViewItem eachItem in listDelGuia.CheckedItems)
                {
                    listDelGuia.Items.Remove(eachItem);
                }

                this.lbtotalguia.Text = "Total:" + this.listDelGuia.Items.Count + "  animales leídos";

            }
        }

        /// <summary>
        /// Stamps every guide row. Hour and minute (textBox1, textBox2) are required. Combo index 1
        /// needs a series or a number, since the message shows only when both are empty. Index 2
        /// needs textDicoseGuia.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "" || textBox2.Text.Trim() == "")
            {
                MessageBox.Show(Gestor_SR_2010.Properties.Resources.mensagem_Hora);
            }
            else
            {
                if (comboGuiabajar.SelectedIndex == 1)
                {
                    if (this.textSerie.Text == "" && this.textNumero.Text == "")
                    {
                        MessageBox.Show(Gestor_SR_2010.Properties.Resources.men_serieGuia);
                        return;
                    }

                }
                if (comboGuiabajar.SelectedIndex == 2)
                {
                    if (this.textDicoseGuia.Text == "")
                    {
                        MessageBox.Show("Debe ingressar la serie de la Dicose");
                        return;
                    }
                }

                for (int i = 0; i < listDelGuia.Items.Count; i++)
                {
                    //data no gestor no formato ddmmaaaa
                    listDelGuia.Items[i].SubItems[2].Text = dateGuia.Text.Substring(0, 2) + dateGuia.Text.Substring(3, 2) + dateGuia.Text.Substring(6, 4);
                    //hora gestor no formato hhmmss
                    listDelGuia.Items[i].SubItems[3].Text = this.textBox1.Text.PadLeft(2, '0') + this.textBox2.Text.PadLeft(2, '0') + "00";
                    // With combo index 0, [4] is not written and keeps whatever it held before.
                    if (comboGuiabajar.SelectedIndex == 1)
                        listDelGuia.Items[i].SubItems[4].Text = this.textSerie.Text + this.textNumero.Text;
                    if (comboGuiabajar.SelectedIndex == 2)
                        listDelGuia.Items[i].SubItems[4].Text = this.textDicoseGuia.Text;

                }


            }

        }

        /// <summary>
        /// After confirmation, blanks date, time and series ([2] to [4]) on every guide row.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            DialogResult result;
            result = MessageBox.Show(Gestor_SR_2010.Properties.Resources.men_confirma_borrarDetalhes, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                for (int i = 0; i < listDelGuia.Items.Count; i++)
                {
                    listDelGuia.Items[i].SubItems[2].Text = "";
                    listDelGuia.Items[i].SubItems[3].Text = "";
                    listDelGuia.Items[i].SubItems[4].Text = "";

                }
            }
        }

        /// <summary>
        /// Enter pads textNumero with leading zeros to six characters, so "42" becomes "000042",
        /// then moves focus to btaplicarcaravanasguia.
        /// </summary>
        private void textBox4_KeyUp(object sender, KeyEventArgs e)
        {
            String valor = textNumero.Text;
            if (e.KeyCode == Keys.Return)
            {
                textNumero.Text = valor.PadLeft(6, '0');
                btaplicarcaravanasguia.Focus();
            }

        }

        /// <summary>
        /// Every character that is not a digit is discarded, control characters such as Backspace
        /// included.
        /// </summary>
        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void textBox9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsLetter(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same validation and values as button21, applied only to checked rows. Unlike button12,
        /// unchecked rows are left as they are.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "" || textBox2.Text.Trim() == "")
            {
                MessageBox.Show(Gestor_SR_2010.Properties.Resources.mensagem_Hora);
            }
            else
            {
                if (comboGuiabajar.SelectedIndex == 1)
                {
                    if (this.textSerie.Text == "" && this.textNumero.Text == "")
                    {
                        MessageBox.Show(Gestor_SR_2010.Properties.Resources.men_serieGuia);
                        return;
                    }

                }
                if (comboGuiabajar.SelectedIndex == 2)
                {
                    if (this.textDicoseGuia.Text == "")
                    {
                        MessageBox.Show("Debe ingressar la serie de la Dicose");
                        return;
                    }
                }

                for (int i = 0; i < listDelGuia.Items.Count; i++)
                {
                    if (listDelGuia.Items[i].Checked)
                    {
                        //data no gestor no formato ddmmaaaa
                        listDelGuia.Items[i].SubItems[2].Text = dateGuia.Text.Substring(0, 2) + dateGuia.Text.Substring(3, 2) + dateGuia.Text.Substring(6, 4);
                        //hora gestor no formato hhmmss
                        listDelGuia.Items[i].SubItems[3].Text = this.textBox1.Text.PadLeft(2, '0') + this.textBox2.Text.PadLeft(2, '0') + "00";
                        if (comboGuiabajar.SelectedIndex == 1)
                            listDelGuia.Items[i].SubItems[4].Text = this.textSerie.Text + this.textNumero.Text;
                        if (comboGuiabajar.SelectedIndex == 2)
                            listDelGuia.Items[i].SubItems[4].Text = this.textDicoseGuia.Text;

                    }
                }

            }

        }

        private void button24_Click(object sender, EventArgs e)
        {
            DialogResult result;

            result = MessageBox.Show(Gestor_SR_2010.Properties.Resources.men_limpar_memoriabastao, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                LimpaMemoria();
            }

        }

        /// <summary>
        /// Only chooses the target path and stores it in textcaminhoguia. Nothing is written until
        /// button29 calls gerarArquivoTxt.
        /// </summary>
        private void button28_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfdgravar = new SaveFileDialog();
            sfdgravar.DefaultExt = "txt";
            sfdgravar.Filter = "TXT File (*.txt)|*.txt";
            sfdgravar.AddExtension = true;

            DialogResult result = sfdgravar.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                textcaminhoguia.Text = sfdgravar.FileName;
            }

        }

        /// <summary>
        /// With combo index 2, a dicose is required before the file is written. In every case the
        /// first field passed is "A0000000".
        /// </summary>
        private void button29_Click(object sender, EventArgs e)
        {
            if (comboGuiabajar.SelectedIndex == 2)
            {
                if (textDicoseGuia.Text == "")
                {
                    MessageBox.Show(Gestor_SR_2010.Properties.Resources.men_dicoseGuia);
                    return;
                }
                else
                {
                    gerarArquivoTxt(textcaminhoguia.Text, listDelGuia, "A0000000", textDicoseGuia.Text);
                }
            }
            else
                gerarArquivoTxt(textcaminhoguia.Text, listDelGuia, "A0000000", "");
        }

        /// <summary>
        /// Writes one bracketed line per checked row of lt whose identifier does not start with
        /// "000".
        /// </summary>
        private void gerarArquivoTxt(String p, ListView lt, String primeiroGuia, String dicose)
        {
            if (p.Trim() == "")
            {
                MessageBox.Show("Debe elegir el archivo de la guía");
                return;
            }
            System.IO.FileInfo requestPath2 = new System.IO.FileInfo(p);
            String mensagem = Gestor_SR_2010.Properties.Resources.messagemsubescrever;
            DialogResult apagarGuia;
            // An existing file needs confirmation to be overwritten. A new path counts as Yes.
            if (requestPath2.Exists)
            {
                apagarGuia = MessageBox.Show(mensagem, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            }
            else
                apagarGuia = DialogResult.Yes;

            if (apagarGuia == System.Windows.Forms.DialogResult.Yes)
            {
                // Deleting first matters because FileMode.OpenOrCreate does not truncate. Without
                // it, a shorter new file would keep the old file's trailing bytes.
                requestPath2.Delete();

                String PATH = p; //Variavel que deverá conter o caminho

                System.IO.FileStream fs = new System.IO.FileStream(PATH, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
                // ASCII encoding turns any character outside ASCII into "?".
                System.IO.TextWriter wr = new System.IO.StreamWriter(fs, System.Text.Encoding.ASCII);

                for (int i = 0; i < lt.Items.Count; i++)
                {
                    if (lt.Items[i].Checked && lt.Items[i].SubItems[1].Text.Substring(0, 3) != "000")
                    {
                        // Walks sub-item indexes 1 to 14. The line opens with "[|" plus
                        // primeiroGuia, with the identifier written right after it in the same
                        // field. Empty sub-items are skipped without a separator, so later fields
                        // shift left.
                        for (int j = 1; j < 15; j++) //registrar os campos
                        {
                            if (j == 1)
                                wr.Write("[|" + primeiroGuia);
                            try
                            {
                                if (lt.Items[i].SubItems[j].Text != "")
                                {
                                    wr.Write(lt.Items[i].SubItems[j].Text + "|");
                                }
                            }
                            catch
                            {
                                // An index past the row's last sub-item throws and writes ".|". A
                                // guide row with [1] to [4] filled therefore ends with ten ".|"
                                // before "]".
                                wr.Write(".|");

                            }
                        }
                        wr.WriteLine("]");
                    }
                }

                // The writer is flushed and closed before the stream so that all buffered text
                // reaches the file.
                wr.Flush();
                wr.Close();
                fs.Close();
                MessageBox.Show(Gestor_SR_2010.Properties.Resources.men_arquivogeradoCorretamente);
            }

        }

        /// <summary>
        /// Opens FrExportar modally on listGestorDetalhes.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            FrExportar exportarXLS = new FrExportar(listGestorDetalhes);
            exportarXLS.ShowDialog();
        }

        /// <summary>
        /// Switches to keyboard mode 1. Pending input is discarded so old bytes are not typed, and
        /// the IdReveived subscription is swapped to FrGestor_IdReveived. The button disables
        /// itself, which keeps a second click from adding that handler again before stopping.
        /// </summary>
        private void button30_Click(object sender, EventArgs e)
        {
            serialPort1.DiscardInBuffer();
            IdReveived -= FrGestor_IdReveiveds;
            IdReveived += FrGestor_IdReveived;
            tecladohabilitado = 1;
            btiniciarteclado.Enabled = false;
            btPararTeclado.Enabled = true;
        }

        /// <summary>
        /// Reverses button30: restores FrGestor_IdReveiveds, removes FrGestor_IdReveived and sets
        /// mode 0, so the port is no longer read by Recebeudados.
        /// </summary>
        private void btPararTeclado_Click(object sender, EventArgs e)
        {
            IdReveived += FrGestor_IdReveiveds;
            IdReveived -= FrGestor_IdReveived;
            tecladohabilitado = 0;
            btiniciarteclado.Enabled = true;
            btPararTeclado.Enabled = false;
        }

        /// <summary>
        /// Changes serial mode, subscriptions and list contents depending on which tab is selected
        /// when the tab strip is clicked.
        /// </summary>
        private void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage2)
            {
                // On tabPage2, a port search starts only if the app is not disconnected and the
                // port is closed. The search runs in bkw_BuscaPorta with Comando set to "PORTA".
                if(!Desconectado)
                {
                    if (!serialPort1.IsOpen)
                    {
                        if (Bluetooth.SeeDeviceExists())
                        {
                            this.btBluetooth.Enabled = true;
                            BluetoothExiste = true;
                        }
                        else
                            this.btBluetooth.Enabled = false;

                        this.serialPort1.PortName = Idioma.portaCom;
                        // Only the exact string "Stick" selects NameLeitor.Stick; any other value
                        // selects Lapiseira.
                        cbbLeitor.SelectedValue = Idioma.leitor == "Stick" ? NameLeitor.Stick : NameLeitor.Lapiseira;

                        // These buttons are disabled for the whole search, including btBluetooth
                        // even if it was enabled just above.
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
                }
            }


            if (tabControl1.SelectedTab == tabPage3)
            {
                tecladohabilitado = 2;
                // Removing both handlers before adding one leaves FrGestor_IdReveived subscribed
                // once, however many times the tab is clicked.
                IdReveived -= FrGestor_IdReveiveds;
                IdReveived -= FrGestor_IdReveived;
                IdReveived += FrGestor_IdReveived;
            }

            if (tabControl1.SelectedTab == tabPage7)
            {
                // Entering tabPage7 clears the raw text and sets mode 0 before a new download.
                richTextBox1.Clear();
                tecladohabilitado = 0;
                if (radioButton2.Checked)
                    checkAceitarRepetidas.Visible = true;
            }

            if (tabControl1.SelectedTab == tabPage3)
                contlinhascheck = 0;


            if (tabControl1.SelectedTab == tabPage4)
            {
                listViewLinha.Items.Clear();
                // Reloads listViewLinha by clicking btdecarregaGestor, then shows the new count
                // and resets the selection counter.
                btdecarregaGestor.PerformClick();
                label13.Text = "Total : " + Convert.ToString(listViewLinha.Items.Count) + " " + Gestor_SR_2010.Properties.Resources.animaislidos;
                contlinhascheck = 0;
                lbselgestor.Text = "Total: " + contlinhascheck + " " + Gestor_SR_2010.Properties.Resources.selecao;
            }

            if (tabControl1.SelectedTab == tabPage5)
            {
                listDelGuia.Items.Clear();
                // The guide list is rebuilt through button20 only when there is raw text to parse.
                // Otherwise it stays empty.
                if (richTextBox1.TextLength > 0)
                {
                    button20.PerformClick();
                    contlinhascheck = 0;
                    comboGuiabajar.SelectedIndex = 0; // guia normal
                }
            }
            if (tabControl1.SelectedTab == tabPage7)
            {
                btdecargar.Enabled = true;
                if (radioButton2.Checked)
                    comboGuiabajar.SelectedIndex = 0;
                // Depending on the radio option, tabPage4 or tabPage10 is removed from the tab
                // strip while the download tab is in use.
                if (radioButton1.Checked)
                    tabControl1.TabPages.Remove(tabPage4);
                if (radioButton4.Checked)
                    tabControl1.TabPages.Remove(tabPage10);
            }

            if (tabControl1.SelectedTab == tabPage9)
            {
                tecladohabilitado = 5;
                IdReveived -= FrGestor_IdReveiveds;
                IdReveived -= FrGestor_IdReveived;
                IdReveived += FrGestor_IdReveived;
                contlinhascheck = 0;
            }

            if (tabControl1.SelectedTab == tabPage10)
            {
                button41.PerformClick();
            }

            if (tabControl1.SelectedTab == tabPage11)
            {
                // Mode 6 has no branch in Recebeudados, so only the IdReveived handler sees the
                // data on this tab.
                tecladohabilitado = 6;
                IdReveived -= FrGestor_IdReveiveds;
                IdReveived -= FrGestor_IdReveived;
                IdReveived += FrGestor_IdReveived;
                contlinhascheck = 0;
            }
            if (tabControl1.SelectedTab == tabPage13)
            {
                btdescarregabastao.Enabled = true;
                comboopcoes.SelectedIndex = 0;
                comboopcoes.Enabled = false;
                richTextBox2.Clear();
                // tabPage12 is removed, and tabPage13 is selected again right after the removal.
                tabControl1.TabPages.Remove(tabPage12); // remover o tabpage12 do tab pages
                
                tabControl1.SelectedTab = tabPage13;
                
            }
        }

        /// <summary>
        /// Adds one manual row to listViewLinha: [1] the reading, [2] the date and [3] the detail
        /// text. The box is then cleared and focused for the next reading.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ListViewItem itens = new System.Windows.Forms.ListViewItem();
            itens.Checked = false;
            itens.SubItems.Add(this.textLinha.Text);
            itens.SubItems.Add(this.dateLinha.Text);
            itens.SubItems.Add(textDetalheLinha.Text);

            listViewLinha.CheckBoxes = true;
            listViewLinha.Items.Add(itens);
            textLinha.Clear();
            textLinha.Focus();
            label13.Text = "Total : " + Convert.ToString(listViewLinha.Items.Count) + " " + Gestor_SR_2010.Properties.Resources.animaislidos;
        }

        /// <summary>
        /// Clearing textLinha after an add fires this handler again with length 0, which disables
        /// button5 until new text arrives.
        /// </summary>
        private void textLinha_TextChanged(object sender, EventArgs e)
        {
            if (this.textLinha.Text.Length > 1)
                button5.Enabled = true;
            else
                this.button5.Enabled = false;

            // With checkLinha checked, a reading is added automatically once the text reaches 15
            // characters. That count includes the carriage return appended in mode 2, so a
            // 14-character reading triggers it.
            if (textLinha.Text.Length >= 15)
            {
                if (checkLinha.Checked)
                    button5.PerformClick();
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listViewLinha.Items.Count; i++)
                listViewLinha.Items[i].Checked = true;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listViewLinha.Items.Count; i++)
                listViewLinha.Items[i].Checked = false;
        }

        /// <summary>
        /// After deletion, the selection count is reset and shown in label2, not lbselgestor.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            DialogResult result;

            result = MessageBox.Show(Gestor_SR_2010.Properties.Resources.men_eliminar_marcados, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                foreach (System.Windows.Forms.ListViewItem eachItem in listViewLinha.CheckedItems)
                {
                    listViewLinha.Items.Remove(eachItem);
                }
                this.label13.Text = "Total : " + Convert.ToString(listViewLinha.Items.Count) + " " + Gestor_SR_2010.Properties.Resources.animaislidos;
                contlinhascheck = 0;
                this.label2.Text = "Total: " + Convert.ToString(contlinhascheck) + " " + Gestor_SR_2010.Properties.Resources.selecao;
            }
        }

        /// <summary>
        /// Opens FrExportar modally on listViewLinha.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            FrExportar exportarLinha = new FrExportar(listViewLinha);
            exportarLinha.ShowDialog();
        }

        /// <summary>
        /// Only letters and digits can be typed. Every other key character, Backspace included, is
        /// discarded.
        /// </summary>
        private void cbporta_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsLetter(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// KeyPress only fires for keyboard input, so text put into richTextBox1 by
        /// GravaGestortodos is not filtered. Typed Enter and Backspace are discarded.
        /// </summary>
        private void richTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsLetter(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
