// A notice picture and its version (a newer version is downloaded again).
public class IconInfo
{
    public string Name;
    public long Version;
}
