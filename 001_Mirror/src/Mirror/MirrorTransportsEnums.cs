/*
 * Defines numeric codes for client and server event kinds, thread commands, connection states and
 * message types, split across two namespaces.
 */
namespace Mirror {
    public enum ClientMainEventType : int {
        OnClientConnected = 0,
        OnClientSent = 1,
        OnClientReceived = 2,
        OnClientError = 3,
        OnClientDisconnected = 4
    }
}

namespace Edgegap {
    /// <summary>
    /// Stored as a byte, with Disconnected as 0, the default value.
    /// </summary>
    public enum ConnectionState : byte {
        Disconnected = 0,
        Checking = 1,
        Valid = 2,
        Invalid = 3,
        SessionTimeout = 4,
        Error = 5
    }

    /// <summary>
    /// Values start at 1, so a zero byte matches no named member.
    /// </summary>
    public enum MessageType : byte {
        Ping = 1,
        Data = 2
    }
}

namespace Mirror {
    public enum ServerMainEventType : int {
        OnServerConnected = 0,
        OnServerSent = 1,
        OnServerReceived = 2,
        OnServerError = 3,
        OnServerDisconnected = 4
    }

    /// <summary>
    /// Members take implicit values 0 through 9 in order, so reordering them renumbers them.
    /// </summary>
    public enum ThreadEventType : int
    {
        DoServerStart,
        DoServerSend,
        DoServerDisconnect,
        DoServerStop,
        DoClientConnect,
        DoClientSend,
        DoClientDisconnect,
        Sleep,
        Wake,
        DoShutdown
    }
}
