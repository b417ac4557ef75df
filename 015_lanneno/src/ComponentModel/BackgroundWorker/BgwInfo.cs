/*
 * Status codes for a background worker. Negative values mark special states, and from zero upward
 * most values come in pairs of an ongoing and a finished step.
 */
namespace lanneno.ComponentModel.BackgroundWorker;

/// <summary>
/// The ": int" only states the default underlying type explicitly.
/// </summary>
public enum BgwInfo: int
{
    Progress = -4,
    Waiting = -3,
    Stopped = -2,
    ERROR = -1,

    Starting = 0,
    Started = 1,

    Initializing = 2,
    Initialized = 3,

    Cancelling = 4,
    Canceled = 5,

    Interrupting = 6,
    Interrupted = 7,

    Running = 8,
    Completed = 9,

    Counting = 10,
    Counted = 11,

    Deleting = 20,
    Deleted = 21,

    Importing = 30,
    Imported = 31,

    Inserting = 40,
    Inserted = 41,

    Selecting = 50,
    Selected = 51,

    Generating = 60,
    Generated = 61,

    Creating = 70,
    Created = 71,

    Downloading = 80,
    Downloaded = 81,
    Uploading = 82,
    Uploaded = 83,

    Updating = 90,
    Updated = 91,

    /// <summary>
    /// Writing starts at 101, not 100, so not every pair begins at a multiple of ten.
    /// </summary>
    Writing = 101,
    Written = 102,

    Saving = 111,
    Saved = 112,

    Loading = 121,
    Loaded = 122
}
