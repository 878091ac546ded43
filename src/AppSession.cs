/*
 * Holds mutable state for one run. The constructor gives every field a starting value, so no list
 * is null and the counters start at zero. SetData later swaps in new result and log lists and
 * refreshes the timestamp.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        #region Variables and Properties

        public string Code { get; set; }

        public string Name { get; set; }

        public string LastProcess { get; set; }

        public string SearchKeyword { get; set; }

        public string Category { get; set; }

        public int TargetLimit { get; set; }

        public bool IsDebug { get; set; }

        public bool IsLoadImage { get; set; }

        public int Page { get; set; }

        public int ScrollKe { get; set; }

        public bool IsProcessing { get; set; }

        public bool IsStopScroll { get; set; }

        public AppSettings Cfg { get; set; }

        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }

        public List<string> ListIds { get; set; }

        public List<string> ListIdsStr { get; set; }

        public int JmlInsert { get; set; }

        public int JmlUpdate { get; set; }

        public int JmlIgnored { get; set; }

        public DateTime LastUpdate { get; set; }

        #endregion


        /// <summary>
        /// Page and ScrollKe both start at 1, not 0, and TargetLimit starts at 6. Strings start
        /// empty rather than null, and cfg is stored as passed, with no null check.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            TargetLimit = 6;
            IsDebug = false;
            IsLoadImage = false;
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;

            Cfg = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();

            ListIds = new List<string>();
            ListIdsStr = new List<string>();

            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;

            // The time is in UTC, so any comparison with LastUpdate must also use UTC.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Replaces the list references rather than merging, so the session then shares the
        /// caller's lists, and passing null leaves Results or Logs null. Targets, ListIds and the
        /// counters stay untouched.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;

            LastUpdate = DateTime.UtcNow;
        }
    }
}
