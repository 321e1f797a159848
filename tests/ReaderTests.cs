/*
 * Drives the FrGestor main form on the Ui thread against a Reader process. To connect, it sets the
 * port and reader type and clicks check. To download, it clicks download on the memory tab. The
 * tests then assert on status labels, tab pages, the memory text and the detail list. Connect must
 * come before Download. Each test wraps Ui.Gestor in a using block on its Reader, so the form
 * closes before the process is disposed.
 */
using System.Linq;
using System.Windows.Forms;
using Gestor_SR_2010;
using Gestor_SR_2010.Properties;
using Xunit;

namespace GestorSR2010.Tests
{
    /// <summary>Connecting, downloading and clearing the memory against the reader stand-in.</summary>
    public class ReaderTests
    {
        internal static bool Connected(FrGestor f)
        {
            // A connection is judged only by the first status label matching the leitorConectado
            // resource text.
            return Ui.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel1").Text == Resources.leitorConectado;
        }

        /// <summary>Chooses an application, then checks the reader's port on the connection tab.</summary>
        internal static void Connect(FrGestor f, Reader reader, bool pen, string application = "radioButton1")
        {
            // The port is both saved in settings and typed into the combo box, after the
            // application radio button is chosen.
            Settings.Default.porta = reader.Port;
            Ui.Get<RadioButton>(f, application).Checked = true;
            Ui.Get<ComboBox>(f, "cbporta").Text = reader.Port;
            // A pen maps to NameLeitor.Lapiseira and anything else to NameLeitor.Stick.
            Ui.Get<ComboBox>(f, "cbbLeitor").SelectedValue = pen ? NameLeitor.Lapiseira : NameLeitor.Stick;
            Ui.Click(f, "btchequear");
            // Until pumps messages for up to its default 40000 ms.
            Assert.True(Ui.Until(() => Connected(f)));
        }

        internal static string Download(FrGestor f)
        {
            Ui.ClickTab(f, "tabPage7");
            RichTextBox memory = Ui.Get<RichTextBox>(f, "richTextBox1");
            // Seeding "x" shows whether the download replaced the text. The clear-memory test
            // relies on this when it expects "" back.
            memory.Text = "x";
            Ui.Click(f, "btdecargar");
            // Returns the text once the download button reports disabled.
            Assert.True(Ui.Until(() => !Ui.Get<Button>(f, "btdecargar").Enabled));
            return memory.Text;
        }

