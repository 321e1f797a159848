/*
 * STAND-IN for the Bluetooth radio (InTheHand.Net / 32feet), which can't be had on this machine.
 * Only the members that BlueToothClass calls. The radio "sees" the devices listed in a text file
 * named by the environment variable BLUETOOTH_DEVICES, one device a line:
 *     address;name;PIN;serial port        e.g.  00A1B2C3D4E5;Valbelio Stick;1234;COM7
 * Without that file there is no radio: PrimaryRadio is null. A pairing succeeds only with the
 * device's PIN. Switching on the serial-port service writes the port into the registry
 * (HKLM\SYSTEM\CurrentControlSet\Enum\BTHENUM\...\Device Parameters) the way Windows does.
 */
using System;
using System.Collections.Generic;
using System.IO;
using InTheHand.Net.Sockets;
using Microsoft.Win32;

namespace InTheHand.Net
{
    public class BluetoothAddress
    {
        private readonly string _hex;

        public BluetoothAddress(string hex)
        {
            _hex = hex.Trim().Replace(":", "").ToUpperInvariant();
        }

        public override string ToString()
        {
            return _hex;
        }
    }
}

namespace InTheHand.Net.Sockets
{
    public class BluetoothDeviceInfo
    {
        internal string Pin;
        internal string Port;

        public BluetoothAddress DeviceAddress { get; internal set; }
        public string DeviceName { get; internal set; }

        public void SetServiceState(Guid service, bool state)
        {
            string key = @"SYSTEM\CurrentControlSet\Enum\BTHENUM\{" + service + @"}_LOCALMFG&0000\8&" + DeviceAddress + @"_C00000000\Device Parameters";
            if (!state)
            {
                Registry.LocalMachine.DeleteSubKeyTree(key, false);
                return;
            }
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(key))
            {
                k.SetValue("PortName", Port);
                k.SetValue("Bluetooth_UniqueID", "{" + service + "}#" + DeviceAddress + "_C00000000");
            }
        }
    }

    public class BluetoothClient : IDisposable
    {
        /// <summary>The devices file, or null when there is none (no radio).</summary>
        internal static string DevicesFile
        {
            get
            {
                string file = Environment.GetEnvironmentVariable("BLUETOOTH_DEVICES");
                return !string.IsNullOrEmpty(file) && File.Exists(file) ? file : null;
            }
        }

        public BluetoothDeviceInfo[] DiscoverDevices()
        {
            List<BluetoothDeviceInfo> devices = new List<BluetoothDeviceInfo>();
            if (DevicesFile == null)
                return devices.ToArray();
            foreach (string line in File.ReadAllLines(DevicesFile))
            {
                string[] f = line.Split(';');
                if (f.Length < 4)
                    continue;
                devices.Add(new BluetoothDeviceInfo { DeviceAddress = new BluetoothAddress(f[0]), DeviceName = f[1].Trim(), Pin = f[2].Trim(), Port = f[3].Trim() });
            }
            return devices.ToArray();
        }

        /// <summary>The stand-in holds no socket between calls: nothing to release.</summary>
        public void Dispose()
        {
        }
    }
}

namespace InTheHand.Net.Bluetooth
{
    public class BluetoothRadio
    {
        public static BluetoothRadio PrimaryRadio
        {
            get { return BluetoothClient.DevicesFile != null ? new BluetoothRadio() : null; }
        }
    }

    public static class BluetoothService
    {
        public static readonly Guid SerialPort = new Guid("00001101-0000-1000-8000-00805F9B34FB");
    }

    public static class BluetoothSecurity
    {
        public static bool PairRequest(BluetoothAddress device, string pin)
        {
            foreach (BluetoothDeviceInfo d in new BluetoothClient().DiscoverDevices())
            {
                if (d.DeviceAddress.ToString() == device.ToString())
                    return d.Pin == pin;
            }
            return false;
        }
    }
}
