/*
 * Mutable state holder for one session: the constructor gives every property a starting value, and
 * SetData later swaps in the result and log lists while refreshing the timestamp. All other
 * members are plain properties that callers read and write directly.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    #region AppSession
    public class AppSession
    {
        #region Properties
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

        public AppSettings Config { get; set; }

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

        #region Constructor
        /// <summary>
        /// Every list starts empty rather than null, paging and scrolling both start at 1, the
        /// counters start at zero and the limit at 10.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            Config = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            // Stored in UTC, so compare it against UTC times rather than local ones.
            LastUpdate = DateTime.UtcNow;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Assigns the given lists themselves, so the caller and this session share them
        /// afterwards, and a null argument leaves that property null. Counters, ids and targets are
        /// left as they are.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
        #endregion
    }
    #endregion
}
