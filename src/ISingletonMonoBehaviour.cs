/// <summary>
/// Internal contract exposing one read-only flag for whether the object is a singleton.
/// </summary>
internal interface ISingletonMonoBehaviour
{
    bool isSingletonObject { get; }
}
