/*
 * Handler signature for data-received events that take a DataReceivedEventArgs.
 */
namespace Lannelin.Valbelio.GarlaFen
{
    public delegate void DataReceivedEventHandler(object sender, DataReceivedEventArgs e);
}
