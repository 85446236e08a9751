/*
 * Stands in for the engine's Social API (UnityEngine.Social and UnityEngine.SocialPlatforms): the
 * static front that hands localUser and ReportScore to the active social platform. A plug-in makes
 * itself the active platform (PlayGamesPlatform.Activate); until then the active platform is Local,
 * which has no sign-in service: its user stays signed out and its scores are refused.
 */
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public static class Social
	{
		static ISocialPlatform active;

		public static ISocialPlatform Active
		{
			get {
				if (active == null) active = new Local ();
				return active;
			}
			set { active = value; }
		}

		public static ILocalUser localUser { get { return Active.localUser; } }

		public static void ReportScore (long score, string board, Action<bool> callback)
		{
			Active.ReportScore (score, board, callback);
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface IUserProfile { }

	public interface ILocalUser : IUserProfile
	{
		bool authenticated { get; }
		void Authenticate (Action<bool> callback);
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		void ReportScore (long score, string board, Action<bool> callback);
	}

	/// <summary>The platform in use before a plug-in activates its own: no service to sign in to.</summary>
	public class Local : ISocialPlatform
	{
		readonly LocalUser user = new LocalUser ();

		public ILocalUser localUser { get { return user; } }

		public void ReportScore (long score, string board, Action<bool> callback)
		{
			Debug.Log ("[social] no social platform is active: score " + score + " for " + board + " not reported");
			if (callback != null) callback (false);
		}

		class LocalUser : ILocalUser
		{
			public bool authenticated { get { return false; } }

			public void Authenticate (Action<bool> callback)
			{
				Debug.Log ("[social] no social platform is active: sign-in failed");
				if (callback != null) callback (false);
			}
		}
	}
}
