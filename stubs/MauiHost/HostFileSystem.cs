// Stand-in for the device's file system: its cache and app data live in a folder of the machine's temp folder.
namespace MauiHost;

/// <summary>
/// The device's folders.
/// </summary>
public sealed class HostFileSystem : IFileSystem
{
	public HostFileSystem()
	{
		Directory.CreateDirectory(CacheDirectory);
		Directory.CreateDirectory(AppDataDirectory);
	}

	public string CacheDirectory { get; } = Path.Combine(Path.GetTempPath(), "MauiHost", "cache");

	public string AppDataDirectory { get; } = Path.Combine(Path.GetTempPath(), "MauiHost", "data");

	public Task<Stream> OpenAppPackageFileAsync(string filename) => Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));

	public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(Path.Combine(AppContext.BaseDirectory, filename)));
}
