// A plain stand-in for the Facebook SDK: DataManager only names its namespace in a using.
namespace Facebook.Unity
{
    /// <summary>
    /// No members, unlike the SDK's FB.
    /// </summary>
    static class FB { }
}
