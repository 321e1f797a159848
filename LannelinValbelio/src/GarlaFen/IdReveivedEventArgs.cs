/*
 * Event data carrying one ID code string, stored by the constructor in a public field.
 */
namespace Lannelin.Valbelio.GarlaFen
{
using System;

    public class IdReveivedEventArgs : EventArgs
    {
        public string idCode;

        public IdReveivedEventArgs(string str)
        {
            this.idCode = str;
        }
    }
}
