/*
 * Keeps app settings and recorded location points in a local SQLite file in the user's personal
 * folder. On first use it creates the file with three tables, and seeds one row each in Settings
 * and CustomSettings. Each public method first calls InitDatbaseAsync, then builds SQL text and
 * passes it to TemplateProcess. That helper opens a fresh connection, prepares a text command and
 * lets a callback execute it and map the result. No connection is kept between calls; the only
 * shared state is the connection string. Settings and CustomSettings are used as single-row
 * tables, and the updates have no WHERE clause, so they change every row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Threading.Tasks;
using CrossPlatformApp.Droid.Entities;
using Mono.Data.Sqlite;
using Newtonsoft.Json;

namespace CrossPlatformApp.Droid.Data
{
    public class SqlLiteManager
    {
        /// <summary>
        /// Empty until InitDatbaseAsync sets it; TemplateProcess uses whatever value is here at the
        /// time of the call.
        /// </summary>
        private string ConnectionString { get; set; }
        /// <summary>
        /// Computed once per instance; every method reads and writes this same file.
        /// </summary>
        private string PathDb { get; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
            "db_adonet.db");
        
        /// <summary>
        /// Базовый шаблон для запросов в БД
        /// </summary>
        public async Task<T> TemplateProcess<T>(string command,  Func<IDbCommand, Task<T>> callback)
        {
            T result =default;
            using (var con = new SqliteConnection(ConnectionString))
            {
                using (var cmd = con.CreateCommand())
                {
                    // Creating the command does not need an open connection, so opening happens
                    // here, just before the command is filled and run.
                    await con.OpenAsync();
                    cmd.CommandText =command;
                    cmd.CommandType = CommandType.Text;
                    // The callback runs while the connection is open. Anything it needs from the
                    // connection, such as a data reader, must be fully read inside the callback,
                    // because the connection is disposed when the using block ends.
                    result = await callback(cmd);
                }
                con.Close();
            }
            return result; 
        }
        /// <summary>
        /// Обновляет время записи координат
        /// </summary>
        public async Task UpdateLastCoords()
        {
            await InitDatbaseAsync();
            // DateTime.Now is formatted with the current culture's default pattern, so the stored
            // text depends on the device locale. With no WHERE clause, every Settings row gets the
            // same value.
            var query =
                $@"UPDATE Settings SET  LastPutCoordinates='{DateTime.Now}'";
            // The affected-row count returned by the callback is not used.
            await TemplateProcess(query, async coms =>
            {
                return await (coms as SqliteCommand).ExecuteNonQueryAsync();
            });
        }
        /// <summary>
        /// Обновляет время отправки координат
        /// </summary>
        public async Task UpdateLastSend()
        {
            await InitDatbaseAsync();
            var query =
                $@"UPDATE Settings SET LastSendCoordinates='{DateTime.Now}'";
            await TemplateProcess(query, async coms =>
            {
                return await (coms as SqliteCommand).ExecuteNonQueryAsync();
            });
        }
        public async Task InitDatbaseAsync()
        {
            // Every public method calls this first because it is what sets the connection string.
            ConnectionString = $"Data Source={PathDb};Version=3";
            // Once the file exists, the schema is not checked again; existing tables are used as
            // they are.
            if (File.Exists(PathDb))
            {
                return;
            }
            File.Delete(PathDb);
            // Creates an empty database file, which the statements below then fill.
            SqliteConnection.CreateFile(PathDb);
            
            
            // Several statements run as one command text. The seed rows ensure that later updates
            // and first-row reads on Settings and CustomSettings find data; the service and
            // economical flags both start at 0.
            var createTables =$@"CREATE TABLE Settings (ID INTEGER PRIMARY KEY AUTOINCREMENT , CurrentCoorditates ntext, LastPutCoordinates ntext,LastSendCoordinates ntext, CurrentMode ntext, IsWorkService bit, IsEconomicalMode bit);
                                         CREATE TABLE Coordinates (IDS INTEGER PRIMARY KEY AUTOINCREMENT, ID double, Date ntext, Time ntext, Coords ntext, IsSendCoords bit);
                                         CREATE TABLE CustomSettings (ID INTEGER PRIMARY KEY AUTOINCREMENT, PupilId int, PasswordSettings ntext, FrequencyCoords ntext, TreasholdCoords ntext,TelNumberSos1 ntext,TelNumberSos2 ntext, SendPath ntext);
                                         INSERT INTO Settings (CurrentCoorditates,LastPutCoordinates,LastSendCoordinates,CurrentMode,IsWorkService,IsEconomicalMode) VALUES('4324324234', '12.12.2012 14:34', '12.12.2012 14:34', 'Активен',0,0);
                                         INSERT INTO CustomSettings (PupilId,PasswordSettings,FrequencyCoords,TreasholdCoords,TelNumberSos1,TelNumberSos2, SendPath) VALUES(0,'','1','25','0','0','https://ws.school-tracker.example/cab.online.ws/api2/gps/add_device_coordinates')";
            await TemplateProcess(createTables, async dbCommand =>
            {
                return await (dbCommand as SqliteCommand).ExecuteNonQueryAsync();
            });
        }
        /// <summary>
        /// Очистить все координаты
        /// </summary>
        public async Task ClearCoordinates()
        {
            await InitDatbaseAsync();
            // Removes every point, sent or not. Because IDS is AUTOINCREMENT, new rows keep
            // numbering after the old maximum rather than starting again.
            var query = "DELETE FROM Coordinates";
            await TemplateProcess(query, async com =>
            {
                return await (com as SqliteCommand).ExecuteNonQueryAsync();
            });
        }
        /// <summary>
        /// PupilId is never written here, so it keeps its stored value. Every CustomSettings row is
        /// overwritten.
        /// </summary>
        public async Task Update(CustomSettings settings)
        {
            await InitDatbaseAsync();
            var query = "UPDATE CustomSettings " +
                                "SET PasswordSettings=@passwordSettings, " +
                                "FrequencyCoords=@frequencyCoords, " +
                                "TreasholdCoords=@treasholdCoords," +
                                "TelNumberSos1 = @telNumberSos1, " +
                                "TelNumberSos2=@telNumberSos2, " +
                                "SendPath=@sendPath";
            await TemplateProcess(query, async com =>
            {
                var sqliteCommand = com as SqliteCommand;
                // A null property becomes an empty string, so a null clears the stored value
                // rather than leaving it unchanged.
                sqliteCommand.Parameters.AddWithValue("@passwordSettings", settings.PasswordSettings ?? string.Empty);
                sqliteCommand.Parameters.AddWithValue("@frequencyCoords", settings.FrequencyCoords ?? string.Empty);
                sqliteCommand.Parameters.AddWithValue("@treasholdCoords", settings.TreasholdCoords ?? string.Empty);
                sqliteCommand.Parameters.AddWithValue("@telNumberSos1", settings.NamberSos1 ?? string.Empty);
                sqliteCommand.Parameters.AddWithValue("@telNumberSos2", settings.NamberSos2 ?? string.Empty);
                sqliteCommand.Parameters.AddWithValue("@sendPath", settings.SendPath ?? string.Empty);
                return await sqliteCommand.ExecuteNonQueryAsync();
            });
        }
        /// <summary>
        /// Only the first row is mapped. With no rows, a CustomSettings with default property
        /// values is returned.
        /// </summary>
        public async Task<CustomSettings> GetCustomSettings()
        {
            await InitDatbaseAsync();
            var query = $@"SELECT * FROM CustomSettings";
            return await TemplateProcess(query,async com =>
            {
                var data = await (com as SqliteCommand).ExecuteReaderAsync();
                if (!data.HasRows)
                {
                    return new CustomSettings();
                }
                data.Read();
                // PupilId is parsed with int.Parse, so stored text that is not an integer makes
                // this throw FormatException.
                return new CustomSettings
                {
                    PupilId = int.Parse(data["PupilId"].ToString()),
                    PasswordSettings = data["PasswordSettings"].ToString(),
                    FrequencyCoords = data["FrequencyCoords"].ToString(),
                    TreasholdCoords = data["TreasholdCoords"].ToString(),
                    NamberSos1 = data["TelNumberSos1"].ToString(),
                    NamberSos2 = data["TelNumberSos2"].ToString(),
                    SendPath =data["SendPath"].ToString()
                };
            });
        }
        /// <summary>
        /// Обновляем статус сервиса
        /// </summary>
        public async Task ChangeStatusServer(bool flag)
        {
            await InitDatbaseAsync();
            // The bool is stored as 1 or 0 in the bit column.
            int status = flag ? 1 : 0;
            var query = $@"UPDATE Settings SET IsWorkService={status}";
            await TemplateProcess(query, async dbCommand =>
            {
                return await (dbCommand as SqliteCommand).ExecuteNonQueryAsync();
            });
        }
        public async Task ChangeStatusEconomicalMode(bool flag)
        {
            await InitDatbaseAsync();
            int status = flag ? 1 : 0;
            var query = $@"UPDATE Settings SET IsEconomicalMode={status}";
            await TemplateProcess(query, async dbCommand =>
            {
                // A failure here is passed on to the caller.
                await (dbCommand as SqliteCommand).ExecuteNonQueryAsync();
                // TemplateProcess needs a value for its type parameter, so the callback returns
                // true after the update; this method discards it.
                return true;
            });
        }
        /// <summary>
        /// Получаем статус сервиса
        /// </summary>
        public async Task<bool> GetStatusServer()
        {
            await InitDatbaseAsync();
            string query = "SELECT IsWorkService FROM Settings";
            return await TemplateProcess(query,
                async dbCommand =>
                {
                    var reader = await (dbCommand as SqliteCommand).ExecuteReaderAsync();
                    reader.Read();
                    // Only the first row is read. bool.Parse accepts only "True" or "False" text,
                    // ignoring case, so any other string form of the column throws
                    // FormatException.
                    return bool.Parse(reader["IsWorkService"].ToString());
                });
        }
        /// <summary>
        /// Получаем настройки приложения
        /// </summary>
        public async Task<Settings> GetSettingsAsync()
        {
            await InitDatbaseAsync();
            var query = "SELECT * FROM Settings";
            return await TemplateProcess(query,
                async dbCommand =>
                {
                    Settings settings=new Settings();
                    // With CloseConnection, closing this reader would also close the connection;
                    // TemplateProcess closes the connection afterwards either way.
                    var reader = await (dbCommand as SqliteCommand).ExecuteReaderAsync(CommandBehavior.CloseConnection);
                    // If several rows exist, each overwrites the same object, so the last row's
                    // values are returned. With no rows, a default Settings comes back.
                    while (reader.Read())
                    {
                        settings.Id = int.Parse(reader["ID"].ToString());
                        settings.CurrentCoordinates = reader["CurrentCoorditates"].ToString();
                        settings.LastSendCoordinates = reader["LastSendCoordinates"].ToString();
                        settings.LastPutCoordinates = reader["LastPutCoordinates"].ToString();
                        settings.CurrentMode = reader["CurrentMode"].ToString();
                        settings.IsWorkService = bool.Parse(reader["IsWorkService"].ToString());
                        // Unlike IsWorkService just above, any text other than "True" gives false
                        // instead of throwing.
                        settings.IsEconomicalMode = reader["IsEconomicalMode"].ToString() == "True";
                    }
                    return settings;
                });
        }
        public async Task AddCoordinates(string imei, double lat, double lng, DateTime? dateTime = null)
        {
            await InitDatbaseAsync();
            // The anonymous object's property names become the JSON keys; for example, lat 55.75
            // and lng 37.62 give {"lat":55.75,"lng":37.62}.
            string coords = JsonConvert.SerializeObject(new {lat, lng});
            // A null dateTime means the point is stamped with the current local time.
            var date = dateTime ?? DateTime.Now;
            // Date and time go into separate text columns; for example, a time of 9:05:03 in the
            // evening is stored as Time '21:05:03'. IsSendCoords starts at 0, so the point counts
            // as unsent. The imei is bound to the ID column, which is declared double.
            string query =
                $"INSERT INTO Coordinates (ID, Date,Time,Coords,IsSendCoords) VALUES (@imei,'{date.ToString("dd.MM.yyyy")}','{date.ToString("HH:mm:ss")}','{coords}', {0})";
            await TemplateProcess(query, async dbCommand =>
            {
                // Any failure on insert is passed on, so callers know the point was not stored.
                var sqliteCommand = dbCommand as SqliteCommand;
                sqliteCommand.Parameters.AddWithValue("@imei", imei);
                return await sqliteCommand.ExecuteNonQueryAsync();
            });
        }
        /// <summary>
        /// Коллекция неотправленных координат
        /// </summary>
        public async Task<IEnumerable<Coordinate>> GetCoordinates()
        {
            await InitDatbaseAsync();
            // Nothing in this class sets IsSendCoords to 1, so rows leave this result only when
            // ClearCoordinates deletes them.
            string query = "SELECT * FROM Coordinates WHERE IsSendCoords = 0";
            return await TemplateProcess(query, async com =>
            {
                var lst = new List<Coordinate>();
                var reader = await (com as SqliteCommand).ExecuteReaderAsync();
                while (reader.Read())
                {
                    // Id carries the stored ID column, parsed as double, not the IDS row key.
                    var coordinate = new Coordinate
                    {
                        Id = double.Parse(reader["ID"].ToString()),
                        Coordinates = reader["Coords"].ToString(),
                        Date = reader["Date"].ToString(),
                        Time = reader["Time"].ToString()
                    };
                    lst.Add(coordinate);
                }
                return lst;
            });
        }
        /// <summary>
        /// Взять последнюю координату
        /// </summary>
        public async Task<Coordinate> GetLastCoordinate()
        {
            await InitDatbaseAsync();
            // The highest IDS is the most recent insert, because AUTOINCREMENT never hands out a
            // lower key after deletes.
            var query = "SELECT * FROM Coordinates WHERE IDS = (SELECT MAX(IDS) FROM Coordinates)";
            return await TemplateProcess(query,async com =>
            {
                var reader = await (com as SqliteCommand).ExecuteReaderAsync();
                // With no points stored, Read returns false and there is no point to return.
                if (!reader.Read())
                {
                    return null;
                }
                // Id is not filled here; only the coordinates, date and time of the newest point
                // are returned.
                return new Coordinate
                {
                    Coordinates = reader["Coords"].ToString(),
                    Date = reader["Date"].ToString(),
                    Time = reader["Time"].ToString()
                };
            
            });
        } 
    }
}
