/*
 * Builds asset-bundle catalogues from files written under the persistent data path and checks
 * collecting, installing under uuid names, saving and reading back both plain and enciphered,
 * building the download list with a package, and unpacking it. Each folder is made empty first by
 * Dir, so files left by an earlier run do not count.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace PelraVan.Tests
{
	/// <summary>The asset-bundle catalogue: building, saving, download lists and unpacking.</summary>
	public class BundleInfoTests : Game
	{
		static string Dir(string name)
		{
			string dir = Path.Combine(Application.persistentDataPath, name);
			if (Directory.Exists(dir)) Directory.Delete(dir, true);
			Directory.CreateDirectory(dir);
			return dir;
		}

		[Fact]
		public void A_catalogue_is_collected_installed_and_read_back_plain_and_enciphered()
		{
			string src = Dir("bundles"), dst = Dir("installed");
			Directory.CreateDirectory(src + "/monsters");
			foreach (var f in new[] { "Android", "Android.manifest", "monsters/a", "ui" }) File.WriteAllText(src + "/" + f, "data of " + f);
			var info = new BundleInfo();
			// All four files count, including the nested monsters/a.
			Assert.Equal(4, info.collectBundleFiles(src));
			string json = JsonUtility.ToJson(info);
			// The serialized order puts ui before the platform bundle Android, and Android before
			// its manifest.
			Assert.True(json.IndexOf("\"ui\"") < json.IndexOf("\"Android\"") && json.IndexOf("\"Android\"") < json.IndexOf("Android.manifest"));
			info.Install(src, dst);
			// Install writes each file under its uuid.
			Assert.Equal("data of ui", File.ReadAllText(dst + "/" + info.getUuid("ui")));

			foreach (bool crypt in new[] { false, true })
			{
				info.SaveToFile(dst + "/catalogue", crypt);
				var back = BundleInfo.FromFile(dst + "/catalogue", crypt);
				Assert.Equal(info.getUuid("monsters/a"), back.getUuid("monsters/a"));
			}
			// Text written by hand rather than by SaveToFile: read enciphered it gives no entry,
			// and the file is deleted.
			File.WriteAllText(dst + "/catalogue", "bm90IGVuY2lwaGVyZWQ=");
			Assert.Null(BundleInfo.FromFile(dst + "/catalogue", true).getInfo("ui"));
			Assert.False(File.Exists(dst + "/catalogue"));

			// A folder without the platform bundle and its manifest installs what it has.
			string bare = Dir("bare"), bareDst = Dir("bare_installed");
			File.WriteAllText(bare + "/ui", "data of ui");
			var partial = new BundleInfo();
			Assert.Equal(1, partial.collectBundleFiles(bare));
			partial.Install(bare, bareDst);
			Assert.Equal("data of ui", File.ReadAllText(bareDst + "/" + partial.getUuid("ui")));
		}

		[Fact]
		public void Packaged_files_download_as_one_package_and_unpack_checked()
		{
			string src = Dir("bundles"), store = Dir("AssetBundles");
			Directory.CreateDirectory(src + "/monsters");
			foreach (var f in new[] { "Android", "Android.manifest", "monsters/a", "monsters/b", "ui" }) File.WriteAllText(src + "/" + f, "data of " + f);
			var info = new BundleInfo();
			info.collectBundleFiles(src);
			// The package is a and b concatenated and then zlib-compressed. The packing catalogue
			// lists it under the name monsters with uuid pkg.
			byte[] package = Ionic.Zlib.ZlibStream.CompressBuffer(File.ReadAllBytes(src + "/monsters/a").Concat(File.ReadAllBytes(src + "/monsters/b")).ToArray());
			var packing = JsonUtility.FromJson<BundleInfo>("{\"bundleFiles\":[{\"name\":\"monsters\",\"uuid\":\"pkg\",\"size\":" + package.Length + "}]}");

			string[] urls = null;
			BundleFile[] packaged = null;
			var host = new GameObject("host").AddComponent<MainMenu>();
			host.StartCoroutine(info.CheckAndGetDownloadFilename(false, "http://127.0.0.1/res/", packing, null, (bytes, unpacked, u, p) => { urls = u; packaged = p; }));
			Frames.Run(3);
			// The files under monsters come as the one package URL. The other files come by uuid
			// under the platform folder.
			Assert.Equal(new[] { "http://127.0.0.1/res/Android/pkg", "ui", "Android", "Android.manifest" }.Select(n => n.StartsWith("http") ? n : "http://127.0.0.1/res/Android/" + info.getUuid(n)), urls);
			Assert.Equal(new[] { "monsters/a", "monsters/b" }, packaged.Select(f => f.Name));

			File.WriteAllBytes(store + "/pkg", package);
			bool failed = false;
			// Unpacking writes each packaged file under its own uuid and counts their sizes into
			// UnpackedBytes.
			host.StartCoroutine(packing.Unpackfiles(info, packaged, () => failed = true));
			Frames.Run(3);
			Assert.False(failed);
			Assert.Equal("data of monsters/b", File.ReadAllText(store + "/" + info.getUuid("monsters/b")));
			Assert.Equal(packaged.Sum(f => f.Size), packing.UnpackedBytes);
		}
	}
}
