/*
 * Operations a Script calls on its host to act and to query events. VirtualMaestra implements them
 * with queues, and ScriptFinished tells the host the script has ended.
 */
namespace Velreza.Maestra
{
    public interface IApplication
    {
        //actions by RemoteHost
        void SendText(Script script, string text);
        void PressButton(Script script, string buttonId);
        bool HasButtonBeenPresssed(Script script, string buttonId);
        void SendEscalationCode(Script script);
        void OpenBook(Script script, int bookNo);
        void ClearIncomingEvents(Script script);
        bool IsEscalationCodeAvailable { get; }
        bool HasEventArrived(Script script, EventPredicate predicate);

        //final messages
        void ScriptFinished(Script script);
    }
}
