/*
 * Delegate shape for handlers that receive DocumentBeginCloseEventArgs and may call Veto on it.
 */
namespace LanlaZa.ApplicationServices
{
    public delegate void DocumentBeginCloseEventHandler(object sender, DocumentBeginCloseEventArgs e);
}
