/*
 * Builds a list of nearby Bluetooth devices, each with its name, address and the serial port
 * Windows assigned to it, and can pair with one device by address. GetDevicesBluetooth first walks
 * the BTHENUM registry tree to collect port names and device IDs into two index-aligned lists. It
 * then runs discovery and matches each device's address against those IDs. Pairbluetooth runs its
 * own discovery, so the two calls share no state.
 */
using System;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using InTheHand.Net.Bluetooth;
using Microsoft.Win32;
using System.Collections.Generic;

namespace Lannelin.Valbelio.GarlaFen {
    public class BlueToothClass {
        public BlueToothClass() { }

        private string m_bluetoothName;
        public string BluetoothName {
            get { return m_bluetoothName; }
            set { m_bluetoothName = value; }
        }
        private string m_bluetoothPort;
        public string BluetoothPort {
            get { return m_bluetoothPort; }
            set { m_bluetoothPort = value; }
        }
        private string m_bluetoothAddress;
        public string BluetoothAddress {
            get { return m_bluetoothAddress; }
            set { m_bluetoothAddress = value; }
        }

        /// <summary>
        /// The registry pass runs before discovery. If that pass fails, the exception is swallowed
        /// and devices are still returned, with an empty port.
        /// </summary>
        public static List<BlueToothClass> GetDevicesBluetooth() {
            List<string> ListPortsWindows = new List<string>();
            List<string> ListBeackenAddress = new List<string>();

            RegistryKey rk1 = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Enum\\BTHENUM");
            try {
                addFoundPortsToList(rk1, ref ListPortsWindows, ref ListBeackenAddress);
            } catch { }
            finally { if(rk1 != null) rk1.Close(); }

            List<BlueToothClass> DevicesBluetooth = new List<BlueToothClass>();
            BlueToothClass DevicesB;

            BluetoothDeviceInfo[] listDevices;
            using(BluetoothClient device = new BluetoothClient())
                listDevices = device.DiscoverDevices();
            foreach (BluetoothDeviceInfo bt in listDevices) {
                DevicesB = new BlueToothClass();
                DevicesB.BluetoothName = bt.DeviceName;
                DevicesB.BluetoothAddress = bt.DeviceAddress.ToString();
                // The port is an empty string when no registry entry matches this address.
                DevicesB.BluetoothPort = PortBluetooth(bt.DeviceAddress.ToString(), ListBeackenAddress, ListPortsWindows);
                DevicesBluetooth.Add(DevicesB);
            }
            return DevicesBluetooth;
        }
        public static bool SeeDeviceExists() {
            // Only checks that a primary radio is present, so this returns true even if the radio
            // is switched off.
            InTheHand.Net.Bluetooth.BluetoothRadio bTradio = InTheHand.Net.Bluetooth.BluetoothRadio.PrimaryRadio;
            if(bTradio == null) return false;
            return true;
        }
        /// <summary>
        /// Compares the 12 characters at offset 39 of each stored ID with the address. Every entry
        /// is checked, so the last match wins, and its port comes from the same index in Ports.
        /// </summary>
        private static string PortBluetooth(string Address, List<string> ListAddress, List<string> Ports) {
            string PortBluetooth = string.Empty;
            for(int i = 0; i < ListAddress.Count; i++) {
                if(Address == ListAddress[i].Substring(39, 12)) PortBluetooth = Ports[i];
            }
            return PortBluetooth;
        }
        /// <summary>
        /// Recurses depth-first through all subkeys. Ports and adress grow together, so index i in
        /// one always pairs with index i in the other. A SecurityException skips only the current
        /// key's subtree.
        /// </summary>
        private static void addFoundPortsToList(RegistryKey regkey, ref List<string> Ports, ref List<string> adress) {
            try {
                string[] subkeynames = regkey.GetSubKeyNames();
                if(subkeynames != null)
                    foreach(string subkeyname in subkeynames)
                        using(RegistryKey subkey = regkey.OpenSubKey(subkeyname))
                            addFoundPortsToList(subkey, ref Ports, ref adress);
                if(regkey.Name.EndsWith("Device Parameters", StringComparison.OrdinalIgnoreCase)) {
                    var portName = System.Convert.ToString(regkey.GetValue("PortName"));
                    var uniqueID = System.Convert.ToString(regkey.GetValue("Bluetooth_UniqueID"));
                    // Both values must be non-empty before either is added; otherwise the two
                    // lists would fall out of step.
                    if(!String.IsNullOrEmpty(portName) && !String.IsNullOrEmpty(uniqueID)) {
                        Ports.Add(portName);
                        adress.Add(uniqueID);
                    }
                }
            } catch(System.Security.SecurityException) { }
        }
        public static bool Pairbluetooth(string Address, string Codigo) {
            BluetoothDeviceInfo[] listDevices;
            using(BluetoothClient bluetoothcliente = new BluetoothClient())
                listDevices = bluetoothcliente.DiscoverDevices();
            bool bContinue = false;
            foreach(BluetoothDeviceInfo bd in listDevices) {
                if(bd.DeviceAddress.ToString() == Address.Trim()) {
                    // Codigo is passed as the pairing PIN. The serial port service is enabled only
                    // after a successful pair. If several devices match, the result reflects the
                    // last one.
                    bContinue = BluetoothSecurity.PairRequest(bd.DeviceAddress, Codigo);
                    if(bContinue) bd.SetServiceState(BluetoothService.SerialPort, true);
                }
            }
            return bContinue;
        }

    }

}
