/*
 * Keeps a list of OutlineSession objects matched by exact, case-sensitive connection profile
 * string, and tracks which one is current. NewSession adds a session and makes it current, the
 * CurrentConnectionProfile setter switches to an existing one, and DeleteSession disposes and
 * removes one, clearing the current selection when it matches.
 */
using System.Collections.Generic;

namespace Quest.Tuning.Oracle.OutlineManager
{
    class OutlineSessions
    {
        private string FCurrentConnectionProfile = string.Empty;
        public List<OutlineSession> Sessions = new List<OutlineSession>(0);
        private OutlineSession FCurrentSession;

        public string CurrentConnectionProfile
        {
            get
            {
                return FCurrentConnectionProfile;
            }
            // A profile with no session is ignored, leaving the current session unchanged.
            set
            {
                if (value != FCurrentConnectionProfile)
                {
                    OutlineSession session = GetSessionByConnectionProfile(value);
                    if (session != null)
                    {
                        FCurrentSession = session;
                        FCurrentConnectionProfile = value;
                    }
                }
            }
        }

        public OutlineSession CurrentSession
        {
            get { return FCurrentSession; }
        }

        /// <summary>
        /// Duplicate profiles are not checked; a second session for the same profile is added, but
        /// lookups return the earlier one.
        /// </summary>
        public OutlineSession NewSession(string aConnectionProfile)
        {
            OutlineSession session = new OutlineSession(aConnectionProfile);
            Sessions.Add(session);
            FCurrentConnectionProfile = aConnectionProfile;
            FCurrentSession = session;
            return session;
        }

        public void DeleteSession(string aConnectionProfile)
        {
            OutlineSession session = GetSessionByConnectionProfile(aConnectionProfile);

            if (session != null)
            {
                // Clearing the current state before disposal leaves CurrentSession null rather
                // than pointing at a disposed session.
                if (session.ConnectionProfile == CurrentConnectionProfile)
                {
                    FCurrentConnectionProfile = string.Empty;
                    FCurrentSession = null;
                }
                session.Dispose();
                Sessions.Remove(session);
            }
        }

        /// <summary>
        /// Linear search returning the first match, or null when none is found.
        /// </summary>
        public OutlineSession GetSessionByConnectionProfile(string aConnectionProfile)
        {
            foreach (OutlineSession session in Sessions)
            {
                if (session.ConnectionProfile == aConnectionProfile)
                {
                    return session;
                }
            }
            return null;
        }

        public bool SessionExists(string aConnectionProfile)
        {
            return (GetSessionByConnectionProfile(aConnectionProfile) != null);
        }

    }
}
