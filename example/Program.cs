/*
 * Records one GPS point given on the command line through SqlLiteManager, stamps the put time,
 * then prints the Settings row and every stored point. The calls run in a fixed order, so what is
 * printed already reflects the point and the stamp.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using CrossPlatformApp.Droid.Data;

namespace CrossPlatformApp.Droid.Example
{
    // Stores one GPS point as the app's location service does, then shows what its main screen reads.
    // Usage: mono Example.exe <imei> <latitude> <longitude>
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            // Environment.Exit stops the process with code 2, so execution never reaches the
            // manager with missing arguments.
            if (args.Length != 3)
            {
                Console.Error.WriteLine("Usage: mono Example.exe <imei> <latitude> <longitude>");
                Environment.Exit(2);
            }
            var manager = new SqlLiteManager();
            // InvariantCulture makes "55.75" parse as 55.75 whatever the machine's locale is. Text
            // that is not a number throws FormatException before anything is stored.
            await manager.AddCoordinates(args[0], double.Parse(args[1], CultureInfo.InvariantCulture),
                double.Parse(args[2], CultureInfo.InvariantCulture));
            // This call sets only LastPutCoordinates to the time of the call. LastSendCoordinates
            // keeps its earlier text.
            await manager.UpdateLastCoords();

            var settings = await manager.GetSettingsAsync();
            Console.WriteLine($"Id: {settings.Id}");
            Console.WriteLine($"CurrentCoordinates: {settings.CurrentCoordinates}");
            Console.WriteLine($"LastPutCoordinates: {settings.LastPutCoordinates}");
            Console.WriteLine($"LastSendCoordinates: {settings.LastSendCoordinates}");
            Console.WriteLine($"CurrentMode: {settings.CurrentMode}");
            Console.WriteLine($"IsWorkService: {settings.IsWorkService}");
            Console.WriteLine($"IsEconomicalMode: {settings.IsEconomicalMode}");
            Console.WriteLine("Unsent points:");
            foreach (var point in await manager.GetCoordinates())
            {
                Console.WriteLine($"  {point.Id} {point.Coordinates} {point.Date} {point.Time}");
            }
        }
    }
}