        [Fact]
        public void P4_CheckPortConnectsAndAWrongPortIsReported()
        {
            using (Reader reader = new Reader(false, "982000123456789"))
            {
                Ui.Gestor(f =>
                {
                    Connect(f, reader, false);
                    // The third status label shows the portaCom resource, a space, then the port
                    // name, for example "<portaCom> COM21".
                    Assert.Equal(Resources.portaCom + " " + reader.Port, Ui.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel3").Text);
                    Assert.Contains(Ui.Get<TabPage>(f, "tabPage7"), Ui.Get<TabControl>(f, "tabControl1").TabPages.Cast<TabPage>());
                    Ui.Click(f, "btdesconectar");
                    Assert.Equal(Resources.leitorDESC, Ui.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel1").Text);

                    // COM99 is a port no Reader is started on, so the check should raise the
                    // leitorNmensagem message box, which Ui records in Messages.
                    Ui.Get<ComboBox>(f, "cbporta").Text = "COM99";
                    Ui.Click(f, "btchequear");
                    Assert.True(Ui.Until(() => Ui.Messages.Contains(Resources.leitorNmensagem)));
                    // Waits for the check button to be enabled again, so the check has finished
                    // before asserting the form is not connected.
                    Assert.True(Ui.Until(() => Ui.Get<Button>(f, "btchequear").Enabled));
                    Assert.False(Connected(f));
                });
            }
        }

        [Fact]
        public void P4_ClickingTheConnectionTabChecksTheSavedPort()
        {
            using (Reader reader = new Reader(false, "982000123456789"))
            {
                // Only the saved port and reader type are set. Clicking tabPage2 through ClickTab
                // raises the tab control's mouse click, which must trigger the check.
                Settings.Default.porta = reader.Port;
                Settings.Default.leitor = "Stick";
                Ui.Gestor(f =>
                {
                    Ui.Get<RadioButton>(f, "radioButton1").Checked = true;
                    Ui.ClickTab(f, "tabPage2");
                    Assert.True(Ui.Until(() => Connected(f)));
                });
            }
        }

        [Fact]
        public void P4_SearchFindsTheReaderAmongTheSystemPorts()
        {
            using (Reader reader = new Reader(false, "982000123456789"))
            {
                Ui.Gestor(f =>
                {
                    Ui.Get<RadioButton>(f, "radioButton1").Checked = true;
                    ComboBox ports = Ui.Get<ComboBox>(f, "cbporta");
                    // Calls the handler directly with null arguments so that the combo box fills
                    // with the system ports.
                    Ui.Call(f, "cbporta_MouseClick", ports, null);
                    Assert.Contains(reader.Port, ports.Items.Cast<string>());
                    Ui.Get<ComboBox>(f, "cbbLeitor").SelectedValue = NameLeitor.Stick;
                    Ui.Click(f, "btbuscaport");
                    // Gets 90 seconds because the search may try several ports. It only asserts
                    // that some COM port was found.
                    Assert.True(Ui.Until(() => Connected(f), 90000));
                    Assert.StartsWith(Resources.portaCom + " COM", Ui.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel3").Text);
                    Assert.Contains(Ui.Get<TabPage>(f, "tabPage7"), Ui.Get<TabControl>(f, "tabControl1").TabPages.Cast<TabPage>());
                });
            }
        }

        [Fact]
        public void P6_StickDownloadListsTheMemoryAndTheDetailPage()
        {
            using (Reader reader = new Reader(false, "982000123456789", "858000000001234"))
            {
                Ui.Gestor(f =>
                {
                    Connect(f, reader, false);
                    // A stick download lists each memory line followed by "\n", in stored order.
                    Assert.Equal("982000123456789\n858000000001234\n", Download(f));
                    Ui.ClickTab(f, "tabPage4");
                    ListView list = Ui.Get<ListView>(f, "listGestorDetalhes");
                    // Tags are read from the second column of each detail row.
                    Assert.Equal(new[] { "982000123456789", "858000000001234" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray());
                });
            }
        }

        [Fact]
        public void P6_PenDownloadDecodesEachStoredTagOnce()
        {
            // Two sessions; a tag of a country the program does not know (032) is left out.
            using (Reader reader = new Reader(true, "982000123456789", "032000000000077", "999000000000001", "", "858000000001234"))
            {
                Ui.Gestor(f =>
                {
                    Connect(f, reader, true);
                    // The empty memory line separates two sessions. Each session starts with a
                    // line beginning with its number. Splitting text that ends in "\n" gives a
                    // trailing empty element, so the two headers, three tags and the empty end
                    // make 6 elements.
                    string[] lines = Download(f).Split('\n');
                    Assert.StartsWith("1,", lines[0]);
                    Assert.Equal("982000123456789", lines[1]);
                    Assert.Equal("999000000000001", lines[2]);
                    Assert.StartsWith("2,", lines[3]);
                    Assert.Equal("858000000001234", lines[4]);
                    Assert.Equal(6, lines.Length);
                });
            }
        }

        [Fact]
        public void ClearMemoryEmptiesTheReader()
        {
            using (Reader reader = new Reader(false, "982000123456789"))
            {
                Ui.Gestor(f =>
                {
                    Connect(f, reader, false);
                    Assert.Contains("982000123456789", Download(f));
                    // Yes answers the confirmation asked before clearing.
                    Ui.Reply = DialogResult.Yes;
                    Ui.Click(f, "button14");
                    Assert.Equal("", Download(f));
                });
            }
        }
    }
}
