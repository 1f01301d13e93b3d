/*
 * Holds shared game settings as public static fields that are read through the class name without
 * an instance: five integer millisecond thresholds, which stay zero unless other code assigns them
 * because nothing in this class does, and a set of achievement identifier strings grouped by their
 * field names.
 */
using UnityEngine;


public class GooglePlayConfig:MonoBehaviour {
	
	public static int beginner_threshold_ms_infinite;
	
	public static int intermediate_threshold_ms;
	
	public static int expert_threshold_ms;
	
	public static int lightning_fast_threshold_ms;
	
	public static int accurate_threshold_ms;
	
	// Achievements
	public static string accurate_threshold_achi_id = "CgkIgoXh3OsXEAIQBw";
	
	/// <summary>
	/// The identifiers are opaque keys kept as plain mutable statics, not const or readonly, so any
	/// code can overwrite one at runtime and every later read sees the new value.
	/// </summary>
	public static string achi_beginner_id = "CgkIgoXh3OsXEAIQAw";
	
	public static string achi_inter_id = "CgkIgoXh3OsXEAIQBA";
	
	public static string achi_expert_id = "CgkIgoXh3OsXEAIQBQ";
	
	public static string achi_easy_lf_25 = "CgkIgoXh3OsXEAIQEQ";
	
	public static string achi_easy_lf_17 = "CgkIgoXh3OsXEAIQBg";
	
	public static string achi_easy_lf_13 = "CgkIgoXh3OsXEAIQCw";
	
	public static string achi_easy_lf_11 = "CgkIgoXh3OsXEAIQDA";
	
	public static string achi_easy_lf_10 = "CgkIgoXh3OsXEAIQDQ";
	
	public static string achi_easy_lf_9_1 = "CgkIgoXh3OsXEAIQDg";
	
	public static string achi_easy_lf_8_6 = "CgkIgoXh3OsXEAIQDw";
	
	public static string achi_easy_lf_7_8 = "CgkIgoXh3OsXEAIQEA";
	
	public static string achi_medium_lf_60 = "CgkIgoXh3OsXEAIQEg";
	
	public static string achi_medium_lf_45 = "CgkIgoXh3OsXEAIQEw";
	
	public static string achi_medium_lf_35 = "CgkIgoXh3OsXEAIQFA";
	
	public static string achi_medium_lf_30 = "CgkIgoXh3OsXEAIQFQ";
	
	public static string achi_medium_lf_25 = "CgkIgoXh3OsXEAIQFg";
	
	public static string achi_medium_lf_20 = "CgkIgoXh3OsXEAIQNg";
	
	public static string achi_medium_lf_18 = "CgkIgoXh3OsXEAIQNw";
	
	public static string achi_medium_lf_17 = "CgkIgoXh3OsXEAIQFw";
	
	public static string achi_hard_lf_90 = "CgkIgoXh3OsXEAIQGA";
	
	public static string achi_hard_lf_60 = "CgkIgoXh3OsXEAIQGQ";
	
	public static string achi_hard_lf_50 = "CgkIgoXh3OsXEAIQGg";
	
	public static string achi_hard_lf_40 = "CgkIgoXh3OsXEAIQGw";
	
	public static string achi_hard_lf_35 = "CgkIgoXh3OsXEAIQHA";
	
	public static string achi_hard_lf_32 = "CgkIgoXh3OsXEAIQHQ";
	
	public static string achi_hard_lf_30 = "CgkIgoXh3OsXEAIQHg";
	
	public static string achi_hard_lf_29 = "CgkIgoXh3OsXEAIQHw";

    /// <summary>
    /// Each difficulty's inc series uses the steps 10, 50, 100, 200 and 500, while the all series
    /// adds a 1000 step, giving it six fields where the others have five.
    /// </summary>
    public static string achi_inc_easy_10 = "CgkIgoXh3OsXEAIQIA";
	
	public static string achi_inc_easy_50 = "CgkIgoXh3OsXEAIQIQ";
	
	public static string achi_inc_easy_100 = "CgkIgoXh3OsXEAIQIg";

    public static string achi_inc_easy_200 = "CgkIgoXh3OsXEAIQIw";
	
	public static string achi_inc_easy_500 = "CgkIgoXh3OsXEAIQJA";
	
	public static string achi_inc_med_10 = "CgkIgoXh3OsXEAIQJQ";
	
	public static string achi_inc_med_50 = "CgkIgoXh3OsXEAIQJg";
	
	public static string achi_inc_med_100 = "CgkIgoXh3OsXEAIQJw";
	
	public static string achi_inc_med_200 = "CgkIgoXh3OsXEAIQKA";
	
	public static string achi_inc_med_500 = "CgkIgoXh3OsXEAIQKQ";

    public static string achi_inc_hard_10 = "CgkIgoXh3OsXEAIQKg";
	
	public static string achi_inc_hard_50 = "CgkIgoXh3OsXEAIQKw";
	
	public static string achi_inc_hard_100 = "CgkIgoXh3OsXEAIQLA";
	
	public static string achi_inc_hard_200 = "CgkIgoXh3OsXEAIQLQ";
	
	public static string achi_inc_hard_500 = "CgkIgoXh3OsXEAIQLg";

    public static string achi_inc_all_10 = "CgkIgoXh3OsXEAIQLw";
	
	public static string achi_inc_all_50 = "CgkIgoXh3OsXEAIQMA";
	
	public static string achi_inc_all_100 = "CgkIgoXh3OsXEAIQMQ";
	
	public static string achi_inc_all_200 = "CgkIgoXh3OsXEAIQMg";
	
	public static string achi_inc_all_500 = "CgkIgoXh3OsXEAIQMw";
	
	public static string achi_inc_all_1000 = "CgkIgoXh3OsXEAIQNA";
}
