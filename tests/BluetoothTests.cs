using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gestor_SR_2010.Properties;
using Lannelin.Valbelio.GarlaFen;
using Microsoft.Win32;
using Xunit;

namespace GestorSR2010.Tests
{
    /// <summary>Bluetooth readers on the radio stand-in (devices listed in BLUETOOTH_DEVICES).</summary>
    public class BluetoothTests : IDisposable
    {
        private static void Devices(params string[] lines)
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, lines);
            Environment.SetEnvironmentVariable("BLUETOOTH_DEVICES", file);
        }

        /// <summary>Each test starts and ends with no radio and no paired device.</summary>
        public BluetoothTests()
        {
            Dispose();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("BLUETOOTH_DEVICES", null);
            Registry.LocalMachine.DeleteSubKeyTree(@"SYSTEM\CurrentControlSet\Enum\BTHENUM", false);
        }

        [Fact]
        public void L5_PairingTakesTheDevicePinAndRegistersItsPort()
        {
            // With BLUETOOTH_DEVICES cleared, the stub's PrimaryRadio is null, and no device is
            // expected.
            Assert.False(BlueToothClass.SeeDeviceExists());
            // The last device pairs but gives no serial port.
            Devices("00A1B2C3D4E5;Stick 1234;1234;COM41", "00A1B2C3D4E6;Stick default;default;COM42", "00A1B2C3D4E7;Otro;9999;");
            Assert.True(BlueToothClass.SeeDeviceExists());
            Assert.Equal(new[] { "00A1B2C3D4E5", "00A1B2C3D4E6", "00A1B2C3D4E7" }, BlueToothClass.GetDevicesBluetooth().Select(d => d.BluetoothAddress).ToArray());
            // Before pairing, every port reads back empty, since the stub writes PortName to the
            // registry only in SetServiceState.
            Assert.All(BlueToothClass.GetDevicesBluetooth(), d => Assert.Equal("", d.BluetoothPort));

            // The code given is the one tried.
            Assert.False(BlueToothClass.Pairbluetooth("00A1B2C3D4E5", "default"));
            Assert.True(BlueToothClass.Pairbluetooth("00A1B2C3D4E5", "1234"));
            Assert.False(BlueToothClass.Pairbluetooth("00A1B2C3D4E6", "1234"));
            Assert.True(BlueToothClass.Pairbluetooth("00A1B2C3D4E6", "default"));
            Assert.True(BlueToothClass.Pairbluetooth("00A1B2C3D4E7", "9999"));
            // An address missing from the devices file fails, because PairRequest returns false
            // when no listed address matches.
            Assert.False(BlueToothClass.Pairbluetooth("00FFFFFFFFFF", "1234"));
            // The third device paired, but its port field is empty, so its port reads back empty.
            Assert.Equal(new[] { "COM41", "COM42", "" }, BlueToothClass.GetDevicesBluetooth().Select(d => d.BluetoothPort).ToArray());
        }

        [Fact]
        public void P5_BluetoothFindsPairsAndConnectsTheReader()
        {
            using (Reader reader = new Reader(false, "982000123456789"))
            {
                // Paired first with no serial port: the search gives up and says so.
                Devices("00A1B2C3D4E5;Valbelio Stick;1234;");
                Settings.Default.porta = "COM98";
                Settings.Default.leitor = "Stick";
                Ui.Gestor(f =>
                {
                    Ui.Get<RadioButton>(f, "radioButton1").Checked = true;
                    Ui.ClickTab(f, "tabPage2");
                    Assert.True(Ui.Until(() => Ui.Get<Button>(f, "btBluetooth").Enabled));
                    Ui.Messages.Clear();
                    Ui.Click(f, "btBluetooth");
                    Assert.True(Ui.Until(() => Ui.Messages.Contains(Resources.leitorNmensagem)));
                    Assert.True(Ui.Until(() => Ui.Get<Button>(f, "btBluetooth").Enabled));
                    Devices("00A1B2C3D4E5;Valbelio Stick;1234;" + reader.Port);
                    Settings.Default.porta = reader.Port;
                    Ui.Click(f, "btBluetooth");
                    Assert.True(Ui.Until(() => ReaderTests.Connected(f)));
                    Assert.Equal("Valbelio Stick", Ui.Get<TextBox>(f, "txtNomedisp").Text);
                    Assert.Equal(Resources.portaCom + " " + reader.Port, Ui.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel3").Text);
                    Assert.Contains("982000123456789", ReaderTests.Download(f));
                });
            }
        }
    }
}
