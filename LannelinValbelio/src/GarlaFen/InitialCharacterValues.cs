/*
 * Gives the start-character options fixed int codes from 0 to 4, with init_None last, and declares
 * the disconnection handler.
 */
namespace Lannelin.Valbelio.GarlaFen
{
    using InTheHand.Net.Sockets;
    using System;

    public enum InitialCharacterValues : int
    {
        init_Sharp = 0,
        init_L = 1,
        init_X = 2,
        init_G = 3,
        init_None = 4
    }

    public delegate void OnBluetoothDisconnectionEventHandler(object sender, EventArgs e);
}
