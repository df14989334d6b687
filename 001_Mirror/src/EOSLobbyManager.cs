/*
 * Holds the lobby state shared by the EOS lobby manager: a static instance, the current lobby's ID
 * and code, event callbacks, and static names for lobby attribute keys. The static flags at the
 * end have private setters, so only this partial class can change them.
 */
using System;
using Epic.OnlineServices;
using Epic.OnlineServices.Lobby;
using Epic.OnlineServices.Connect;
using Epic.OnlineServices.Friends;
using UnityEngine;
using Epic.OnlineServices.Platform;
using Epic.OnlineServices.UserInfo;
using Epic.OnlineServices.Presence;
using Cysharp.Threading.Tasks;
using Mirror;

public partial class EOSLobbyManager : MonoBehaviour
{
    #region fields

    /// <summary>
    /// Anything may assign this, so it refers to whichever object set it last.
    /// </summary>
    public static EOSLobbyManager instance { get; set; }

    public string currentLobbyID { get; set; }
    public string currentLobbyCode { get; set; }
    /// <summary>
    /// Assigning with = replaces any earlier subscriber; combine with += to keep several.
    /// </summary>
    public Action onLobbyCodeCreated { get; set; }
    public Action<Result> onLobbyFoundRequestResponse { get; set; }
    public Action OnLobbyDisconnect { get; set; }
    public static string JOIN_ATTRIBUTE_NAME { get; set; }
    public static string HOST_ID_ATTRIBUTE { get; set; }
    public static string PLATFORM_ID_ATTRIBUTE { get; set; }
    public static string WORLD_NAME_ATTRIBUTE { get; set; }
    public static string WORLD_OWNER_PLATFORM_ID { get; set; }
    public static string WORLD_USERNAME_ATTRIBUTE_NAME { get; set; }
    public static string IS_HOST_ATTRIBUTE_NAME { get; set; }
    public static string USER_NAME_ATTRIBUTE { get; set; }
    public static string CROSSPLAY_ATTRIBUTE { get; set; }
    public static string PLATFORM_ATTRIBUTE { get; set; }
    /// <summary>
    /// Get-only auto-property: it can be set only in this class's static initializer or
    /// constructor, otherwise it reads as 0.
    /// </summary>
    public static int UNIQUE_GAMECODE_MAX_ATTEMPTS { get; }
    public static string TITLE_SETTINGS_FILENAME { get; set; }


    /// <summary>
    /// default for bool is false, so all three flags start false.
    /// </summary>
    public static bool CancelHasBeenCalled { get; private set; } = default;
    public static bool RunningEOSConnectingCode { get; private set; } = false;
    public static bool PlayerHasBeenKicked { get; private set; } = false;
    #endregion
}
