/*
 * Handler signature for events that pass an IdReveivedEventArgs with its idCode.
 */
namespace Lannelin.Valbelio.GarlaFen
{
    public delegate void IdReveivedEventHandler(object sender, IdReveivedEventArgs e);
}
