using System;
using System.IO;

/// <summary>
/// A new empty folder for one test, serving as the user's application data; removed afterwards.
/// </summary>
public class TempFolder : IDisposable
{
    private readonly string _applicationData = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

    public TempFolder()
    {
        Directory.CreateDirectory(Path);
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path);
    }

    public string Path { get; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _applicationData);
        Directory.Delete(Path, true);
    }
}
