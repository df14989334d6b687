// 001's session manager (EOSSessionManager.Sessions.cs) on the online service stand-in: sessions found by
// code and by user, and destroyed. Sessions are created through the stand-in as the native host would.
using System.Collections.Generic;
using System.Threading.Tasks;
using Epic.OnlineServices;
using Epic.OnlineServices.Sessions;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class OnlineSessions
{
    private readonly ProductUserId host = new ProductUserId(), searcher = new ProductUserId();
    private readonly SessionsInterface hostSessions = new SessionsInterface();
    private readonly List<string> log = new List<string>();

    public OnlineSessions()
    {
        EOSSessionManager.JOIN_ATTRIBUTE_NAME = "JOINCODE";
        EOSSessionManager.USER_NAME_ATTRIBUTE = "USERNAME";
        EOSSDKComponent.LocalUserId = searcher;
        Application.logMessageReceived += (text, stack, type) => log.Add(type + ": " + text);
    }

    /// <summary>A session on the service, made as the host makes one: its code and its host's id as attributes.</summary>
    private void Host(string name, string code)
    {
        var create = new CreateSessionModificationOptions { SessionName = name, LocalUserId = host };
        Assert.Equal(Result.Success, hostSessions.CreateSessionModification(ref create, out SessionModification change));
        foreach (var (key, value) in new[] { (EOSSessionManager.JOIN_ATTRIBUTE_NAME, code), (EOSSessionManager.USER_NAME_ATTRIBUTE, host.ToString()) })
        {
            var add = new SessionModificationAddAttributeOptions { SessionAttribute = new AttributeData { Key = key, Value = value } };
            change.AddAttribute(ref add);
        }
        var update = new UpdateSessionOptions { SessionModification = change };
        hostSessions.UpdateSession(ref update, null, null);
    }

    private EOSSessionManager Manager(bool init, SessionsInterface sessions = null) =>
        new EOSSessionManager { IsInit = init, sessions = sessions ?? new SessionsInterface() };

    [Fact]
    public async Task SessionExistsByCode()
    {
        EOSSessionManager m = Manager(false);
        string code = m.UniqueSessionCode(null, true), other = m.UniqueSessionCode(null, true);
        Assert.Equal(EOSSessionManager.SessionCodeLength, code.Length);
        Host("byCode", code);
        Assert.False(await m.IsSessionExistByCode(code));
        m.IsInit = true;
        Assert.True(await m.IsSessionExistByCode(code));
        Assert.False(await m.IsSessionExistByCode(other));
        Assert.False(await m.IsSessionExistByCode(code + "X"));
        Assert.False(await m.IsSessionExistByCode(null));
    }

    [Fact]
    public async Task SessionExistsByUser()
    {
        Host("byUser", Manager(true).UniqueSessionCode(null, true));
        EOSSessionManager m = Manager(true);
        Assert.True(await m.IsSessionExistByUser(host));
        Assert.False(await m.IsSessionExistByUser(new ProductUserId()));
        Assert.False(await m.IsSessionExistByUser((ProductUserId)null));
        m.IsInit = false;
        Assert.False(await m.IsSessionExistByUser(host));
    }

    [Fact]
    public async Task DestroySessionBranches()
    {
        EOSSessionManager m = Manager(true, hostSessions);
        string code = m.UniqueSessionCode(null, true);
        Host("played", code);
        m.sessionName = "played";
        m.ActiveSession = true;
        m.DestroySession(false);
        Assert.True(await m.IsSessionExistByCode(code));

        // Forced, with a signed-in user: ended, then destroyed; the outcome logged.
        m.DestroySession(true);
        Assert.False(await m.IsSessionExistByCode(code));
        Assert.Contains("Log: DestroySession: Session destroyed: Success.", log);

        // Not active, no signed-in user: destroyed without being ended.
        m.ActiveSession = false;
        Host("played", code);
        EOSSDKComponent.LocalUserId = null;
        m.DestroySession(false);
        EOSSDKComponent.LocalUserId = searcher;
        Assert.False(await m.IsSessionExistByCode(code));

        // Already ended (NoChange) counts as success: destroyed all the same.
        Host("played", code);
        var end = new EndSessionOptions { SessionName = "played" };
        hostSessions.EndSession(ref end, null, null);
        m.DestroySession(false);
        Assert.False(await m.IsSessionExistByCode(code));

        // Nothing left: End fails and is logged as an error.
        m.DestroySession(true);
        Assert.Contains("Error: DestroySession: EndSession error: NotFound.", log);
    }
}
