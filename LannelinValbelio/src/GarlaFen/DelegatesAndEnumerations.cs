using System;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using System.IO.Compression;
using InTheHand.Net.Bluetooth;
using System.IO.Ports;

namespace Lannelin.Valbelio.GarlaFen
{
    #region Delegates

    /// <summary>
    /// Event delegate method for USB Attached event
    /// </summary>
    public delegate void OnUsbAttachedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Event delegate method for USB Attached Firmaware event
    /// </summary>
    public delegate void OnUsbAttachedFirmawareEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Event delegate method for USB Detached event
    /// </summary>
    public delegate void OnUsbDetachedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Event delegate method for USB Detached Firmaware event
    /// </summary>
    public delegate void OnUsbDetachedFirmawareEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Event delegate method for Bluetooth Connection event
    /// </summary>
    public delegate void OnBluetoothconnectionEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Event delegate method for System Message Received event
    /// </summary>
    public delegate void SystemMessageReceivedEventHandler(object sender, string message);

    #endregion

    #region Enumerations
    
    /// <summary>
    /// Enumeration values for Record Delimiter characters
    /// </summary>
    public enum RecordDelimiterCharacterValues
    {
        Tabulator = 0,
        Semicolon = 8,
        Comma = 16,
        Space = 24,
        none = 128
    }

    /// <summary>
    /// Enumeration values for search for duplicates
    /// </summary>
    public enum SearchDuplicatesLevel
    {
        Last_Tag = 0,
        Last_25 = 16,
        Last_50 = 48,
        Last_75 = 80,
        Last_100 = 112,
        Last_200 = 144,
        Last_500 = 176,
        Last_1000 = 208,
        All_Tags = 240
    }

    /// <summary>
    /// Enumeration values for tag type identifiers
    /// </summary>
    public enum TagTypeIdentifierValues
    {
        Valbelio = 0,
        TIRIS = 32,
        none = 64
    }

    /// <summary>
    /// Enumeration values for Send Duplicates New
    /// </summary>
    public enum SendDuplicatesNew
    {
        Do_Not_Send_Repeats = 0,
        Send_Repeats = 4096,
        Send_Upond_ReRead = 8192
    }

    #endregion
}
