using System;
using System.Collections;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ICSharpCode.SharpZipLib.Zip;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Loads texts and files from the web and unpacks zips for Lua. Relative local paths are resolved
/// under the root folder it is made with ("" is the working folder). Each callback is called as
/// callback(userData, result), and a nil one is skipped.
/// </summary>
public class FileLoader
{
	static readonly HttpClient client = new HttpClient();

	string root;

	public FileLoader(string root)
	{
		this.root = root;
	}

	/// <summary>
	/// Fetches the text at url + fileName in a coroutine on mono, then callback(userData, text).
	/// </summary>
	public void LoadWWWText(MonoBehaviour mono, string url, string fileName, LuaFunction callback, object userData)
	{
		mono.StartCoroutine(LoadText(url + fileName, callback, userData));
	}

	/// <summary>
	/// Downloads url into savePath in a coroutine on mono, calling onProgress(userData, fraction)
	/// as it goes and onDone(userData, full saved path) at the end. Timeout is in seconds; 0 keeps
	/// the HTTP client's own.
	/// </summary>
	public void DownloadFileAsync(MonoBehaviour mono, string url, string savePath, LuaFunction onDone, object userData, LuaFunction onProgress, int timeout)
	{
		mono.StartCoroutine(Download(url, savePath, onDone, userData, onProgress, null, timeout));
	}

	/// <summary>
	/// The same download within the call. A failure goes to onError(userData, message), or is
	/// thrown where there is no onError.
	/// </summary>
	public void DownloadFileWithProgress(string url, string savePath, LuaFunction onDone, object userData, LuaFunction onProgress, LuaFunction onError, int timeout)
	{
		IEnumerator routine = Download(url, savePath, onDone, userData, onProgress, onError, timeout);
		while (routine.MoveNext())
		{
			((IAsyncResult)routine.Current).AsyncWaitHandle.WaitOne(1);
		}
	}

	public void UnZip(string zipPath, string outFolder)
	{
		UnZipResource(zipPath, outFolder, string.Empty, null, null, true);
	}

	/// <summary>
	/// Extracts the zip into outFolder ("" is the root), then callback(userData, full output folder).
	/// A password "" means none; overwrite false keeps the files that are there already.
	/// </summary>
	public void UnZipResource(string zipPath, string outFolder, string password, LuaFunction callback, object userData, bool overwrite)
	{
		string folder = FullPath(outFolder);
		FastZip zip = new FastZip();
		zip.Password = string.IsNullOrEmpty(password) ? null : password;
		zip.ExtractZip(FullPath(zipPath), folder, overwrite ? FastZip.Overwrite.Always : FastZip.Overwrite.Never, null, null, null, false);
		callback?.Call(userData, folder);
	}

	internal string FullPath(string path)
	{
		return Path.GetFullPath(Path.Combine(Environment.CurrentDirectory, root, path));
	}

	// The coroutines yield the task they wait for until it is done.
	IEnumerator LoadText(string url, LuaFunction callback, object userData)
	{
		Task<string> request = client.GetStringAsync(url);
		while (!request.IsCompleted)
		{
			yield return request;
		}
		string text = request.GetAwaiter().GetResult();
		callback?.Call(userData, text);
	}

	internal IEnumerator Download(string url, string savePath, LuaFunction onDone, object userData, LuaFunction onProgress, LuaFunction onError, int timeout)
	{
		string path = FullPath(savePath);
		// Bytes received and bytes in all, written by Save as it goes.
		long[] progress = new long[2];
		long reported = 0;
		Task save = Save(url, path, timeout, progress);
		bool done;
		do
		{
			done = save.IsCompleted;
			long received = Interlocked.Read(ref progress[0]);
			long length = Interlocked.Read(ref progress[1]);
			if (onProgress != null && received != reported && length > 0)
			{
				reported = received;
				onProgress.Call(userData, (double)received / length);
			}
			if (!done)
			{
				yield return save;
			}
		}
		while (!done);

		if (save.IsCompletedSuccessfully)
		{
			onDone?.Call(userData, path);
			yield break;
		}
		string error = "download of " + url + " failed: " + (save.IsCanceled ? "timed out" : save.Exception.InnerException.Message);
		if (onError == null)
		{
			throw new IOException(error);
		}
		onError.Call(userData, error);
	}

	static async Task Save(string url, string path, int timeout, long[] progress)
	{
		using CancellationTokenSource cancel = new CancellationTokenSource();
		if (timeout > 0)
		{
			cancel.CancelAfter(TimeSpan.FromSeconds(timeout));
		}
		using HttpResponseMessage response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, cancel.Token);
		response.EnsureSuccessStatusCode();
		Interlocked.Exchange(ref progress[1], response.Content.Headers.ContentLength ?? 0);
		using Stream body = await response.Content.ReadAsStreamAsync(cancel.Token);
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		using FileStream file = File.Create(path);
		byte[] buffer = new byte[81920];
		int read;
		while ((read = await body.ReadAsync(buffer, cancel.Token)) > 0)
		{
			await file.WriteAsync(buffer, 0, read, cancel.Token);
			Interlocked.Add(ref progress[0], read);
		}
	}
}
