/*
 * Tests FileLoader and FileLoaderManager by running Lua scripts against a local HttpListener. The
 * listener serves in-memory bytes keyed by URL path, and the C# side then checks what landed in a
 * temporary folder. The constructor fills the table, picks a free loopback port, starts the server
 * and a background Serve loop, and exposes the base URL, the folder and a MonoBehaviour as the Lua
 * globals base, dir and mono. Dispose closes the server, disposes the Lua state and deletes the
 * folder. xUnit builds a new instance for each test, so no two tests share a server, folder or
 * state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using ICSharpCode.SharpZipLib.Zip;
using LuaInterface;
using UnityEngine;
using Xunit;

/// <summary>
/// FileLoader and FileLoaderManager, run from Lua against a web server on 127.0.0.1 that serves
/// two texts, a zip and a zip with the password "secret".
/// </summary>
public class FileLoaderTests : IDisposable
{
	readonly HttpListener server = new HttpListener();
	/// <summary>
	/// Response bodies keyed by absolute URL path, such as "/a.txt"; Serve answers 404 for any path
	/// not in this table.
	/// </summary>
	readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
	/// <summary>
	/// Temporary folder created along with the instance; it is passed to Lua as dir and deleted
	/// recursively in Dispose.
	/// </summary>
	readonly string folder = Directory.CreateTempSubdirectory().FullName;
	readonly LuaState L = SceneTests.Start();

	public FileLoaderTests()
	{
		files["/a.txt"] = Encoding.UTF8.GetBytes("first text");
		files["/b.txt"] = Encoding.UTF8.GetBytes("second text");
		files["/pack.zip"] = Zip(null);
		files["/locked.zip"] = Zip("secret");
		// Binding to port 0 lets the operating system choose a free port, which is read and
		// released so that the HttpListener prefix can take it; the prefix must end in a slash.
		TcpListener free = new TcpListener(IPAddress.Loopback, 0);
		free.Start();
		string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
		free.Stop();
		server.Prefixes.Add(url);
		server.Start();
		// Serve runs on the thread pool and is not awaited, so the constructor returns while Serve
		// waits for the first request.
		Task.Run(Serve);
		L["base"] = url;
		L["dir"] = folder;
		L["mono"] = new MonoBehaviour();
	}

	public void Dispose()
	{
		server.Close();
		L.Dispose();
		Directory.Delete(folder, true);
	}

	/// <summary>
	/// Builds an in-memory zip of one.txt and sub/two.txt, each holding its own name as UTF-8, so
	/// an extracted file can be checked by comparing its text with its path; a null password leaves
	/// the zip unencrypted.
	/// </summary>
	static byte[] Zip(string password)
	{
		MemoryStream bytes = new MemoryStream();
		using (ZipOutputStream zip = new ZipOutputStream(bytes))
		{
			zip.Password = password;
			foreach (string name in new[] { "one.txt", "sub/two.txt" })
			{
				zip.PutNextEntry(new ZipEntry(name));
				zip.Write(Encoding.UTF8.GetBytes(name));
			}
		}
		// ToArray is called after the using block, so the archive is finished; it still works once
		// the MemoryStream has been closed.
		return bytes.ToArray();
	}

	/// <summary>
	/// Loops while the listener is listening and handles one request at a time.
	/// </summary>
	async Task Serve()
	{
		while (server.IsListening)
		{
			HttpListenerContext context = await server.GetContextAsync();
			byte[] body;
			// Only AbsolutePath is looked up, so base .. 'b' joined with '.txt' in a test asks for
			// /b.txt.
			if (files.TryGetValue(context.Request.Url.AbsolutePath, out body))
			{
				// Half the body, then the rest a moment later, so that a download is seen under way.
				context.Response.ContentLength64 = body.Length;
				// ContentLength64 is set before any write, so the client gets the total length
				// along with the split body; for a 10-byte body the first write sends bytes 0 to 4
				// and the second sends bytes 5 to 9.
				await context.Response.OutputStream.WriteAsync(body.AsMemory(0, body.Length / 2));
				await Task.Delay(100);
				await context.Response.OutputStream.WriteAsync(body.AsMemory(body.Length / 2));
			}
			else
			{
				// Unknown paths get 404 with an empty body; the failure tests look for '404' in
				// the resulting error message.
				context.Response.StatusCode = 404;
			}
			context.Response.Close();
		}
	}

	string Read(string path)
	{
		// Paths like "out/one.txt" are resolved against the temporary folder, with the forward
		// slash acting as the separator.
		return File.ReadAllText(Path.Combine(folder, path));
	}

	[Fact]
	public void LoadWWWTextHandsTheTextToTheCallback()
	{
		// Each assert follows its call directly, so the callback has run before LoadWWWText
		// returns; the user data comes back unchanged, whether a table, absent or a string with a
		// byte above 127; a 404 raises a Lua error.
		L.DoString(@"
			local loader, ud, got = FileLoader.New(dir), {}, {}
			loader:LoadWWWText(mono, base, 'a.txt', function(u, text) got.u, got.text = u, text end, ud)
			assert(got.u == ud and got.text == 'first text', got.text)
			loader:LoadWWWText(mono, base .. 'b', '.txt', function(u, text) got.text = text end)
			assert(got.text == 'second text')
			loader:LoadWWWText(mono, base, 'a.txt', function(u, text) got.u = u end, '\255 bytes')
			assert(got.u == '\255 bytes')
			assert(not pcall(loader.LoadWWWText, loader, mono, base, 'none.txt'))");
	}

	[Fact]
	public void DownloadFileAsyncSavesTheFileReportingProgress()
	{
		// The fractions must rise strictly and end at 1; the path given to the callback is dir and
		// the target name joined by a slash.
		L.DoString(@"
			local loader, got, last = FileLoader.New(dir), {}, 0
			loader:DownloadFileAsync(mono, base .. 'a.txt', 'a.txt', function(u, path) got[u] = path end, 'a',
				function(u, fraction) assert(u == 'a' and fraction > last) last = fraction end, 10)
			loader:DownloadFileAsync(mono, base .. 'b.txt', 'b.txt', function(u, path) got[u] = path end, 'b')
			assert(last == 1 and got.a == dir .. '/a.txt' and got.b == dir .. '/b.txt')");
		Assert.Equal("first text", Read("a.txt"));
		Assert.Equal("second text", Read("b.txt"));
	}

	[Fact]
	public void DownloadFileWithProgressSavesWithinTheCall()
	{
		// Nil fills the middle arguments to reach later ones, new/pack.zip needs a missing
		// subfolder to be created, and the split server write lets a fraction below 1 arrive
		// before the final 1.
		L.DoString(@"
			local loader, saved = FileLoader.New(dir)
			loader:DownloadFileWithProgress(base .. 'pack.zip', 'pack.zip')
			loader:DownloadFileWithProgress(base .. 'b.txt', 'b.txt', function(u, path) saved = path end, nil, nil, nil, 5)
			assert(saved == dir .. '/b.txt')
			local fractions = {}
			loader:DownloadFileWithProgress(base .. 'pack.zip', 'new/pack.zip', nil, nil, function(u, f) fractions[#fractions + 1] = f end)
			assert(fractions[1] < 1 and fractions[#fractions] == 1, #fractions)");
		Assert.Equal(files["/pack.zip"], File.ReadAllBytes(Path.Combine(folder, "pack.zip")));
		Assert.Equal(files["/pack.zip"], File.ReadAllBytes(Path.Combine(folder, "new/pack.zip")));
		Assert.Equal("second text", Read("b.txt"));
	}

	[Fact]
	public void FailedDownloadGoesToOnErrorOrElseIsALuaError()
	{
		// With an error callback the failure goes there along with the user data and the done
		// callback is skipped; without one, each download method raises a Lua error that mentions
		// the status.
		L.DoString(@"
			local loader, err, done = FileLoader.New(dir)
			loader:DownloadFileWithProgress(base .. 'none.txt', 'none.txt', function() done = true end, 7, nil,
				function(u, message) assert(u == 7) err = message end)
			assert(not done and err:find('404'), err)
			local ok, message = pcall(loader.DownloadFileWithProgress, loader, base .. 'none.txt', 'none.txt')
			assert(not ok and message:find('404'), message)
			ok, message = pcall(loader.DownloadFileAsync, loader, mono, base .. 'none.txt', 'none.txt', print, 1)
			assert(not ok and message:find('404'), message)");
	}

	[Fact]
	public void UnZipExtractsIntoTheFolderOrTheRoot()
	{
		File.WriteAllBytes(Path.Combine(folder, "pack.zip"), files["/pack.zip"]);
		// With one argument the zip is extracted at the folder root, and with a second argument
		// into that subfolder; a missing zip is a Lua error.
		L.DoString(@"
			local loader = FileLoader.New(dir)
			loader:UnZip('pack.zip')
			loader:UnZip('pack.zip', 'out')
			assert(not pcall(loader.UnZip, loader, 'none.zip'))");
		Assert.Equal("sub/two.txt", Read("sub/two.txt"));
		Assert.Equal("one.txt", Read("out/one.txt"));
	}

	[Fact]
	public void UnZipResourceOpensPasswordZipsAndKeepsFilesUnlessOverwriting()
	{
		File.WriteAllBytes(Path.Combine(folder, "locked.zip"), files["/locked.zip"]);
		// kept/one.txt is written first, so extracting with false as the last argument must leave
		// it as "mine" while still adding sub/two.txt.
		Directory.CreateDirectory(Path.Combine(folder, "kept"));
		File.WriteAllText(Path.Combine(folder, "kept/one.txt"), "mine");
		L.DoString(@"
			local loader, got = FileLoader.New(dir)
			loader:UnZipResource('locked.zip', 'out', 'secret', function(u, path) got = path end)
			assert(got == dir .. '/out')
			loader:UnZipResource('locked.zip', 'kept', 'secret', nil, nil, false)
			assert(not pcall(loader.UnZipResource, loader, 'locked.zip', 'bad', 'wrong'))
			assert(not pcall(loader.UnZipResource, loader, 'locked.zip', 'bad', 'secret', nil, nil, 'no'))");
		Assert.Equal("sub/two.txt", Read("out/sub/two.txt"));
		Assert.Equal("mine", Read("kept/one.txt"));
		Assert.Equal("sub/two.txt", Read("kept/sub/two.txt"));
	}

	[Fact]
	public void FileLoaderManagerLoadsDownloadsAndUnzipsInItsFolders()
	{
		// SetLocalPath and SetUnCompressPath choose where downloads and extractions go, so
		// UnZipResource('pack.zip', 'pack') reads from dir and writes to dir/out/pack.
		L["sceneLight"] = new SceneLightMgr();
		L.DoString(@"
			local m, got = FileLoaderManager.New(base), {}
			m.mono = sceneLight
			m:SetLocalPath(dir)
			m:SetUnCompressPath(dir .. '/out')
			assert(m.mono == sceneLight)
			m:LoadWWWText('a.txt', function(u, text) got.text = text end, 1)
			m:DownloadFile('pack.zip', 'pack.zip', function(u, path) got.path = path end, 2,
				function(u, fraction) got.fraction = fraction end, error)
			m:UnZipResource('pack.zip', 'pack')
			assert(got.text == 'first text' and got.path == dir .. '/pack.zip' and got.fraction == 1)
			m:DownloadFile('none.zip', 'none.zip', error, 3, nil, function(u, message) got.error = message end)
			assert(got.error:find('404'))");
		Assert.Equal("one.txt", Read("out/pack/one.txt"));
	}
}
