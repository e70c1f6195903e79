using LuaInterface;
using UnityEngine;

/// <summary>
/// A FileLoader with its settings kept: the base address put before every address it loads, the
/// folder downloads are saved into and zips read from (SetLocalPath), the folder zips are
/// extracted into (SetUnCompressPath), and the MonoBehaviour its coroutines run on.
/// </summary>
public class FileLoaderManager
{
	public MonoBehaviour mono;

	string baseUrl;
	FileLoader local = new FileLoader(string.Empty);
	FileLoader unCompress = new FileLoader(string.Empty);

	public FileLoaderManager(string baseUrl)
	{
		this.baseUrl = baseUrl;
	}

	public void SetLocalPath(string path)
	{
		local = new FileLoader(path);
	}

	public void SetUnCompressPath(string path)
	{
		unCompress = new FileLoader(path);
	}

	/// <summary>
	/// As FileLoader.DownloadFileWithProgress, run as a coroutine on mono.
	/// </summary>
	public void DownloadFile(string url, string path, LuaFunction onDone, object userData, LuaFunction onProgress, LuaFunction onError, int timeout)
	{
		mono.StartCoroutine(local.Download(baseUrl + url, path, onDone, userData, onProgress, onError, timeout));
	}

	public void LoadWWWText(string url, LuaFunction callback, object userData)
	{
		local.LoadWWWText(mono, baseUrl, url, callback, userData);
	}

	public void UnZipResource(string zipPath, string outFolder, string password, LuaFunction callback, object userData, bool overwrite)
	{
		local.UnZipResource(zipPath, unCompress.FullPath(outFolder), password, callback, userData, overwrite);
	}
}
