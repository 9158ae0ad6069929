/// <summary>
/// Contract with one void method taking a string name; implementations define what loading does.
/// </summary>
internal interface IResourceLoader
{
    void Load(string name);
}
