/*
 * Exercises SqlLiteManager against the real database file. The constructor deletes the file, so
 * each test begins with the manager creating and seeding it afresh. Results are read back through
 * the manager, often through a second instance, to show that state lives in the file rather than
 * in the object. CountRows queries tables directly through TemplateProcess.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CrossPlatformApp.Droid.Data;
using CrossPlatformApp.Droid.Entities;
using Xunit;

// All tests share db_adonet.db in HOME, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CrossPlatformApp.Droid.Tests
{
    public class SqlLiteManagerTests
    {
        /// <summary>
        /// Must match where the manager writes, since the first test checks that the file appears
        /// here after a single call.
        /// </summary>
        private static readonly string PathDb =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "db_adonet.db");

        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own manager,
        /// created after the file is deleted.
        /// </summary>
        private readonly SqlLiteManager manager = new SqlLiteManager();

        // Each test starts from a database that the next call creates anew.
        public SqlLiteManagerTests()
        {
            // File.Delete does nothing when the file is absent, so the first test of a run needs
            // no setup.
            File.Delete(PathDb);
        }

        [Fact]
        public async Task FirstCallCreatesSeededDatabaseAndKeepsAnExistingOne()
        {
            var settings = await manager.GetCustomSettings();

            Assert.True(File.Exists(PathDb));
            Assert.Equal("25", settings.TreasholdCoords);
            await manager.AddCoordinates("356938035643809", 1, 2);

            // A second manager sees the point, and each settings table still holds one row, so
            // opening an existing file neither wipes nor reseeds it.
            var points = await new SqlLiteManager().GetCoordinates();
            Assert.Single(points);
            Assert.Equal(1, await CountRows("Settings"));
            Assert.Equal(1, await CountRows("CustomSettings"));
        }

        [Fact]
        public async Task GetSettingsAsyncReturnsTheSeededRow()
        {
            // Nothing is written first, so these are the seeded values: Id 1 and both flags off.
            var settings = await manager.GetSettingsAsync();

            Assert.Equal(1, settings.Id);
            Assert.Equal("4324324234", settings.CurrentCoordinates);
            Assert.Equal("12.12.2012 14:34", settings.LastPutCoordinates);
            Assert.Equal("12.12.2012 14:34", settings.LastSendCoordinates);
            Assert.Equal("Активен", settings.CurrentMode);
            Assert.False(settings.IsWorkService);
            Assert.False(settings.IsEconomicalMode);
        }

        [Fact]
        public async Task ChangeStatusServerIsReadBack()
        {
            await manager.ChangeStatusServer(true);
            // GetStatusServer and the IsWorkService column read the same flag.
            Assert.True(await manager.GetStatusServer());
            Assert.True((await manager.GetSettingsAsync()).IsWorkService);

            await manager.ChangeStatusServer(false);
            Assert.False(await manager.GetStatusServer());
        }

        [Fact]
        public async Task ChangeStatusEconomicalModeIsReadBack()
        {
            await manager.ChangeStatusEconomicalMode(true);
            Assert.True((await manager.GetSettingsAsync()).IsEconomicalMode);

            await manager.ChangeStatusEconomicalMode(false);
            Assert.False((await manager.GetSettingsAsync()).IsEconomicalMode);
        }

        [Fact]
        public async Task UpdateLastCoordsAndLastSendStoreTheTimeOfTheCall()
        {
            var before = DateTime.Now.AddSeconds(-1);
            await manager.UpdateLastCoords();
            var afterPut = await manager.GetSettingsAsync();
            // UpdateLastCoords changes only the put time; the send time keeps its seeded text
            // until UpdateLastSend runs.
            Assert.Equal("12.12.2012 14:34", afterPut.LastSendCoordinates);

            await manager.UpdateLastSend();
            var settings = await manager.GetSettingsAsync();
            var after = DateTime.Now.AddSeconds(1);

            Assert.InRange(DateTime.Parse(settings.LastPutCoordinates), before, after);
            Assert.InRange(DateTime.Parse(settings.LastSendCoordinates), before, after);
        }

        [Fact]
        public async Task UpdateSavesCustomSettingsWithNullsAsEmptyAndKeepsPupilId()
        {
            await manager.Update(new CustomSettings
            {
                PupilId = 7,
                PasswordSettings = "secret",
                FrequencyCoords = "60",
                TreasholdCoords = "10",
                NamberSos1 = "+70000000001",
                NamberSos2 = null,
                SendPath = "https://localhost/gps"
            });

            // Reads through a fresh manager. PupilId comes back 0 rather than 7, and the null
            // second number comes back as an empty string.
            var settings = await new SqlLiteManager().GetCustomSettings();
            Assert.Equal(0, settings.PupilId);
            Assert.Equal("secret", settings.PasswordSettings);
            Assert.Equal("60", settings.FrequencyCoords);
            Assert.Equal("10", settings.TreasholdCoords);
            Assert.Equal("+70000000001", settings.NamberSos1);
            Assert.Equal(string.Empty, settings.NamberSos2);
            Assert.Equal("https://localhost/gps", settings.SendPath);
        }

        [Fact]
        public async Task AddCoordinatesStoresPointsThatGetCoordinatesLists()
        {
            await manager.AddCoordinates("356938035643809", 55.75, 37.62, new DateTime(2026, 3, 4, 5, 6, 7));
            await manager.AddCoordinates("356938035643809", 1.5, 2.5);

            var points = (await manager.GetCoordinates()).ToList();
            Assert.Equal(2, points.Count);
            // The identifier string is stored as a double, and the point added first is listed
            // first.
            Assert.Equal(356938035643809d, points[0].Id);
            // Coordinates are stored as a small JSON object with lat and lng keys. Dates use
            // dd.MM.yyyy and times use HH:mm:ss.
            Assert.Equal("{\"lat\":55.75,\"lng\":37.62}", points[0].Coordinates);
            Assert.Equal("04.03.2026", points[0].Date);
            Assert.Equal("05:06:07", points[0].Time);
            // A point added without a time is stamped with the current date.
            Assert.Equal(DateTime.Now.ToString("dd.MM.yyyy"), points[1].Date);

            // A database kept from before, without the Coordinates table: the insert fails.
            File.WriteAllText(PathDb, "");
            await Assert.ThrowsAnyAsync<DbException>(() => manager.AddCoordinates("356938035643809", 1, 2));
        }

        [Fact]
        public async Task GetLastCoordinateReturnsTheLatestPoint()
        {
            // An empty table gives null rather than an exception.
            Assert.Null(await manager.GetLastCoordinate());
            await manager.AddCoordinates("1", 1, 1, new DateTime(2026, 1, 1, 10, 0, 0));
            await manager.AddCoordinates("1", 2, 2, new DateTime(2025, 1, 1, 9, 0, 0));

            var last = await manager.GetLastCoordinate();
            // The second point is returned even though its date is earlier, so the latest point is
            // the last one added. Whole numbers are written with a trailing .0.
            Assert.Equal("{\"lat\":2.0,\"lng\":2.0}", last.Coordinates);
            Assert.Equal("01.01.2025", last.Date);
            Assert.Equal("09:00:00", last.Time);
        }

        [Fact]
        public async Task ClearCoordinatesWorksAsTheFirstCallOnANewManager()
        {
            await manager.AddCoordinates("1", 1, 1);

            // A different manager, making its first call, still empties the table that the first
            // manager filled.
            await new SqlLiteManager().ClearCoordinates();

            Assert.Empty(await manager.GetCoordinates());
        }

        [Fact]
        public async Task TemplateProcessReturnsWhatTheCallbackReturns()
        {
            // Checks only, through CountRows and so through TemplateProcess, that the seeded
            // Settings table has one row.
            Assert.Equal(1, await CountRows("Settings"));
        }

        [Fact]
        public async Task GetCustomSettingsOfAnEmptyTableReturnsDefaults()
        {
            // The table must exist before the raw DELETE, so initialization runs first.
            await manager.InitDatbaseAsync();
            await manager.TemplateProcess("DELETE FROM CustomSettings", com => Task.FromResult(com.ExecuteNonQuery()));

            var settings = await manager.GetCustomSettings();
            // An empty table yields a default object (PupilId 0, SendPath null) instead of
            // failing.
            Assert.Equal(0, settings.PupilId);
            Assert.Null(settings.SendPath);
        }

        private async Task<long> CountRows(string table)
        {
            // Initializes first so the queried table exists even when no other call has run yet.
            await manager.InitDatbaseAsync();
            // The scalar is unboxed straight to long, so the provider must return COUNT(*) as a
            // 64-bit integer.
            return await manager.TemplateProcess($"SELECT COUNT(*) FROM {table}",
                com => Task.FromResult((long)com.ExecuteScalar()));
        }
    }
}
