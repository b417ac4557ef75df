using System.Collections.Generic;
using System.Data;
using lanneno;
using lanneno.Data.ReleaseHandler;
using lanneno.SQL;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace Lanneno.Tests
{
    /// <summary>
    /// The update check at start-up and the publishing of a release, over tblRelease rows served
    /// through SqlAccessor's query delegate.
    /// </summary>
    [Collection("SqlAccessor")]
    public class ReleaseUpdateCheckTests
    {
        private readonly List<string> _queries = new List<string>();
        private readonly List<string> _executed = new List<string>();

        public ReleaseUpdateCheckTests()
        {
            // Set before ReleaseDataHandler's static logger is created.
            ServiceFactory.LoggerFactory = NullLoggerFactory.Instance;
        }

        private void ServeReleases(params (long id, string version, bool required)[] releases)
        {
            SqlAccessor.GetDataTable = sql =>
            {
                _queries.Add(sql);
                var table = new DataTable("tblRelease");
                table.Columns.Add("IdRelease", typeof(long));
                table.Columns.Add("IdReleaseSoftware", typeof(long));
                table.Columns.Add("Version", typeof(string));
                table.Columns.Add("UpdateRequired", typeof(bool));
                foreach (var r in releases)
                    table.Rows.Add(r.id, (long)ReleaseSoftware.Verwaltung, r.version, r.required);
                return table;
            };
            SqlAccessor.ExecuteSQL = sql => _executed.Add(sql);
        }

        [Fact]
        public void UpdateIsRequiredOnlyWhenANewerReleaseIsFlagged()
        {
            // Newest first: 2.3 optional, 2.2 required, 2.1 the running one.
            ServeReleases((3, "2.3.0", false), (2, "2.2.0", true), (1, "2.1.0", false));
            var handler = new ReleaseDataHandler();

            Assert.True(handler.IsUpdateRequired("2.1.0", ReleaseSoftware.Verwaltung));
            Assert.False(handler.IsUpdateRequired("2.2.0", ReleaseSoftware.Verwaltung));
            Assert.Contains("IdReleaseSoftware = 1", _queries[0]);
        }

        [Fact]
        public void PublishingAVersionNotAboveTheLastIsRejectedWithoutWriting()
        {
            ServeReleases((5, "3.0.0", false));
            var handler = new ReleaseDataHandler();

            var lower = handler.PublishRelease(ReleaseSoftware.Verwaltung, "2.9.0", false);
            var same = handler.PublishRelease(ReleaseSoftware.Verwaltung, "3.0.0", false);

            Assert.False(lower.Success);
            Assert.False(same.Success);
            Assert.Empty(_executed);
        }

        [Fact]
        public void TheClientsUpdateCheckReportsTheNewestReleaseAndWhetherItIsRequired()
        {
            ServeReleases((3, "2.3.0", true));
            var handler = new ReleaseHandler();

            var info = handler.CheckSoftwareUpdate("2.1.0");

            Assert.Equal("2.3.0", info.LastReleasedVersion);
            Assert.True(info.IsUpdateAvailable);
            Assert.True(info.UpdateRequired);
            Assert.False(handler.CheckSoftwareUpdate("2.3.0").IsUpdateAvailable);
        }
    }
}
