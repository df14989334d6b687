// Stand-in for the online service (Epic Online Services SDK), written from the callers in
// 001_Mirror. Two forms, as the part uses them:
// - wrapped (SessionDetails, SessionDetailsInfo, UpdateSessionCallbackInfo): native objects of the
//   game's runtime (see stubs/Il2CppInterop);
// - plain (EOSSessionManager.Sessions.cs): the sessions interface, searches, option structs passed by
//   ref and callbacks. The service is a host kept in memory in this process: every
//   SessionsInterface talks to the same service, a search finds only the sessions created through
//   this stand-in (UpdateSession) and not destroyed, and each callback runs before the call
//   returns.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Epic.OnlineServices.Sessions
{
    public sealed class SessionDetails : Il2CppSystem.Object { public SessionDetails(IntPtr pointer) : base(pointer) { } }

    public sealed class SessionDetailsInfo : Il2CppSystem.ValueType { public SessionDetailsInfo(IntPtr pointer) : base(pointer) { } }

    /// <summary>
    /// The outcome of <see cref="SessionsInterface.UpdateSession"/>. Wrapped (the part forwards it to
    /// native code by its pointer), so the stand-in gives it a native object of its own.
    /// </summary>
    public sealed class UpdateSessionCallbackInfo : Il2CppSystem.ValueType
    {
        public UpdateSessionCallbackInfo(IntPtr pointer) : base(pointer)
        {
        }

        internal UpdateSessionCallbackInfo(Result resultCode, string sessionName, string sessionId, object clientData)
        {
            ResultCode = resultCode;
            SessionName = sessionName;
            SessionId = sessionId;
            ClientData = clientData;
        }

        public Result ResultCode { get; }
        public string SessionName { get; }
        public string SessionId { get; }
        public object ClientData { get; }
    }

    /// <summary>A named value of a session; the value is compared with <see cref="object.Equals(object, object)"/>.</summary>
    public struct AttributeData
    {
        public string Key { get; set; }
        public object Value { get; set; }
    }

    public struct CreateSessionSearchOptions { public uint MaxSearchResults { get; set; } }
    public struct SessionSearchSetParameterOptions { public AttributeData Parameter { get; set; } public ComparisonOp ComparisonOp { get; set; } }
    public struct SessionSearchFindOptions { public ProductUserId LocalUserId { get; set; } }
    public struct SessionSearchGetSearchResultCountOptions { }
    public struct EndSessionOptions { public string SessionName { get; set; } }
    public struct DestroySessionOptions { public string SessionName { get; set; } }
    public struct CreateSessionModificationOptions { public string SessionName { get; set; } public ProductUserId LocalUserId { get; set; } }
    public struct SessionModificationAddAttributeOptions { public AttributeData SessionAttribute { get; set; } }
    public struct UpdateSessionOptions { public SessionModification SessionModification { get; set; } }

    public struct SessionSearchFindCallbackInfo { public Result ResultCode { get; set; } public object ClientData { get; set; } }
    public struct EndSessionCallbackInfo { public Result ResultCode { get; set; } public object ClientData { get; set; } }
    public struct DestroySessionCallbackInfo { public Result ResultCode { get; set; } public object ClientData { get; set; } }

    public delegate void SessionSearchOnFindCallback(ref SessionSearchFindCallbackInfo data);
    public delegate void OnEndSessionCallback(ref EndSessionCallbackInfo data);
    public delegate void OnDestroySessionCallback(ref DestroySessionCallbackInfo data);
    public delegate void OnUpdateSessionCallback(ref UpdateSessionCallbackInfo data);

    /// <summary>A session held by the service.</summary>
    internal sealed class HostedSession
    {
        public SessionsInterface Owner;
        public string Name;
        public string Id;
        public bool Ended;
        public Dictionary<string, object> Attributes = new(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>The sessions of the online service. Session names are local to the interface that made them.</summary>
    public sealed class SessionsInterface
    {
        internal static readonly object Gate = new();
        internal static readonly List<HostedSession> Service = new();

        public Result CreateSessionSearch(ref CreateSessionSearchOptions options, out SessionSearch outSessionSearchHandle)
        {
            outSessionSearchHandle = options.MaxSearchResults == 0 ? null : new SessionSearch(options.MaxSearchResults);
            return outSessionSearchHandle == null ? Result.InvalidParameters : Result.Success;
        }

        /// <summary>Ends the named session of this interface: NotFound, NoChange when already ended, else Success.</summary>
        public void EndSession(ref EndSessionOptions options, object clientData, OnEndSessionCallback completionDelegate)
        {
            Result result;
            lock (Gate)
            {
                HostedSession session = Find(options.SessionName);
                result = session == null ? Result.NotFound : session.Ended ? Result.NoChange : Result.Success;
                if (session != null)
                {
                    session.Ended = true;
                }
            }
            EndSessionCallbackInfo info = new EndSessionCallbackInfo { ResultCode = result, ClientData = clientData };
            completionDelegate?.Invoke(ref info);
        }

        /// <summary>Removes the named session of this interface from the service: NotFound or Success.</summary>
        public void DestroySession(ref DestroySessionOptions options, object clientData, OnDestroySessionCallback completionDelegate)
        {
            Result result;
            lock (Gate)
            {
                HostedSession session = Find(options.SessionName);
                result = session != null && Service.Remove(session) ? Result.Success : Result.NotFound;
            }
            DestroySessionCallbackInfo info = new DestroySessionCallbackInfo { ResultCode = result, ClientData = clientData };
            completionDelegate?.Invoke(ref info);
        }

        /// <summary>Starts a change of the named session (created by <see cref="UpdateSession"/> if new); needs a signed-in user.</summary>
        public Result CreateSessionModification(ref CreateSessionModificationOptions options, out SessionModification outSessionModificationHandle)
        {
            outSessionModificationHandle = null;
            if (string.IsNullOrEmpty(options.SessionName))
            {
                return Result.InvalidParameters;
            }
            if (options.LocalUserId is null || !options.LocalUserId.IsValid())
            {
                return Result.InvalidUser;
            }
            outSessionModificationHandle = new SessionModification(options.SessionName);
            return Result.Success;
        }

        /// <summary>Creates the session on the service, or updates the one of that name, with the modification's attributes.</summary>
        public void UpdateSession(ref UpdateSessionOptions options, object clientData, OnUpdateSessionCallback completionDelegate)
        {
            SessionModification change = options.SessionModification;
            Result result = change == null ? Result.InvalidParameters : Result.Success;
            HostedSession session = null;
            if (change != null)
            {
                lock (Gate)
                {
                    session = Find(change.SessionName);
                    if (session == null)
                    {
                        session = new HostedSession { Owner = this, Name = change.SessionName, Id = Guid.NewGuid().ToString("N") };
                        Service.Add(session);
                    }
                    foreach (KeyValuePair<string, object> attribute in change.Attributes)
                    {
                        session.Attributes[attribute.Key] = attribute.Value;
                    }
                }
            }
            UpdateSessionCallbackInfo info = new UpdateSessionCallbackInfo(result, session?.Name, session?.Id, clientData);
            completionDelegate?.Invoke(ref info);
        }

        private HostedSession Find(string name) => Service.FirstOrDefault(s => s.Owner == this && s.Name == name);
    }

    /// <summary>A pending change of one session: the attributes to set.</summary>
    public sealed class SessionModification
    {
        internal SessionModification(string sessionName) => SessionName = sessionName;

        internal string SessionName { get; }
        internal Dictionary<string, object> Attributes { get; } = new(StringComparer.OrdinalIgnoreCase);

        public Result AddAttribute(ref SessionModificationAddAttributeOptions options)
        {
            if (string.IsNullOrEmpty(options.SessionAttribute.Key))
            {
                return Result.InvalidParameters;
            }
            Attributes[options.SessionAttribute.Key] = options.SessionAttribute.Value;
            return Result.Success;
        }
    }

    /// <summary>A search of the service's sessions by attribute values.</summary>
    public sealed class SessionSearch
    {
        private readonly uint maxResults;
        private readonly Dictionary<string, object> parameters = new(StringComparer.OrdinalIgnoreCase);
        private int resultCount;

        internal SessionSearch(uint maxResults) => this.maxResults = maxResults;

        public Result SetParameter(ref SessionSearchSetParameterOptions options)
        {
            if (string.IsNullOrEmpty(options.Parameter.Key))
            {
                return Result.InvalidParameters;
            }
            parameters[options.Parameter.Key] = options.Parameter.Value;
            return Result.Success;
        }

        /// <summary>
        /// Finds the sessions whose attributes equal every parameter, up to the maximum. Needs a
        /// signed-in user (else InvalidUser) and at least one parameter (else InvalidParameters).
        /// </summary>
        public void Find(ref SessionSearchFindOptions options, object clientData, SessionSearchOnFindCallback completionDelegate)
        {
            Result result = Result.Success;
            resultCount = 0;
            if (options.LocalUserId is null || !options.LocalUserId.IsValid())
            {
                result = Result.InvalidUser;
            }
            else if (parameters.Count == 0)
            {
                result = Result.InvalidParameters;
            }
            else
            {
                lock (SessionsInterface.Gate)
                {
                    int found = SessionsInterface.Service.Count(s => parameters.All(p => s.Attributes.TryGetValue(p.Key, out object value) && Equals(value, p.Value)));
                    resultCount = (int)Math.Min((uint)found, maxResults);
                }
            }
            SessionSearchFindCallbackInfo info = new SessionSearchFindCallbackInfo { ResultCode = result, ClientData = clientData };
            completionDelegate?.Invoke(ref info);
        }

        /// <summary>The number of sessions the last Find found.</summary>
        public uint GetSearchResultsCount(ref SessionSearchGetSearchResultCountOptions options) => (uint)resultCount;
    }
}
