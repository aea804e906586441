/*
 * Tests Updater.Run end to end without a network. A temporary server folder is reached through a
 * file URI, and blobs are stored under their SHA-256 names. Lists are signed with a fresh 1024-bit
 * RSA key whose public half goes to the updater. Dispose deletes both folders after each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Xunit;

public class UpdaterTests : IDisposable
{
    /// <summary>
    /// A new GUID folder for each test instance keeps tests from sharing files.
    /// </summary>
    readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
    readonly string server, game;
    readonly RSACryptoServiceProvider key = new RSACryptoServiceProvider(1024);

    public UpdaterTests()
    {
        server = Directory.CreateDirectory(Path.Combine(root, "server")).FullName;
        game = Directory.CreateDirectory(Path.Combine(root, "game")).FullName;
    }

    public void Dispose()
    {
        key.Dispose();
        Directory.Delete(root, true);
    }

    static string Sha(byte[] data)
    {
        using (var sha = SHA256.Create())
            return string.Concat(sha.ComputeHash(data).Select(b => b.ToString("x2")));
    }

    string Blob(byte[] data)
    {
        // The blob is stored under its hash name, which is what the updater appends to the base
        // URL.
        File.WriteAllBytes(Path.Combine(server, Sha(data)), data);
        return Sha(data);
    }

    void Publish(string list, RSA signer)
    {
        byte[] text = Encoding.UTF8.GetBytes(list);
        File.WriteAllBytes(Path.Combine(server, "manifest.txt"), text);
        // Signs exactly the bytes written to manifest.txt, which are the bytes the updater
        // verifies.
        File.WriteAllBytes(Path.Combine(server, "manifest.sig"), signer.SignData(text, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
    }

    Manifest Run()
    {
        // The trailing separator makes the URI end in a slash, so appending a file name lands
        // inside the server folder.
        return Updater.Run(new Uri(server + Path.DirectorySeparatorChar).AbsoluteUri, key.ToXmlString(false), game);
    }

    static readonly byte[] Whole = Encoding.UTF8.GetBytes("one whole file"),
        Part0 = Encoding.UTF8.GetBytes("first part, "), Part1 = Encoding.UTF8.GetBytes("second part"),
        Both = Part0.Concat(Part1).ToArray(), Here = Encoding.UTF8.GetBytes("already in place");

    /// <summary>
    /// The caller chooses the second part's bytes, while the file's listed hash and size stay those
    /// of Both.
    /// </summary>
    string TwoParts(byte[] part1)
    {
        // Index 1 is listed first: the parts are joined in Index order, not in list order.
        return "file=" + Sha(Both) + " " + Both.Length + " Data/Two Parts.pak\n" +
            "part=" + Sha(Both) + " 1 " + Blob(part1) + " " + part1.Length + "\n" +
            "part=" + Sha(Both) + " 0 " + Blob(Part0) + " " + Part0.Length + "\n";
    }

    [Fact]
    public void BringsTheGameFolderUpToDate()
    {
        Publish("version=7\nlaunch=game.exe\n" +
            "file=" + Blob(Whole) + " " + Whole.Length + " Data/whole.bin\n" +
            TwoParts(Part1) +
            "file=" + Sha(Here) + " " + Here.Length + " here.txt\n" +
            "move=old.txt moved/new.txt\n", key);
        // here.txt is already correct and has no blob on the server, so the run passes only if it
        // is kept without a fetch.
        File.WriteAllBytes(Path.Combine(game, "here.txt"), Here);
        // old.txt exists and moved/new.txt does not, so the move runs and creates the moved
        // folder.
        File.WriteAllText(Path.Combine(game, "old.txt"), "moved");

        var m = Run();

        Assert.Equal("7", m.Version);
        Assert.Equal("game.exe", m.Launch);
        Assert.Equal(3, m.Files.Count);
        Assert.Equal(Whole, File.ReadAllBytes(Path.Combine(game, "Data", "whole.bin")));
        Assert.Equal(Both, File.ReadAllBytes(Path.Combine(game, "Data", "Two Parts.pak")));
        Assert.Equal(Here, File.ReadAllBytes(Path.Combine(game, "here.txt")));
        Assert.Equal("moved", File.ReadAllText(Path.Combine(game, "moved", "new.txt")));
        Assert.False(File.Exists(Path.Combine(game, "old.txt")));
    }

    [Fact]
    public void RefusesABadSignatureOrABadPart()
    {
        File.WriteAllText(Path.Combine(game, "old.txt"), "stays");
        string list = "file=" + Blob(Whole) + " " + Whole.Length + " whole.bin\nmove=old.txt new.txt\n";
        using (var other = new RSACryptoServiceProvider(1024))
            Publish(list, other);
        Assert.Throws<InvalidDataException>(() => Run());
        // Only old.txt remains: no move ran, no file was written and no cache file was created.
        Assert.Equal(new[] { Path.Combine(game, "old.txt") }, Directory.GetFileSystemEntries(game));

        // The part's blob holds other bytes of the same size than its hash names.
        string list2 = TwoParts(Part1);
        // These bytes have the same length as Part1, so the part passes the size check and fails
        // only on its hash.
        File.WriteAllBytes(Path.Combine(server, Sha(Part1)), Encoding.UTF8.GetBytes("second PART"));
        Publish(list2, key);
        var e = Assert.Throws<InvalidDataException>(() => Run());
        Assert.Contains("Two Parts.pak", e.Message);
        // The bad part throws before any folder is created, so Data never appears.
        Assert.False(Directory.Exists(Path.Combine(game, "Data")));
    }

    [Fact]
    public void TrustsTheCacheOnlyWhileSizeAndTimeMatch()
    {
        string path = Path.Combine(game, "whole.bin");
        Publish("file=" + Blob(Whole) + " " + Whole.Length + " whole.bin\n", key);
        File.WriteAllBytes(path, Whole);
        var then = new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        File.SetLastWriteTimeUtc(path, then);
        // The first run hashes the file and caches its hash, size and time.
        Run();

        // Same size and time as the cache line: the cached hash is trusted, so nothing is fetched.
        byte[] other = Encoding.UTF8.GetBytes("one OTHER file");
        // These bytes have the same 14-byte length as Whole, so the size still matches.
        File.WriteAllBytes(path, other);
        File.SetLastWriteTimeUtc(path, then);
        Run();
        Assert.Equal(other, File.ReadAllBytes(path));

        // One second more changes the ticks, so the file is hashed again, fails to match and is
        // fetched.
        File.SetLastWriteTimeUtc(path, then.AddSeconds(1));
        Run();
        Assert.Equal(Whole, File.ReadAllBytes(path));
    }
}
