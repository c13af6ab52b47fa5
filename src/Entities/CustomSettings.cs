/*
 * Holds one row of custom settings. Every value except PupilId is text, so numbers such as the
 * threshold arrive as strings.
 */
namespace CrossPlatformApp.Droid.Entities
{
    public class CustomSettings
    {
        public int PupilId { get; set; }
        public string PasswordSettings { get; set; }
        public string FrequencyCoords { get; set; }
        public string TreasholdCoords { get; set; }
        public string NamberSos1 { get; set; }
        public string NamberSos2 { get; set; }
        public string SendPath { get; set; }
    }
}
