using System.Runtime.InteropServices;

namespace TorlaTec
{
    /// <summary>
    /// The COM interface of TorlaTec.TorlaTec, through which a client sends its commands.
    /// </summary>
    [Guid("92E2E41B-70BD-4250-8AA9-7A0FD6896009")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ITorlaTecInterface
    {
        [DispId(1)]
        string TorlaTecCommand(string strCommand, string strParameters);
    }

    /// <summary>
    /// The events that TorlaTec.TorlaTec raises to its COM clients.
    /// </summary>
    [Guid("66D809C4-8789-403B-8516-2C6C59139A21")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface ITorlaTecEvent
    {
        [DispId(1)]
        void TorlaTecEvent(string strEvent, string strParameters);
    }
}
