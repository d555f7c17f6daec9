// Stand-in for the Google Play OBB downloader plugin: a desktop has no external storage and no expansion file.
using System;

public static class GooglePlayDownloader
{
    public static string GetExpansionFilePath() { return null; }
    public static string GetMainOBBPath(string expansionFilePath) { return null; }
    public static string GetPatchOBBPath(string expansionFilePath) { return null; }
    public static void FetchOBB() { Console.WriteLine("[GooglePlayDownloader] FetchOBB: no expansion files on desktop"); }
}
