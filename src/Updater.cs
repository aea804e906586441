/*
 * Updates a game folder from a signed manifest. It downloads the list and its signature and checks
 * the signature before anything else. It then applies the moves and compares each listed file with
 * the disk by size and SHA-256. A file that differs is fetched as one blob or as hash-checked
 * parts, each named by its hash under the same base URL. A cache of hash, size and write time lets
 * unchanged files skip rehashing, and it is rewritten only after every file has passed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

internal static class Updater
{
    /// <summary>
    /// Brings the game folder up to date from the signed list at baseUrl and returns the list.
    /// Nothing in the folder changes unless the list's signature matches the public key.
    /// </summary>
    public static Manifest Run(string baseUrl, string publicKeyXml, string gameDir)
    {
        using (var web = new WebClient())
        {
            byte[] list = web.DownloadData(baseUrl + "manifest.txt");
            byte[] sig = web.DownloadData(baseUrl + "manifest.sig");
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(publicKeyXml);
                // The check comes before parsing, so a bad signature throws before any move or
                // write reaches the folder.
                if (!rsa.VerifyData(list, sig, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
                    throw new InvalidDataException("Bad manifest signature");
            }
            var m = Manifest.Parse(Encoding.UTF8.GetString(list));

            foreach (var move in m.Moves)
            {
                string from = Path.Combine(gameDir, move[0]), to = Path.Combine(gameDir, move[1]);
                // A move is skipped when its source is missing or its target already exists, so a
                // run after a completed move does nothing.
                if (File.Exists(from) && !File.Exists(to))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(to));
                    File.Move(from, to);
                }
            }

            // Cache lines are "sha size ticks path", split into at most 4 pieces like file= lines.
            string cacheFile = Path.Combine(gameDir, Config.CacheFile);
            var cache = new Dictionary<string, string[]>();
            if (File.Exists(cacheFile))
                foreach (var line in File.ReadAllLines(cacheFile))
                {
                    string[] c = line.Split(new[] { ' ' }, 4);
                    // The key is the fourth piece, so a path may hold spaces. Shorter lines are
                    // ignored, and a later line for the same path overwrites an earlier one.
                    if (c.Length == 4) cache[c[3]] = c;
                }

            var kept = new List<string>();
            foreach (var f in m.Files)
            {
                string full = Path.Combine(gameDir, f.Path);
                var info = new FileInfo(full);
                string have = null;
                // A missing file or a wrong size leaves have null, which never equals the listed
                // hash, so the file is downloaded.
                if (info.Exists && info.Length == f.Size)
                {
                    string[] c;
                    // An unchanged size and time trust the cached hash instead of hashing again.
                    if (cache.TryGetValue(f.Path, out c) && c[1] == info.Length.ToString()
                        && c[2] == info.LastWriteTimeUtc.Ticks.ToString())
                        have = c[0];
                    else
                        have = Sha256(File.ReadAllBytes(full));
                }
                if (have != f.Sha256)
                {
                    // Parts are joined in Index order, and each part is checked against its own
                    // hash and size first. The joined bytes are then checked against the file's
                    // hash and size before anything is written.
                    byte[] data = f.Parts == null
                        ? web.DownloadData(baseUrl + f.Sha256)
                        : f.Parts.OrderBy(p => p.Index)
                            .SelectMany(p => Check(web.DownloadData(baseUrl + p.Sha), p.Sha, p.Size, f.Path)).ToArray();
                    Check(data, f.Sha256, f.Size, f.Path);
                    Directory.CreateDirectory(Path.GetDirectoryName(full));
                    File.WriteAllBytes(full, data);
                    // Refresh reloads the write time, so the cache line records the new file's
                    // time rather than the old one.
                    info.Refresh();
                }
                kept.Add(f.Sha256 + " " + f.Size + " " + info.LastWriteTimeUtc.Ticks + " " + f.Path);
            }
            // The cache now holds only files in this manifest; lines for any other paths are
            // dropped.
            File.WriteAllLines(cacheFile, kept);
            return m;
        }
    }

    static string Sha256(byte[] data)
    {
        // Two lowercase hex digits per byte give 64 characters, compared with manifest hashes by
        // exact string equality.
        using (var sha = SHA256.Create())
            return string.Concat(sha.ComputeHash(data).Select(b => b.ToString("x2")));
    }

    static byte[] Check(byte[] data, string sha, long size, string path)
    {
        // The length is checked first, so a download of the wrong size fails without hashing, and
        // the path goes into the message.
        if (data.LongLength != size || Sha256(data) != sha)
            throw new InvalidDataException("Bad download for " + path);
        return data;
    }
}
