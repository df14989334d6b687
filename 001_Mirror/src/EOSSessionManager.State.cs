using System;
using System.Text;
using Epic.OnlineServices.Sessions;
using UnityEngine;

/// <summary>
/// The C# state EOSSessionManager.Sessions.cs works on. Sessions carry
/// their code under JOIN_ATTRIBUTE_NAME, so the search by code uses that key.
/// </summary>
public partial class EOSSessionManager : MonoBehaviour
{
	/// <summary>Characters in a session code.</summary>
	public const int SessionCodeLength = 6;

	private const string SessionCodeCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

	/// <summary>The session attribute that holds a session's code: the native JOIN_ATTRIBUTE_NAME.</summary>
	public static string EOS_SessionCode => JOIN_ATTRIBUTE_NAME;

	/// <summary>Set once the online service is up and <see cref="sessions"/> may be used.</summary>
	public bool IsInit { get; set; }

	/// <summary>The online service's sessions interface.</summary>
	public SessionsInterface sessions { get; set; }

	/// <summary>Whether this manager's session is in play; such a session is destroyed only when forced.</summary>
	public bool ActiveSession { get; set; }

	/// <summary>The local name of this manager's session.</summary>
	public string sessionName { get; set; }

	/// <summary><paramref name="code"/> when one is given and <paramref name="newCode"/> is false; else a new random code.</summary>
	public string UniqueSessionCode(string code, bool newCode)
	{
		if (!newCode && !string.IsNullOrEmpty(code))
		{
			return code;
		}
		StringBuilder builder = new StringBuilder(SessionCodeLength);
		for (int i = 0; i < SessionCodeLength; i++)
		{
			builder.Append(SessionCodeCharacters[System.Random.Shared.Next(SessionCodeCharacters.Length)]);
		}
		return builder.ToString();
	}
}
