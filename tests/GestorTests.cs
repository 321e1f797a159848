/*
 * Checks the state FrGestor opens in: one tab page, already selected, the welcome text, five
 * countries in a fixed order, two reader types with Stick first, and a port already chosen. The
 * form is built in a using block, so it is disposed after the asserts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gestor_SR_2010;
using Xunit;

namespace GestorSR2010.Tests
{
    public class GestorTests
    {
        [Fact]
        public void P1_StartOpensOnTheWelcomePageWithCountriesAndReaderTypes()
        {
            Ui.Run(() =>
            {
                using (FrGestor f = new FrGestor())
                {
                    TabControl tabs = Ui.Get<TabControl>(f, "tabControl1");
                    Assert.Single(tabs.TabPages);
                    Assert.Same(Ui.Get<TabPage>(f, "tabPage1"), tabs.SelectedTab);
                    Assert.Contains("Valbelio", Ui.Get<TextBox>(f, "txtinicial").Text);
                    ComboBox paises = Ui.Get<ComboBox>(f, "comboIdioma");
                    Assert.Equal(new[] { "Uruguay", "Brasil", "Paraguay", "Bolivia", "Mexico" }, paises.Items.Cast<string>().ToArray());
                    ComboBox leitores = Ui.Get<ComboBox>(f, "cbbLeitor");
                    Assert.Equal(2, ((IList)leitores.DataSource).Count);
                    // The reader combo's data source holds KeyValuePair<Enum, string> entries, so
                    // the test compares the enum key rather than the text shown.
                    Assert.Equal(NameLeitor.Stick, ((KeyValuePair<Enum, string>)((IList)leitores.DataSource)[0]).Key);
                    Assert.NotEqual("", Ui.Get<ComboBox>(f, "cbporta").Text);
                }
            });
        }
    }
}
