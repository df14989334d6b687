using Epic.OnlineServices;
using Epic.OnlineServices.Logging;
using UnityEngine;

/// <summary>The signed-in user of the online service and its log, as EOSSessionManager.Sessions.cs uses them.</summary>
public static class EOSSDKComponent
{
    /// <summary>The local user after sign-in; null before.</summary>
    public static ProductUserId LocalUserId { get; set; }

    /// <summary>Writes to the engine's log: errors as errors, the rest as messages.</summary>
    public static void Log(LogLevel level, string message)
    {
        if (level == LogLevel.Error)
        {
            Debug.LogError(message);
            return;
        }
        Debug.Log(message);
    }
}

/// <summary>Names of session attributes.</summary>
public static class SessionAttributeKeys
{
    /// <summary>The attribute that holds the host user's id: the native USER_NAME_ATTRIBUTE.</summary>
    public static string Username => EOSSessionManager.USER_NAME_ATTRIBUTE;
}

/// <summary>Attribute values made from service objects.</summary>
public static class KeyValue
{
    /// <summary>A user id as an attribute value: its text; null for no id.</summary>
    public static string ConvertProductIdIl2Cpp(ProductUserId userId) => userId?.ToString();
}
