/*
 * Holds the single status row that the main screen reads: the current, last put and last sent
 * coordinates as text, the mode, and two on/off flags.
 */
namespace CrossPlatformApp.Droid.Entities
{
    public class Settings
    {
        public int Id { get; set; }
        public string CurrentCoordinates { get; set; }
        public string LastSendCoordinates { get; set; }
        public string LastPutCoordinates { get; set; }
        public string CurrentMode { get; set; }
        public bool IsWorkService { get; set; }
        public bool IsEconomicalMode { get; set; }
    }
}
