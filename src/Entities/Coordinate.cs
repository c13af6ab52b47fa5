/*
 * Row shape for one stored point; its coordinates, date and time are all text.
 */
namespace CrossPlatformApp.Droid.Entities
{
    public class Coordinate
    {
        public double Id { get; set; }
        public string Coordinates { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
    }
}
