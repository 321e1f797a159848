/*
 * Drives FrGestor end to end through the detail, export, line-reading, virtual-keyboard, guide,
 * producer, Paraguay and Bolivia screens, each over a Reader built with the readings it will
 * deliver. Each test connects and downloads through ReaderTests, switches tabs, sets controls and
 * clicks buttons by name, then checks ListView columns, exported files, Excel output text and the
 * messages shown. Export is the shared route into every export form: the save path and the dialog
 * callback are set before the button click that opens the form. The Paraguay and Bolivia tests
 * pass a country name and a culture tag next to the test body.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Gestor_SR_2010;
using Gestor_SR_2010.Properties;
using Xunit;

namespace GestorSR2010.Tests
{
    /// <summary>The detail, export, line reading, guide, producer and Bolivia jobs from the program's start.</summary>
    public class JobTests
    {
        /// <summary>
        /// Reads one sub-item column down all rows in display order. Sub-item 0 is the item's own
        /// text, so the tests read tag numbers at index 1 and the applied fields at index 2 and
        /// above.
        /// </summary>
        private static string[] Column(ListView list, int index)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[index].Text).ToArray();
        }

        /// <summary>
        /// Sets the check state of every row, not only the listed ones: listed rows become checked
        /// and all others unchecked. Check(list, 0, 2) on three rows leaves row 1 unchecked even if
        /// it was checked before, and Check(list) with no indexes clears every check.
        /// </summary>
        private static void Check(ListView list, params int[] rows)
        {
            foreach (ListViewItem item in list.Items) item.Checked = rows.Contains(item.Index);
        }

        /// <summary>Opens an export form with the button and generates the chosen format.</summary>
        private static string Export(FrGestor f, string button, string radio, string file)
        {
            // Filled by the callback below for every export, but returned only when no file is
            // given; for file exports its value is ignored.
            string excel = null;
            // The save path and the callback are both set before the button click, because the
            // export form opens and generates inside that click. The Excel cases pass a null file.
            Ui.SaveAs = file;
            Ui.OnDialog = form =>
            {
                // Picks the format by radio name (radioExcel, Radiotexto or radioXML in these
                // tests) before button1 generates. The generate click is wrapped so that Excel
                // output can be captured as text.
                Ui.Get<RadioButton>(form, radio).Checked = true;
                excel = Ui.Excel(() => Ui.Click(form, "button1"));
            };
            Ui.Click(f, button);
            // A file export returns the text written to the file; an Excel export returns the
            // captured text, which the tests match against entries such as "Excel: Gestor SR R2C1
            // = ...".
            return file != null ? File.ReadAllText(file) : excel;
        }

        /// <summary>
        /// A GUID in N format (32 hex digits, no dashes) gives each export a fresh name in the temp
        /// folder, so one export cannot read back an earlier export's file.
        /// </summary>
        private static string Temp(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        [Fact]
        public void P7_P8_DetailAppliesChecksAndExports()
        {
            // Three distinct readings give three detail rows once downloaded.
            using (Reader reader = new Reader(false, "982000123456789", "982000123456790", "858000000001234"))
            {
                Ui.Gestor(f =>
                {
                    ReaderTests.Connect(f, reader, false);
                    ReaderTests.Download(f);
                    Ui.ClickTab(f, "tabPage4");
                    ListView list = Ui.Get<ListView>(f, "listGestorDetalhes");
                    Assert.Equal(3, list.Items.Count);

                    // button16 checks every row and button18 clears every check.
                    Ui.Click(f, "button16");
                    Assert.Equal(3, list.CheckedItems.Count);
                    Ui.Click(f, "button18");
                    Assert.Empty(list.CheckedItems);
                    Check(list, 0, 2);
                    // With rows 0 and 2 checked, button17 ends with all three checked; an
                    // inversion would have left only row 1 checked.
                    Ui.Click(f, "button17");
                    Assert.Equal(3, list.CheckedItems.Count);

                    // With the details box, an empty hour and then an empty DICOSE are refused.
                    Ui.Get<CheckBox>(f, "checkBox2").Checked = true;
                    // Ticking checkBox2 has to make groupBox7 visible before the detail fields are
                    // used.
                    Assert.True(Ui.Get<GroupBox>(f, "groupBox7").Visible);
                    // button11 with no hour entered is refused with mensagem_Hora. The hour and
                    // minutes are then set to 10 and 30 for the next checks.
                    Ui.Click(f, "button11");
                    Assert.Contains(Resources.mensagem_Hora, Ui.Messages);
                    Ui.Get<TextBox>(f, "maskHora").Text = "10";
                    Ui.Get<TextBox>(f, "textmim").Text = "30";
                    Ui.Click(f, "button12");
                    Assert.Contains(Resources.mensagem_dicose, Ui.Messages);
                    // The refused button12 wrote no date to any row, even though all three were
                    // checked.
                    Assert.Equal(new[] { "", "", "" }, Column(list, 2));

                    Ui.Get<TextBox>(f, "textDicose").Text = "123456";
                    Ui.Get<ComboBox>(f, "comboSexo").SelectedIndex = 1;
                    Ui.Get<ComboBox>(f, "comboTipoCert").SelectedIndex = 0;
                    Check(list, 1);
                    // Only row 1 is checked, so only that row gets the dtinicio date in column 2
                    // and 10:30 in column 3, joined from the 10 and 30 typed above.
                    Ui.Click(f, "button12");
                    string date = Ui.Get<DateTimePicker>(f, "dtinicio").Text;
                    Assert.Equal(new[] { "", date, "" }, Column(list, 2));
                    Assert.Equal(new[] { "", "10:30", "" }, Column(list, 3));
                    // button11 writes DICOSE 123456 to column 4 and Hembra (sex index 1) to column
                    // 5 on all three rows, although only row 1 is checked.
                    Ui.Click(f, "button11");
                    Assert.Equal(new[] { "123456", "123456", "123456" }, Column(list, 4));
                    Assert.Equal(new[] { "Hembra", "Hembra", "Hembra" }, Column(list, 5));

                    // P8: checked rows to Excel and to the fixed-width text file.
                    Check(list, 0, 2);
                    // Excel entries are named by sheet, row and column. R1C1 holds the Caravana
                    // header, so the checked rows 0 and 2 fill R2 and R3, and R3C6 holds 01 from
                    // certificate type index 0.
                    string excel = Export(f, "button15", "radioExcel", null);
                    Assert.Contains("Excel: Gestor SR R1C1 = Caravana", excel);
                    Assert.Contains("Excel: Gestor SR R2C1 = 982000123456789", excel);
                    Assert.Contains("Excel: Gestor SR R3C1 = 858000000001234", excel);
                    Assert.Contains("Excel: Gestor SR R3C6 = 01", excel);
                    string[] txt = Export(f, "button15", "Radiotexto", Temp(".txt")).Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                    // The expected first line is built from the values entered above. Each of the
                    // six fields is padded to 20 characters, giving 120 characters with no
                    // separators.
                    Assert.Equal("982000123456789".PadRight(20) + date.PadRight(20) + "10:30".PadRight(20) + "123456".PadRight(20) + "Hembra".PadRight(20) + "01 - Sanitario".PadRight(20), txt[0]);
                    Assert.StartsWith("858000000001234", txt[1]);
                    // Two checked rows give two lines plus the empty string after the last
                    // newline, which makes three parts after the split.
                    Assert.Equal(3, txt.Length);

                    Ui.Reply = DialogResult.Yes;
                    // With DialogResult.Yes set, button13 leaves column 5 empty on every row
                    // instead of removing any row.
                    Ui.Click(f, "button13");
                    Assert.Equal(new[] { "", "", "" }, Column(list, 5));
                    Check(list, 1);
                    // button19 with only row 1 checked removes that row, which leaves the first
                    // and last readings in their original order.
                    Ui.Click(f, "button19");
                    Assert.Equal(new[] { "982000123456789", "858000000001234" }, Column(list, 1));
                });
            }
        }

        [Fact]
        public void P9_LineReadingAddsEachTagSentAndTyped()
        {
            // No readings are queued at the start; the tag arrives later through reader.Send, as a
            // live reading would.
            using (Reader reader = new Reader(false))
            {
                Ui.Gestor(f =>
                {
                    ReaderTests.Connect(f, reader, false);
                    // A second click on the tab must not handle each reading twice.
                    Ui.ClickTab(f, "tabPage3");
                    Ui.ClickTab(f, "tabPage3");
                    // With checkLinha ticked, each new row carries the text from textDetalheLinha
                    // in sub-item 3.
                    Ui.Get<CheckBox>(f, "checkLinha").Checked = true;
                    Ui.Get<TextBox>(f, "textDetalheLinha").Text = "lote 4";
                    ListView list = Ui.Get<ListView>(f, "listViewLinha");
                    // An empty list goes to Excel with nothing written.
                    Assert.Equal("", Export(f, "button9", "radioExcel", null));
                    // No country is passed to this test, and the thread culture is es-UY.
                    Assert.Equal("es-UY", System.Threading.Thread.CurrentThread.CurrentCulture.Name);

                    System.IO.Ports.SerialPort port = Ui.Get<System.IO.Ports.SerialPort>(f, "serialPort1");
                    reader.Send("982000123456789");
                    // Bytes pending on serialPort1 show that the sent reading has arrived before
                    // serialPort1_DataReceived is invoked.
                    Assert.True(Ui.Until(() => port.BytesToRead > 0));
                    // The handler runs on a thread of its own, the way a serial data event comes
                    // in off the UI thread. The test waits for that thread to end, then waits with
                    // an always-false condition so that work passed back to the form can finish.
                    System.Threading.Thread received = new System.Threading.Thread(() => Ui.Call(f, "serialPort1_DataReceived", port, null));
                    received.Start();
                    Assert.True(Ui.Until(() => !received.IsAlive));
                    Ui.Until(() => false, 500);
                    Assert.Single(list.Items);
                    // The tag is compared after Trim, so padding in the cell does not affect the
                    // check.
                    Assert.Equal("982000123456789", list.Items[0].SubItems[1].Text.Trim());
                    Assert.Equal("lote 4", list.Items[0].SubItems[3].Text);

                    // Typing a reading into textLinha adds a row straight away, with no button
                    // click.
                    Ui.Get<TextBox>(f, "textLinha").Text = "858000000001234";
                    Assert.Equal(2, list.Items.Count);
                    // button6 checks both rows and button7 then clears them.
                    Ui.Click(f, "button6");
                    Assert.Equal(2, list.CheckedItems.Count);
                    Ui.Click(f, "button7");
                    Assert.Empty(list.CheckedItems);

                    Check(list, 1);
                    // One checked row gives one line plus the empty part after its newline, so two
                    // parts. The line starts with the tag and the dateLinha date, each padded to
                    // 20, followed by the detail text.
                    string[] txt = Export(f, "button9", "Radiotexto", Temp(".txt")).Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                    Assert.StartsWith("858000000001234".PadRight(20) + Ui.Get<DateTimePicker>(f, "dateLinha").Text.PadRight(20) + "lote 4", txt[0]);
                    Assert.Equal(2, txt.Length);

                    Ui.Reply = DialogResult.Yes;
                    // button8, answered Yes, removes the checked row 1 and keeps the first.
                    Ui.Click(f, "button8");
                    Assert.Single(list.Items);
                });
            }
        }

        [Fact]
        public void P10_VirtualKeyboardTypesEachReadingIntoTheFocusedBox()
        {
            using (Reader reader = new Reader(false))
            {
                Ui.Gestor(f =>
                {
                    ReaderTests.Connect(f, reader, false, "radioButton3");
                    Ui.Get<CheckBox>(f, "checkLeitura").Checked = true;
                    Ui.Click(f, "btiniciarteclado");
                    // The focused box stands for another application's.
                    Ui.ClickTab(f, "tabPage2");
                    TextBox box = Ui.Get<TextBox>(f, "txtNomedisp");
                    // txtNomedisp is made writable and emptied, so that only the typed reading
                    // ends up in it.
                    box.ReadOnly = false;
                    box.Text = "";
                    box.Focus();
                    int enters = 0;
                    // Counts Enter presses in the box; each reading typed while the keyboard is on
                    // is expected to end with exactly one Enter.
                    box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) enters++; };

                    System.IO.Ports.SerialPort port = Ui.Get<System.IO.Ports.SerialPort>(f, "serialPort1");
                    // Uses the same arrival check, handler thread and settling wait as the
                    // line-reading test, and runs them for both sends.
                    Action read = () =>
                    {
                        Assert.True(Ui.Until(() => port.BytesToRead > 0));
                        System.Threading.Thread received = new System.Threading.Thread(() => Ui.Call(f, "serialPort1_DataReceived", port, null));
                        received.Start();
                        Assert.True(Ui.Until(() => !received.IsAlive));
                        Ui.Until(() => false, 500);
                    };
                    reader.Send("982000123456789");
                    read();
                    // The reading is typed whole into the focused box and followed by a single
                    // Enter.
                    Assert.Equal("982000123456789", box.Text);
                    Assert.Equal(1, enters);

                    // After btPararTeclado the second reading must not be typed, so the box keeps
                    // the first reading and no second Enter is counted.
                    Ui.Click(f, "btPararTeclado");
                    reader.Send("858000000001234");
                    read();
                    Assert.Equal("982000123456789", box.Text);
                });
            }
        }

        [Fact]
        public void P11_GuideDropsRepeatsChecksItsFieldsAndWritesTheFile()
        {
            // Of the six readings, the third repeats the first inside the same group and is
            // dropped, so five rows remain. The # in front of each reading does not appear in the
            // list.
            using (Reader reader = new Reader(false, "#982000123456789", "#982000123456790", "#982000123456789", "#000000000000001", "#982000123456789", "#858000000001234"))
            {
                Ui.Gestor(f =>
                {
                    ReaderTests.Connect(f, reader, false, "radioButton2");
                    ReaderTests.Download(f);
                    // Choosing option 1 in comboGuiabajar fills listDelGuia and also switches the
                    // form to tabPage5.
                    Ui.Get<ComboBox>(f, "comboGuiabajar").SelectedIndex = 1;
                    Assert.Same(Ui.Get<TabPage>(f, "tabPage5"), Ui.Get<TabControl>(f, "tabControl1").SelectedTab);
                    ListView list = Ui.Get<ListView>(f, "listDelGuia");
                    // A repeat is dropped until a group line (0000...) starts a new group.
                    Assert.Equal(new[] { "982000123456789", "982000123456790", "000000000000001", "982000123456789", "858000000001234" }, Column(list, 1));

                    Ui.Click(f, "btaplicarcaravanasguia");
                    // The first apply is refused for the missing hour. With 9 and 5 entered, the
                    // second apply is refused with men_serieGuia, and column 2 stays empty.
                    Assert.Contains(Resources.mensagem_Hora, Ui.Messages);
                    Ui.Get<TextBox>(f, "textBox1").Text = "9";
                    Ui.Get<TextBox>(f, "textBox2").Text = "5";
                    Ui.Click(f, "btaplicarcaravanasguia");
                    Assert.Contains(Resources.men_serieGuia, Ui.Messages);
                    Assert.Equal("", list.Items[0].SubItems[2].Text);

                    Ui.Get<TextBox>(f, "textSerie").Text = "AB";
                    Ui.Get<TextBox>(f, "textNumero").Text = "000123";
                    Check(list, 0);
                    // button22 writes the series followed by the number, AB and 000123, into
                    // column 4 of the checked row 0 only.
                    Ui.Click(f, "button22");
                    Assert.Equal(new[] { "AB000123", "", "", "", "" }, Column(list, 4));
                    // With the series and number now present, this apply passes, so the file below
                    // carries the date and 090500.
                    Ui.Click(f, "btaplicarcaravanasguia");
                    // The file writes the guide date as two-digit day, two-digit month and
                    // four-digit year with no separators.
                    string date = Ui.Get<DateTimePicker>(f, "dateGuia").Value.ToString("ddMMyyyy");

                    Ui.Click(f, "button25");
                    Ui.Get<TextBox>(f, "textcaminhoguia").Text = "";
                    // An empty path is refused with a message before anything is written.
                    Ui.Click(f, "button29");
                    Assert.Contains("Debe elegir el archivo de la guía", Ui.Messages);
                    string file = Temp(".txt");
                    Ui.Get<TextBox>(f, "textcaminhoguia").Text = file;
                    Ui.Click(f, "button29");
                    // Each record ends with ten ".|" pairs, 20 characters, before its closing
                    // bracket.
                    string dots = string.Concat(Enumerable.Repeat(".|", 10));
                    string[] lines = File.ReadAllLines(file);
                    // Five rows yield four lines. The first line holds the first reading and the
                    // last line holds the final one.
                    Assert.Equal(4, lines.Length);
                    // Each line is a bracketed record split by |: the tag with A0000000 in front
                    // (8 plus 15 characters, 23 in all), the date, 9 and 5 as 090500, the guide
                    // number AB000123, then the dot fields.
                    Assert.Equal("[|A0000000982000123456789|" + date + "|090500|AB000123|" + dots + "]", lines[0]);
                    Assert.StartsWith("[|A0000000858000000001234|", lines[3]);

                    // Bajas: the DICOSE column and its check.
                    Ui.Get<ComboBox>(f, "comboGuiabajar").SelectedIndex = 2;
                    Assert.True(Ui.Get<Panel>(f, "panelDicose").Visible);
                    Ui.Click(f, "button29");
                    // With panelDicose shown and no DICOSE entered, button29 is refused with
                    // men_dicoseGuia.
                    Assert.Contains(Resources.men_dicoseGuia, Ui.Messages);
                });
            }
        }

        [Fact]
        public void P12_P13_ProducerIsSavedEditedFoundAndExportedWithTheLine()
        {
            Ui.DataFiles();
            using (Reader reader = new Reader(false, "982000123456789"))
            {
                Ui.Gestor(f =>
                {
                    ReaderTests.Connect(f, reader, false, "radioButton4");
                    Ui.ClickTab(f, "tabPage8");
                    // A search on the register as shipped finds nobody.
                    Ui.Raise(Ui.Get<TextBox>(f, "textbuscasigla"), "OnKeyPress", new KeyPressEventArgs('A'));
                    // After the key press textProp ends up disabled and empty, because no producer
                    // matches the search.
                    Assert.True(Ui.Until(() => !Ui.Get<TextBox>(f, "textProp").Enabled));
                    Assert.Equal("", Ui.Get<TextBox>(f, "textProp").Text);
                    // Opens a blank producer with button2, fills both codes, the name and the
                    // farm, and saves with btsalvar.
                    Action<string, string, string, string> nuevo = (siglaProp, siglaEsta, nome, faz) =>
                    {
                        Ui.Click(f, "button2");
                        Ui.Get<TextBox>(f, "textSiglaProp").Text = siglaProp;
                        Ui.Get<TextBox>(f, "textSigleEsta").Text = siglaEsta;
                        Ui.Get<TextBox>(f, "textProp").Text = nome;
                        Ui.Get<TextBox>(f, "textestablecimento").Text = faz;
                        Ui.Click(f, "btsalvar");
                    };
                    nuevo("AB", "ABE", "Juan Perez", "La Loma");
                    // After a save textProp is locked again, and tabPage9 is now one of the tabs.
                    Assert.False(Ui.Get<TextBox>(f, "textProp").Enabled);
                    Assert.Contains(Ui.Get<TabPage>(f, "tabPage9"), Ui.Get<TabControl>(f, "tabControl1").TabPages.Cast<TabPage>());

                    // Editing one field keeps the others.
                    Ui.Click(f, "button3");
                    Ui.Get<TextBox>(f, "textProp").Text = "Juan Perez Gomez";
                    Ui.Click(f, "btsalvar");
                    // proprietario.xml in the start-up folder is read back: the new name sits next
                    // to the farm attribute, which did not change.
                    string xml = File.ReadAllText(Path.Combine(Application.StartupPath, "proprietario.xml"));
                    Assert.Contains("nome=\"Juan Perez Gomez\" faz=\"La Loma\"", xml);
                    // The second edit changes both name and farm. The old farm must be gone from
                    // the file, so the entry is replaced rather than added again.
                    Ui.Click(f, "button3");
                    Ui.Get<TextBox>(f, "textProp").Text = "Juan Perez";
                    Ui.Get<TextBox>(f, "textestablecimento").Text = "San Jose";
                    Ui.Click(f, "btsalvar");
                    xml = File.ReadAllText(Path.Combine(Application.StartupPath, "proprietario.xml"));
                    Assert.Contains("faz=\"San Jose\"", xml);
                    Assert.DoesNotContain("La Loma", xml);

                    // Nuevo after an edit adds a producer; the edited one stays.
                    nuevo("CD", "CDE", "Ana Gomez", "El Sol");
                    xml = File.ReadAllText(Path.Combine(Application.StartupPath, "proprietario.xml"));
                    Assert.Contains("nome=\"Juan Perez\" faz=\"San Jose\"", xml);
                    Assert.Contains("siglaprop=\"CD\" siglaesta=\"CDE\" nome=\"Ana Gomez\" faz=\"El Sol\"", xml);

                    // textProp is cleared, so the assert below proves that the picker filled it.
                    Ui.Get<TextBox>(f, "textProp").Text = "";
                    // button1 opens a producer list. The callback selects the first row, which
                    // turns out to be the producer saved first, and accepts.
                    Ui.OnDialog = form =>
                    {
                        ListView producers = Ui.Get<ListView>(form, "listProdutores");
                        producers.Items[0].Selected = true;
                        Ui.Click(form, "btAceptar");
                    };
                    Ui.Click(f, "button1");
                    Assert.Equal("AB", Ui.Get<TextBox>(f, "textbuscasigla").Text);
                    Assert.Equal("Juan Perez", Ui.Get<TextBox>(f, "textProp").Text);
                    Ui.Get<TextBox>(f, "textProp").Text = "";
                    // Enter in the search box looks up the AB code again and refills textProp,
                    // which the test waits for.
                    Ui.Raise(Ui.Get<TextBox>(f, "textbuscasigla"), "OnKeyPress", new KeyPressEventArgs('\r'));
                    Assert.True(Ui.Until(() => Ui.Get<TextBox>(f, "textProp").Text == "Juan Perez"));

                    // P13: the line reading of Paraguay, exported with the producer.
                    Ui.ClickTab(f, "tabPage9");
                    // With an empty list the Excel export writes no R6 cells. In this sheet the
                    // readings start at row 6.
                    Assert.DoesNotContain("R6C", Export(f, "button4", "radioExcel", null));
                    Ui.Get<ComboBox>(f, "comboCategoria").SelectedIndex = 0;
                    Ui.Get<ComboBox>(f, "comboTipo").SelectedIndex = 1;
                    Ui.Get<TextBox>(f, "textlinhaPY").Text = "982000123456789";
                    // Each button31 click adds the typed reading with category index 0 and type
                    // index 1, which show as TER and H.
                    Ui.Click(f, "button31");
                    Ui.Get<TextBox>(f, "textlinhaPY").Text = "858000000001234";
                    Ui.Click(f, "button31");
                    ListView list = Ui.Get<ListView>(f, "listViewLinhaPy");
                    Assert.Equal(new[] { "TER", "TER" }, Column(list, 3));
                    Assert.Equal(new[] { "H", "H" }, Column(list, 4));
                    // button30 checks both rows.
                    Ui.Click(f, "button30");
                    Assert.Equal(2, list.CheckedItems.Count);
                    Ui.Click(f, "button21");
                    Check(list, 0);
                    string date = Ui.Get<DateTimePicker>(f, "dateLinhaPy").Text;
                    // With only row 0 checked, the text export is a single record: producer codes,
                    // the edited name and farm, tag, date, category and type, with one newline at
                    // the end.
                    Assert.Equal("[|AB|ABE|Juan Perez|San Jose|982000123456789|" + date + "|TER|H|]" + Environment.NewLine,
                        Export(f, "button4", "Radiotexto", Temp(".txt")));
                    // The Excel sheet puts "Proprietario:" and the name in R1C1 and the checked
                    // reading in row 6.
                    string excel = Export(f, "button4", "radioExcel", null);
                    Assert.Contains("Excel: Planilla PY R1C1 = Proprietario: Juan Perez", excel);
                    Assert.Contains("Excel: Planilla PY R6C1 = 982000123456789", excel);
                    Assert.Contains("Excel: Planilla PY R6C3 = TER", excel);
                    Ui.Reply = DialogResult.Yes;
                    // button10, answered Yes, removes the checked row.
                    Ui.Click(f, "button10");
                    Assert.Single(list.Items);
                }, "Paraguay", "es-PY");
            }
        }

        [Fact]
        public void P14_ParaguayDetailAppliesCategoryAndType()
        {
            using (Reader reader = new Reader(false, "982000123456789", "858000000001234"))
            {
                Ui.Gestor(f =>
                {
                    ReaderTests.Connect(f, reader, false, "radioButton4");
                    // The download tab comes with the producer.
                    File.WriteAllText(Path.Combine(Application.StartupPath, "proprietario.xml"),
                        "<proprietarios><proprietario cod=\"1\" siglaprop=\"CD\" siglaesta=\"CDE\" nome=\"Ana\" faz=\"El Sol\" /></proprietarios>");
                    Ui.ClickTab(f, "tabPage8");
                    Ui.Get<TextBox>(f, "textbuscasigla").Text = "CD";
                    Ui.Raise(Ui.Get<TextBox>(f, "textbuscasigla"), "OnKeyPress", new KeyPressEventArgs('\r'));
                    // Searching for CD with Enter loads the producer written above, and the text
                    // export later carries it.
                    Assert.True(Ui.Until(() => Ui.Get<TextBox>(f, "textProp").Text == "Ana"));
                    ReaderTests.Download(f);
                    Ui.ClickTab(f, "tabPage10");
                    ListView list = Ui.Get<ListView>(f, "listViewdetallepy");
                    Assert.Equal(new[] { "982000123456789", "858000000001234" }, Column(list, 1));
                    // Category index 2 shows as VAC and type index 0 as M.
                    Ui.Get<ComboBox>(f, "combocatedetallepy").SelectedIndex = 2;
                    Ui.Get<ComboBox>(f, "combotipodetallepy").SelectedIndex = 0;
                    Check(list, 1);
                    // button39 sets the category only on the checked row 1, while button40 sets
                    // the type on both rows.
                    Ui.Click(f, "button39");
                    Assert.Equal(new[] { "", "VAC" }, Column(list, 3));
                    Ui.Click(f, "button40");
                    Assert.Equal(new[] { "M", "M" }, Column(list, 4));
                    Ui.Click(f, "button35");
                    string txt = Export(f, "button36", "Radiotexto", Temp(".txt"));
                    Assert.Contains("[|CD|CDE|Ana|El Sol|858000000001234|" + Ui.Get<DateTimePicker>(f, "datapy").Text + "|VAC|M|]", txt);
                    Ui.Reply = DialogResult.Yes;
                    // button38, answered Yes, clears the category on both rows instead of removing
                    // them.
                    Ui.Click(f, "button38");
                    Assert.Equal(new[] { "", "" }, Column(list, 3));
                }, "Paraguay", "es-PY");
            }
        }

        [Fact]
        public void P15_BoliviaLineExportsTheRegistrationXml()
        {
            using (Reader reader = new Reader(false))
            {
                Ui.Gestor(f =>
                {
                    ReaderTests.Connect(f, reader, false);
                    Ui.ClickTab(f, "tabPage11");
                    // dtBol gets a fixed date, so the expected birth date in the XML is known and
                    // written as year-month-day.
                    Ui.Get<DateTimePicker>(f, "dtBol").Value = new DateTime(2024, 3, 5);
                    Ui.Get<TextBox>(f, "txtRazabol").Text = "Nelore";
                    Ui.Get<ComboBox>(f, "cbsexobol").SelectedIndex = 1;
                    Ui.Get<TextBox>(f, "txtPropositoBol").Text = "Carne";
                    Ui.Get<TextBox>(f, "txteidBol").Text = "982000123456789";
                    // button46 adds one row from the entered fields.
                    Ui.Click(f, "button46");
                    ListView list = Ui.Get<ListView>(f, "listViewBol");
                    Assert.Single(list.Items);
                    Ui.Click(f, "button45");

                    XmlDocument xml = new XmlDocument();
                    // The XML export is read back. The row gets id 000, and sex index 1 is written
                    // as Hembra.
                    xml.LoadXml(Export(f, "button42", "radioXML", Temp(".xml")));
                    XmlNode animal = xml.SelectSingleNode("/animals/animal");
                    Assert.Equal("000", animal["id"].InnerText);
                    Assert.Equal("Nelore", animal["raza"].InnerText);
                    Assert.Equal("Hembra", animal["Sexo"].InnerText);
                    Assert.Equal("Carne", animal["Proposito"].InnerText);
                    Assert.Equal("982000123456789", animal["dio"].InnerText);
                    Assert.Equal("2024-03-05", animal["fecha_nacimiento"].InnerText);

                    // button44 leaves no row checked.
                    Ui.Click(f, "button44");
                    Assert.Empty(list.CheckedItems);
                }, "Bolivia", "es-BO");
            }
        }

        [Fact]
        public void P16_BoliviaOptionsFillTheirFieldsAndExport()
        {
            using (Reader reader = new Reader(false, "#982000123456789", "#858000000001234"))
            {
                Ui.Gestor(f =>
                {
                    ReaderTests.Connect(f, reader, false);
                    Ui.ClickTab(f, "tabPage13");
                    Ui.Click(f, "btdescarregabastao");
                    ComboBox options = Ui.Get<ComboBox>(f, "comboopcoes");
                    // The download is complete once comboopcoes becomes enabled.
                    Assert.True(Ui.Until(() => options.Enabled));
                    options.SelectedIndex = 1;
                    ListView list = Ui.Get<ListView>(f, "listView2");
                    Assert.Equal(new[] { "982000123456789", "858000000001234" }, Column(list, 1));
                    // Option 1 lists both readings without the # and sets up eight columns.
                    Assert.Equal(8, list.Columns.Count);

                    GroupBox fields = Ui.Get<GroupBox>(f, "groupTodos");
                    // Fields in groupTodos are looked up by their control names, such as "Vacuna
                    // 1".
                    LabelTextBox vaccine = (LabelTextBox)fields.Controls["Vacuna 1"];
                    vaccine.Error = true;
                    vaccine.Value = "Aftosa";
                    // Setting a value on a field marked in error clears its error flag.
                    Assert.False(vaccine.Error);
                    ((VariaveisControl)fields.Controls["Laboratorio"]).Value = "Lab";
                    ((VariaveisControl)fields.Controls["Serie"]).Value = "S1";
                    Ui.Get<DateTimePicker>(f, "dateTimePicker2").Value = new DateTime(2025, 1, 2);
                    // button55 writes the vaccine to column 3 of both rows and a single space to
                    // column 5.
                    Ui.Click(f, "button55");
                    Assert.Equal(new[] { "Aftosa", "Aftosa" }, Column(list, 3));
                    Assert.Equal(new[] { " ", " " }, Column(list, 5));
                    Check(list, 0);

                    XmlDocument xml = new XmlDocument();
                    // Only row 0 is checked, so a single animal is exported, with its tag in the
                    // dio attribute and one vacuna whose id is the vaccine name.
                    xml.LoadXml(Export(f, "button51", "radioXML", Temp(".xml")));
                    XmlNodeList vacunas = xml.SelectNodes("/animales/animal/vacunas/vacuna");
                    Assert.Single(xml.SelectNodes("/animales/animal"));
                    Assert.Equal("982000123456789", xml.SelectSingleNode("/animales/animal/@dio").Value);
                    Assert.Single(vacunas);
                    Assert.Equal("Aftosa", vacunas[0].Attributes["id"].Value);

                    options.SelectedIndex = 4;
                    // Option 4 swaps the fields for exactly Raza, Sexo and Proposito, in that
                    // order.
                    Assert.Equal(new[] { "Raza", "Sexo", "Proposito" }, fields.Controls.Cast<Control>().Select(c => c.Name).ToArray());
                    ((VariaveisControl)fields.Controls["Raza"]).Value = "Nelore";
                    Check(list, 1);
                    // With no sex chosen here, button54 writes Macho to the checked row 1 only.
                    Ui.Click(f, "button54");
                    Assert.Equal(new[] { "", "Macho" }, Column(list, 4));
                    xml.LoadXml(Export(f, "button51", "radioXML", Temp(".xml")));
                    // This export's root is animals rather than animales. Row 1 gets id 001, where
                    // row 0 in the previous test got 000.
                    Assert.Equal("2025-01-02", xml.SelectSingleNode("/animals/animal/fecha_nacimiento").InnerText);
                    Assert.Equal("001", xml.SelectSingleNode("/animals/animal/id").InnerText);
                    // The text line joins tag, date, breed and sex with single spaces, and two
                    // spaces follow Macho before the newline.
                    Assert.Equal("858000000001234 " + Ui.Get<DateTimePicker>(f, "dateTimePicker2").Text + " Nelore Macho  " + Environment.NewLine,
                        Export(f, "button51", "Radiotexto", Temp(".txt")));

                    // A download while the reader is off leaves the button on and the wait cursor off.
                    reader.Dispose();
                    Ui.ClickTab(f, "tabPage13");
                    Ui.Click(f, "btdescarregabastao");
                    // The button must be usable again and the wait cursor off after the failed
                    // download.
                    Assert.True(Ui.Get<Button>(f, "btdescarregabastao").Enabled);
                    Assert.False(Application.UseWaitCursor);
                }, "Bolivia", "es-BO");
            }
        }
    }
}
