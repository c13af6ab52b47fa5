// Stand-in for the Xamarin.Android runtime, which is not available here: only the member
// that Resource.Designer.cs calls, doing nothing.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
