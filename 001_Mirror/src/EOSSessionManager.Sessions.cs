/*
 * Checks for and tears down EOS sessions through the Sessions interface held in `sessions`. The
 * two existence checks each build a search that returns at most one result and filters on one
 * attribute. They run the search as the local user and turn its callback into an awaitable bool
 * through a TaskCompletionSource. DestroySession ends the named session before destroying it when
 * a valid local user exists, and otherwise destroys it directly. Both teardown steps report their
 * outcome only through logging.
 */
using Cysharp.Threading.Tasks;
using Epic.OnlineServices;
using Epic.OnlineServices.Logging;
using Epic.OnlineServices.Sessions;
using System.Threading.Tasks;
using UnityEngine;

public partial class EOSSessionManager : MonoBehaviour
{
	public async Task<bool> IsSessionExistByCode(string sessionCode)
	{
		bool flag;
		if (this.IsInit)
		{
			// A code whose length differs from what UniqueSessionCode(null, true) returns is
			// rejected without a search. A null or empty code also returns false.
			if (!string.IsNullOrEmpty(sessionCode) && sessionCode.Length == this.UniqueSessionCode(null, true).Length)
			{
				TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
				bool result = false;
				// One result is enough because only whether any match exists is used.
				CreateSessionSearchOptions searchOptions = new CreateSessionSearchOptions
				{
					MaxSearchResults = 1U
				};
				this.sessions.CreateSessionSearch(ref searchOptions, out SessionSearch search);
				SessionSearchSetParameterOptions parameterOptions = new SessionSearchSetParameterOptions
				{
					ComparisonOp = ComparisonOp.Equal,
					Parameter = new AttributeData
					{
						Key = EOSSessionManager.EOS_SessionCode,
						Value = sessionCode
					}
				};
				search.SetParameter(ref parameterOptions);
				SessionSearchFindOptions findOptions = new SessionSearchFindOptions
				{
					LocalUserId = EOSSDKComponent.LocalUserId
				};
				// Each branch of the callback sets tcs once, so the await resumes when the SDK
				// reports back. A failed search yields false instead of an exception.
				search.Find(ref findOptions, null, delegate(ref SessionSearchFindCallbackInfo info)
				{
					if (info.ResultCode != Result.Success)
					{
						result = false;
						string str = "IsSessionExist_";
						string str2 = ": Error: ";
						Result resultCode = info.ResultCode;
						EOSSDKComponent.Log(LogLevel.Info, str + resultCode.ToString() + str2);
						tcs.SetResult(result);
						return;
					}
					SessionSearchGetSearchResultCountOptions countOptions = new SessionSearchGetSearchResultCountOptions();
					uint searchResultsCount = search.GetSearchResultsCount(ref countOptions);
					// For example, a count of 1 gives true and a count of 0 gives false.
					result = searchResultsCount != 0U;
					tcs.SetResult(result);
				});
				return await tcs.Task;
			}
			flag = false;
		}
		else
		{
			flag = false;
		}
		return flag;
	}

	public async UniTask<bool> IsSessionExistByUser(ProductUserId userId)
	{
		bool flag;
		// A null or invalid user id returns false without creating a search.
		if (this.IsInit && userId != null && userId.IsValid())
		{
			TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
			bool result = false;
			CreateSessionSearchOptions searchOptions = new CreateSessionSearchOptions
			{
				MaxSearchResults = 1U
			};
			this.sessions.CreateSessionSearch(ref searchOptions, out SessionSearch search);
			SessionSearchSetParameterOptions parameterOptions = new SessionSearchSetParameterOptions
			{
				ComparisonOp = ComparisonOp.Equal,
				Parameter = new AttributeData
				{
					Key = SessionAttributeKeys.Username,
					Value = KeyValue.ConvertProductIdIl2Cpp(userId)
				}
			};
			search.SetParameter(ref parameterOptions);
			SessionSearchFindOptions findOptions = new SessionSearchFindOptions
			{
				LocalUserId = EOSSDKComponent.LocalUserId
			};
			search.Find(ref findOptions, null, delegate(ref SessionSearchFindCallbackInfo info)
			{
				if (info.ResultCode != Result.Success)
				{
					result = false;
					string str = "IsSessionExist_";
					string str2 = ": Error: ";
					Result resultCode = info.ResultCode;
					EOSSDKComponent.Log(LogLevel.Info, str + resultCode.ToString() + str2);
					tcs.SetResult(result);
					return;
				}
				SessionSearchGetSearchResultCountOptions countOptions = new SessionSearchGetSearchResultCountOptions();
				uint searchResultsCount = search.GetSearchResultsCount(ref countOptions);
				result = searchResultsCount != 0U;
				tcs.SetResult(result);
			});
			return await tcs.Task;
		}
		flag = false;
		return flag;
	}

	public void DestroySession(bool forceIfActive = false)
	{
		// Unless forced, an active session is kept, but only when the manager is initialised and
		// has a sessions interface. When not initialised, teardown goes ahead anyway.
		if (this.IsInit && this.sessions != null && !forceIfActive && this.ActiveSession)
		{
			return;
		}
		// The callbacks below capture this local, so the later DestroySession call uses the same
		// interface instance that ended the session.
		SessionsInterface sessions = this.sessions;
		if (sessions == null)
		{
			return;
		}
		OnDestroySessionCallback onDestroyed = delegate(ref DestroySessionCallbackInfo data)
		{
			Result resultCode;
			// InvalidState and NoChange are treated like success and logged at Info, so destroying
			// a session that is already gone is not reported as an error.
			if (data.ResultCode != Result.Success && data.ResultCode != Result.InvalidState && data.ResultCode != Result.NoChange)
			{
				string str2 = "DestroySession: DestroySession error: ";
				resultCode = data.ResultCode;
				EOSSDKComponent.Log(LogLevel.Error, str2 + resultCode.ToString() + ".");
				return;
			}
			string str = "DestroySession: Session destroyed: ";
			resultCode = data.ResultCode;
			EOSSDKComponent.Log(LogLevel.Info, str + resultCode.ToString() + ".");
		};
		ProductUserId localUserId = EOSSDKComponent.LocalUserId;
		// With a valid local user, the session is destroyed only from inside the EndSession
		// callback, so destroy starts only after end has reported. If end fails with any other
		// result, an error is logged and the session is not destroyed.
		if (localUserId != null && localUserId.IsValid())
		{
			EndSessionOptions endOptions = new EndSessionOptions
			{
				SessionName = this.sessionName
			};
			sessions.EndSession(ref endOptions, null, delegate(ref EndSessionCallbackInfo endInfo)
			{
				if (endInfo.ResultCode == Result.Success || endInfo.ResultCode == Result.InvalidState || endInfo.ResultCode == Result.NoChange)
				{
					DestroySessionOptions destroySessionOptions = new DestroySessionOptions
					{
						SessionName = this.sessionName
					};
					sessions.DestroySession(ref destroySessionOptions, null, onDestroyed);
					return;
				}
				string str3 = "DestroySession: EndSession error: ";
				Result resultCode2 = endInfo.ResultCode;
				EOSSDKComponent.Log(LogLevel.Error, str3 + resultCode2.ToString() + ".");
			});
			return;
		}
		// Without a valid local user, EndSession is skipped and the session is destroyed directly.
		DestroySessionOptions destroySessionOptions2 = new DestroySessionOptions
		{
			SessionName = this.sessionName
		};
		sessions.DestroySession(ref destroySessionOptions2, null, onDestroyed);
	}
}
