/*
 * Tracks sessions by connection profile and keeps one of them as current. NewSession adds a
 * session and makes it current. The profile setter switches only to a profile that already has a
 * session. DeleteSession clears the current session when it removes that one, and disposes the
 * session's database helper.
 */
using System.Collections.Generic;
using Quest.Tuning.Oracle.Common;

namespace Quest.Tuning.Oracle.OutlineManager
{
    class BaselineSessions
    {
        public List<BaselineSession> Sessions = new List<BaselineSession>(0);
        private string FCurrentConnectionProfile = string.Empty;
        private BaselineSession FCurrentSession;

        public string CurrentConnectionProfile
        {
            get => FCurrentConnectionProfile;
            set
            {
                // A profile with no session leaves both fields unchanged. For example, with "A"
                // current, setting "B" when no B session exists keeps "A".
                if (value != FCurrentConnectionProfile)
                {
                    BaselineSession session = GetSessionByConnectionProfile(value);
                    if (session != null)
                    {
                        FCurrentSession = session;
                        FCurrentConnectionProfile = value;
                    }
                }
            }
        }

        public BaselineSession CurrentSession => FCurrentSession;

        /// <summary>
        /// Existing profiles are not checked, so a duplicate can be added, and lookups keep finding
        /// the earlier one.
        /// </summary>
        public BaselineSession NewSession(string aConnectionProfile)
        {
            var newSession = new BaselineSession(aConnectionProfile);
            Sessions.Add(newSession);
            FCurrentConnectionProfile = aConnectionProfile;
            FCurrentSession = newSession;
            return newSession;
        }

        public void DeleteSession(string aConnectionProfile)
        {
            BaselineSession session = GetSessionByConnectionProfile(aConnectionProfile);
            if (session != null)
            {
                if (session.ConnectionProfile == CurrentConnectionProfile)
                {
                    FCurrentConnectionProfile = string.Empty;
                    FCurrentSession = null;
                }

                session.DBAccessHelper.CloseDataReader();
                session.DBAccessHelper.Dispose();
                Sessions.Remove(session);
            }
        }

        /// <summary>
        /// Uses a linear, case-sensitive ordinal scan that returns the first match, or null when
        /// none matches.
        /// </summary>
        public BaselineSession GetSessionByConnectionProfile(string aConnectionProfile)
        {
            foreach (BaselineSession s in Sessions)
            {
                if (s.ConnectionProfile == aConnectionProfile)
                    return s;
            }
            return null;
        }

        public bool SessionExists(string aConnectionProfile)
        {
            return GetSessionByConnectionProfile(aConnectionProfile) != null;
        }
    }
}
