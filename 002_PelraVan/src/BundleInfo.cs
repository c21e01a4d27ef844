/*
 * Packs, verifies, installs and unpacks a list of asset bundle files, each identified by a
 * relative name, a random UUID used as its file name on disk and on the server, a byte size and a
 * Base64 SHA-1 hash. On the build side, collectBundleFiles scans a directory into the list,
 * Install copies each file under its UUID, and SaveToFile writes the list as JSON, optionally
 * Rijndael-encrypted and Base64-encoded. On the device, FromFile or DecryptFromString reads a list
 * back. CheckAndGetDownloadFilename compares it against the files under MstData.bundleStorageDir
 * to build download URLs, and Unpackfiles/DecompressFiles split downloaded zlib packs back into
 * member files. Members of a pack are matched by name prefix and located purely by their order and
 * Size in the list, so the list used to unpack must have the same order and sizes as the one used
 * to pack.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

using AssetBundles;
using System.IO;
using System.Text;

namespace PelraVan
{
	/// <summary>
	/// JsonUtility only round-trips the [SerializeField] private fields and public fields of this
	/// class, so ignoreFiles is never written out and UnpackedBytes is.
	/// </summary>
	[System.Serializable]
	public class BundleInfo
	{
        [SerializeField]
        private string bundleVersion = "1.0.0";
        [SerializeField]
        private string appVersion = "0.0.0";

        [SerializeField]
        private List<BundleFile> bundleFiles = new List<BundleFile>();
        
        /// <summary>
        /// Extensions compared against Path.GetExtension in getFiles, which includes the leading
        /// dot, so ".meta" excludes Unity's meta files from a scan.
        /// </summary>
        private List<string> ignoreFiles = new List<string>()
        {
            ".meta"
        };

        /// <summary>
        /// Running total of bytes written by DecompressFiles since the last Unpackfiles call. Being
        /// public, it is also written into SaveToFile's JSON.
        /// </summary>
        public long UnpackedBytes = 0;
        
        public BundleInfo()
        {
        }

        #region PackingInfo
        private static System.Guid m_packId = new System.Guid(1782347735U, (ushort)54767, (ushort)18860, (byte)176, (byte)217, (byte)163, (byte)240, (byte)86, (byte)176, (byte)9, (byte)190);
        /// <summary>
        /// Formats the GUID in its hyphenated form and strips the hyphens, giving 32 hex digits.
        /// </summary>
        public static string PackingGUID { get { return m_packId.ToString().Replace("-", string.Empty); } }
        #endregion

        /// <summary>
        /// With BlockSize and KeySize both 256, this IV and the key below must each encode to
        /// exactly 32 UTF-8 bytes. SaveToFile, FromFile and DecryptFromString must use the same
        /// pair, or earlier files stop decrypting.
        /// </summary>
        private static string cryptIv = "PLACEHOLDER_IV_32_CHARACTERS_XXX";
        private static string cryptKey = "PLACEHOLDER_KEY_32_CHARACTERS_XX";

        public string BundleVersion
        {
            get { return bundleVersion; }
            set { bundleVersion = value; }
        }

        /// <summary>
        /// Returns only the number of entries, not the entries themselves.
        /// </summary>
        public int getBundleFiles()
        {
            return bundleFiles.Count;
        }
        
        public string AppVersion
        {
            get { return appVersion; }
            set { appVersion = value; }
        }
        /// <summary>
        /// Strips the dots from both version strings and compares them as integers. For example,
        /// AppVersion "1.0.0" becomes 100 and a Version of "1.0.1" becomes 101, so the result is
        /// true. int.Parse throws if either string contains anything but digits and dots.
        /// </summary>
        public bool IsNewAppVersionForBundleInfo()
        {
            int nowversion = int.Parse(Version.ToString().Replace(".", string.Empty));
            int bundleinfoversion = int.Parse(AppVersion.Replace(".", string.Empty));
            return bundleinfoversion < nowversion;
        }

		public enum PreDownloadState
		{
			Nothing,
			Pending,
			Finished,
		}

		/// <summary>
		/// Maps SystemData.preDownloadPhase 1 to Pending and 2 to Finished; every other value,
		/// including 0, yields Nothing.
		/// </summary>
		public static PreDownloadState preDownloadState
		{
			get
			{
				if ( SystemData.preDownloadPhase == 1 )
					return PreDownloadState.Pending;
				else if ( SystemData.preDownloadPhase == 2 )
					return PreDownloadState.Finished;

				return PreDownloadState.Nothing;
			}
		}

		/// <summary>
		/// Unlike getInfo, a miss is logged as an error before null is returned.
		/// </summary>
		public string getUuid( string name )
		{
			BundleFile bf = getInfo( name );
			if ( bf != null )
			{
				return bf.UUID;
			}
			else
			{
				Debug.LogError( string.Format( "バンドルが見つからない {0}", name ) );
			}
			return null;
		}


		public BundleFile getInfo( string name )
        {
            // List.Find returns the first entry whose name matches exactly, or null, so a
            // duplicate name later in the list is never reached.
            BundleFile bf = bundleFiles.Find(a => { return a.Name == name; });
            if (bf != null)
            {
                return bf;
            }

            return null;
        }


		/// <summary>
		/// Recurses depth-first, listing each directory's own files before the contents of its
		/// subdirectories. Every returned path uses '/' separators.
		/// </summary>
		public List<string> getFiles( string dir )
        {
            List<string> retStr = new List<string>();

            string[] files = System.IO.Directory.GetFiles(dir);
            foreach (string file in files)
            {
                // Skips files whose extension is in ignoreFiles and dot-files such as ".DS_Store",
                // whose name starts with '.'.
                if (!ignoreFiles.Contains(System.IO.Path.GetExtension(file)) && (System.IO.Path.GetFileName(file).IndexOf('.') != 0))
                {
                    retStr.Add(file.Replace('\\', '/'));
                }
            }

            string[] dirs = System.IO.Directory.GetDirectories(dir);
            foreach (string dirname in dirs)
            {
                List<string> tmp = getFiles(dirname);
                retStr.AddRange(tmp);
            }

            return retStr;
        }

        // パッキング開始
        public int collectBundleFiles( string dir )
        {
            // Counts entries that were added or whose size or hash changed. Removals by
            // adjustFileList are not counted.
            int numUpdate = 0;

            List<string> filenames = getFiles(dir);
            foreach (string filename in filenames)
            {
                // The relative name drops the directory and the following separator. For example,
                // with dir "Out/iOS", the path "Out/iOS/ui/main" gives "ui/main". dir must
                // therefore use '/' and have no trailing separator, because getFiles normalises
                // the paths it returns.
                BundleFile cbf = getInfo(filename.Substring(dir.Length + 1));
                if (cbf == null)
                {
                    cbf = new BundleFile();
                    cbf.Name = filename.Substring(dir.Length + 1);
                    // A fresh UUID is assigned only when a name is first seen. Existing entries
                    // keep their UUID, so install and download locations stay stable across
                    // builds.
                    cbf.UUID = Guid.NewGuid().ToString().Replace("-", string.Empty);
                    string hash;
                    cbf.Size = getFileSize(filename, out hash);
                    cbf.Hash = hash;
                    cbf.Version = bundleVersion;
                    bundleFiles.Add(cbf);
                    ++numUpdate;
                    Log(string.Format("[A] {0}", cbf.Name));
                }
                else
                {
                    string hash;
                    int size = getFileSize(filename, out hash);
                    // An entry is re-stamped with the current bundleVersion only when its content
                    // actually changed.
                    if (size != cbf.Size || hash != cbf.Hash)
                    {
                        cbf.Size = size;
                        cbf.Hash = hash;
                        cbf.Version = bundleVersion;
                        ++numUpdate;
                        Log(string.Format("[U] {0} / {1} / {2}", cbf.Name, cbf.Size, cbf.Hash));
                    }
                }
            }

            // バンドルが無くなっていないかのチェック
            while (adjustFileList(dir)) { }

            // Sorting by name keeps the list order deterministic. That order matters beyond
            // display, because pack contents are located by walking the list in order.
            bundleFiles.Sort((a, b) => { return a.Name.CompareTo(b.Name); });

            // After the name sort, the platform bundle and then its manifest are moved to the end
            // of the list. If either one is absent, it is left out and nothing is appended.
            BundleFile temp = bundleFiles.Find(d => { return d.Name == Utility.GetPlatformName(); });
            if (temp != null)
            {
                bundleFiles.Remove(temp);
                bundleFiles.Add(temp);
            }

            temp = bundleFiles.Find(d => { return d.Name == Utility.GetPlatformName() + ".manifest"; });
            if (temp != null)
            {
                bundleFiles.Remove(temp);
                bundleFiles.Add(temp);
            }

            return numUpdate;
        }

        /// <summary>
        /// Removes at most one entry per call and returns true when it does. The caller loops until
        /// false, because RemoveAt shifts the remaining indices and would break the for loop. An
        /// entry is dropped when its path is now a directory, no longer exists, or contains
        /// MstData.MstBundleInfoFileName, which keeps the info file itself out of the list.
        /// </summary>
        private bool adjustFileList( string dir )
        {
            for (int i = 0; i < bundleFiles.Count; ++i)
            {
                string filename = dir + "/" + bundleFiles[i].Name;
                if ( System.IO.Directory.Exists(filename) || 
					!System.IO.File.Exists(filename) || 
					bundleFiles[i].Name.IndexOf(MstData.MstBundleInfoFileName) != -1 )
                {
                    Log("BundleInfo Files Removed : " + bundleFiles[i].Name);
                    bundleFiles.RemoveAt(i);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Measures length without reading content and returns 0 for a missing file. The long
        /// length is cast to int, so the value is only correct for files under 2 GB.
        /// </summary>
        private int getFileSize(string path)
        {
            if (!System.IO.File.Exists(path))
            {
                return 0;
            }

            int fileSize = 0;
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path))
            {
                fileSize = (int)sr.Length;
				sr.Close();
			}
            return fileSize;
        }

        /// <summary>
        /// Reads the whole file into memory to hash it, and throws if the file does not exist,
        /// unlike the single-argument overload.
        /// </summary>
        private int getFileSize( string path, out string hash )
        {
            byte[] bundle = System.IO.File.ReadAllBytes(path);
            hash = computeHash(bundle);
            return bundle.Length;
        }

        /// <summary>
        /// Returns the 20-byte SHA-1 digest as Base64, a 28-character string. This is the form
        /// stored in BundleFile.Hash and compared on every check.
        /// </summary>
        private string computeHash( byte[] data )
        {
            SHA1CryptoServiceProvider service = new SHA1CryptoServiceProvider();
            byte[] retBytes = service.ComputeHash(data);
            return Convert.ToBase64String(retBytes);
        }

        // Assets→StreamingAssets, DocumentRoot, PersistentDataPath へのインストール
        public void Install( string srcDir, string dstDir )
        {
            if (!System.IO.Directory.Exists(dstDir))
            {
                System.IO.Directory.CreateDirectory(dstDir);
            }

            foreach (BundleFile bf in bundleFiles)
            {
                // Each file is copied under its UUID rather than its name, overwriting any
                // existing copy. This is the layout that CheckAndGetDownloadFilename and
                // DecompressFiles later expect under the storage directory.
                System.IO.File.Copy(srcDir + "/" + bf.Name, dstDir + "/" + bf.UUID, true);
            }
        }

        /// <summary>
        /// With proclen 0, copies until Read returns 0. Otherwise it copies exactly proclen bytes
        /// in 512-byte chunks; for example, 1300 bytes is read as 512, 512 and 276.
        /// </summary>
        private void CopyStream(System.IO.Stream src, System.IO.Stream dst, int proclen = 0)
        {
            byte[] buf = new byte[512];
            int len = 0;
            if (proclen == 0)
            {
                // 全部コピー
                int rlen = src.Read(buf, 0, buf.Length);
                len += rlen;
                while (rlen > 0)
                {
                    dst.Write(buf, 0, rlen);
                    rlen = src.Read(buf, 0, buf.Length);
                    len += rlen;
                }
            }
            else
            {
                // 指定サイズコピー
                len = proclen;
                while (len > 0)
                {
                    int readsize = len > buf.Length ? buf.Length : len;
                    int retlen = src.Read(buf, 0, readsize);
                    // A short read logs and returns without flushing, leaving dst with fewer bytes
                    // than requested. DecompressFiles' size and hash check is what catches this.
                    if (readsize != retlen)
                    {
                        Debug.LogError("READ LEN DIFF : " + retlen + " " + readsize);
                        return;
                    }
                    dst.Write(buf, 0, readsize);
                    len -= readsize;
                }
            }
            dst.Flush();
        }

        /// <summary>
        /// For each pack entry in this list, the matching rule from CheckInPackingFile is tested
        /// against the requested files. The first match unpacks that pack once, waits one frame,
        /// and moves on to the next pack. When a decompression fails, callback runs and the
        /// coroutine ends.
        /// </summary>
        public System.Collections.IEnumerator Unpackfiles(BundleInfo bundleInfo, BundleFile[] files, Action callback)
        {
            // Reset here so the total reflects only this unpack run.
            UnpackedBytes = 0;
            foreach (BundleFile pkf in bundleFiles)
            {
                foreach (BundleFile f in files)
                {
                    // Requested manifest files are only ever matched against a pack entry named
                    // exactly ".manifest".
                    if (pkf.Name != ".manifest" && f.Name.IndexOf(".manifest") != -1) continue;

                    if (f.Name.IndexOf(pkf.Name) == 0 ||
                       ((pkf.Name == ".manifest") && (f.Name.IndexOf(".manifest") != -1)))
                    {
                        if (!DecompressFiles(bundleInfo, pkf, files))
                        {
                            if (callback != null)
                            {
                                callback();
                            }
                            yield break;
                        }
                        yield return 0;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes every asset of the "webview/res" bundle as a plain file under
        /// bundleStorageDir/webview/ and then unloads the bundle.
        /// </summary>
        public System.Collections.IEnumerator UnpackHTML( Action callback )
        {
            string basepath = MstData.bundleStorageDir + "/webview/";

            // Because basepath ends in '/', Path.GetDirectoryName returns the webview directory
            // itself.
            if (!Directory.Exists(Path.GetDirectoryName(basepath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(basepath));
            }

            // HTMLのアセット名
            var request = AssetBundleManager.LoadAssetAsync("webview/res", "webview/rule.txt", typeof(TextAsset));
            // Loading this one asset is what makes the bundle available to GetLoadedAssetBundle
            // below.
            yield return request;
            string str;
            LoadedAssetBundle bundle = AssetBundleManager.GetLoadedAssetBundle("webview/res", out str);
            if( bundle != null )
            {
                // Objects and asset names are paired by index, which assumes LoadAllAssets and
                // GetAllAssetNames return the same count in the same order.
                var allobjs = bundle.m_AssetBundle.LoadAllAssets();
                var allassets = bundle.m_AssetBundle.GetAllAssetNames();

                for (int idx = 0; idx < allobjs.Length; ++idx)
                {
                    // Maps an asset path to a target path. For example,
                    // "assets/webview/css/a.css.bytes" becomes basepath + "css/a.css.bytes", with
                    // the folder basepath + "css/".
                    var filepath = basepath + allassets[idx].Replace("assets/webview/", string.Empty);
                    var folderpath = filepath.Substring(0, filepath.LastIndexOf("/") + 1);

                    if (folderpath.Length > 0)
                    { 
                        if (!Directory.Exists(Path.GetDirectoryName(folderpath)))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(folderpath));
                        }
                    }

                    // The cast assumes every asset in the bundle is a TextAsset; any other type
                    // throws here, outside the try.
                    TextAsset ta = (TextAsset)allobjs[idx];

                    try
                    { 
	                    // 書き込み処理
	                    if ((allobjs[idx].name.IndexOf(".png") != -1) ||
	                       (allobjs[idx].name.IndexOf(".jpg") != -1) ||
	                       (allobjs[idx].name.IndexOf(".js") != -1) ||
	                       (allobjs[idx].name.IndexOf(".css") != -1))
	                    {
	                        // ファイル名の .bytes は除去する
	                        filepath = filepath.Replace(".bytes",string.Empty);
	                    
	                        // バイナリファイルはそのまま
	                        File.WriteAllBytes( filepath, ta.bytes );
	                    }
	                    else
	                    {
	                        // テキストは文字コード変換が必要（ここはUTF8かな？）
	                        string textbuff = System.Text.Encoding.UTF8.GetString(ta.bytes);
	                    
	                        // Text files are decoded and re-encoded as UTF-8. With Encoding.UTF8,
	                        // StreamWriter also writes a byte-order mark at the start.
	                        System.IO.StreamWriter sr = new System.IO.StreamWriter(filepath, false, System.Text.Encoding.UTF8);
	                        sr.Write(textbuff);
	                        sr.Close();
	                    }
	                }
                    catch (Exception e)
                   {
                       Debug.LogWarning("HTML Decomp : Exception : " + e);

                       // Estimates the space needed with a margin. For example, a 2,097,152-byte
                       // asset gives (2048 + 1024) / 1024 = 3. The callback fires only when that
                       // exceeds AvailableStorage.FreeSize, and the loop carries on either way.
                       int needmb = ((ta.bytes.Length / 1024) + 1024) / 1024; // 余裕も含めて少し多めにとっておく
                       if( needmb > AvailableStorage.FreeSize )
                       {
                           if( callback != null )
                           {
                               callback();
                           }
                       }
                   }
                }

                // 使用したアセットバンドルは開放しておこう
                AssetBundleManager.UnloadAssetBundle("webview/res");
            }else
            {
                Debug.LogWarning("HTML Assetbundle not found");
            }
        }  

        // ファイルはベタで置かれていて、巧くアンパック出来ない（マニフェストが解凍出来ない）ケースが発生したので、回避。直ぐ後にディレクトリに格納している、効率は悪い、所謂、JIT変換を直ぐ行っている。
        private bool DecompressFiles(BundleInfo bundleInfo, BundleFile pkf, BundleFile[] files )
        {
			// Decompresses the whole pack into memory and then slices it into members. The result
			// is true when every requested member was written and verified, and false on any
			// exception or mismatch.
			string basedir = MstData.bundleStorageDir + "/";

            try 
            {
                Log("Decompress : " + pkf.UUID + "(" + pkf.Name + ")");
                // 材の組み込みフォルダから展開元のファイルを探してきて、そのファイル情報を取得する
                System.IO.FileStream sr = new System.IO.FileStream(basedir + pkf.UUID, System.IO.FileMode.Open, System.IO.FileAccess.Read);

                // The zlib stream wraps srbuf in Decompress mode, so the compressed bytes written
                // into it come out decompressed in srbuf.
                System.IO.MemoryStream srbuf = new System.IO.MemoryStream();
                // ZLIB展開ストリームを取得
                Ionic.Zlib.ZlibStream zipstrm = new Ionic.Zlib.ZlibStream(srbuf, Ionic.Zlib.CompressionMode.Decompress, Ionic.Zlib.CompressionLevel.BestCompression);

                // 展開ストリームを読込用のストリームに書き込む
                CopyStream(sr, zipstrm, 0);

                sr.Close();

                // srbuf must be rewound before slicing, because the copy above left its position
                // at the end.
                srbuf.Seek(0, System.IO.SeekOrigin.Begin);  // バッファの最初からに戻して置く

                // Counts requested files still to be written. Once it reaches zero the scan stops
                // early, skipping the rest of the pack.
                int remainNum = files.Length;
                // 分割されているファイル毎に
                foreach (BundleFile f in bundleInfo.bundleFiles)
                {
                    if (pkf.Name != ".manifest" && f.Name.IndexOf(".manifest") != -1) continue;

                    // Every member of this pack is consumed in list order whether requested or
                    // not, because that is the only way to advance srbuf to the next member's
                    // offset.
                    if (f.Name.IndexOf(pkf.Name) == 0 ||
                       ((pkf.Name == ".manifest") && (f.Name.IndexOf(".manifest") != -1)))
                    {
                        System.IO.Stream stm;
                        bool bUnpack = false;
                        // 分割されている元ファイル名に一致する要求が来ているか確認                     
                        if (files.Any(a => { return a.Name == f.Name; }))
                        {
                            // なので展開先ファイルを開く
                            stm = new System.IO.FileStream(basedir + f.UUID, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                            remainNum--;    // 展開完了の判定用
                            bUnpack = true;
                        }
                        else
                        {
                            // 要求されていない場合は空ファイル展開にして読み捨てる
                            stm = System.IO.Stream.Null;
                        }

                        // Members that were not requested are read into Stream.Null, which
                        // discards the bytes but still moves srbuf forward by f.Size.
                        CopyStream(srbuf, stm, f.Size);

                        stm.Close();

                        if (bUnpack)
                        {
							// Only requested members add to the progress total, before their
							// check; a member that fails verification is still counted.
							this.UnpackedBytes += (long)f.Size;

							string hash;
							// Re-reads the written file and compares it against the listed size
							// and hash. On a mismatch, the partial file is deleted so a later
							// check sees it as missing and downloads it again.
							int size = getFileSize(basedir + "/" + f.UUID, out hash);
							if(f.Size != size || f.Hash != hash)
							{
								Debug.LogWarning("HASH/SIZE ERR : " + size + "/" + f.Size + " " + hash + "/" + f.Hash + " " + f.UUID );
								System.IO.File.Delete(basedir + f.UUID);
								zipstrm.Close();
								return false;
							}
						}
                    }

                    if (0 >= remainNum) 
                    {
                        break;
                    }
                }

                zipstrm.Close();

                return true;
            }
			catch (Exception e)
            {
				Debug.LogWarning("Decompress : Exception : " + e);
				return false;
            }
            
        }
        
        // ファイルはベタで置かれていて、巧くアンパック出来ない（マニフェストが解凍出来ない）ケースが発生したので、回避。直ぐ後にディレクトリに格納している、効率は悪い、所謂、JIT変換を直ぐ行っている。
        // ワーニングを出さない、という目的もあります
        private void UnpackFile(string dstDir, BundleFile zipinfo, BundleInfo info)
        {
            try 
            {
                // Same slicing as DecompressFiles, but for a pack stored in dstDir. It writes
                // every matching member instead of only requested ones, deletes members that fail
                // verification without stopping, and logs exceptions instead of returning a
                // result.
                System.IO.FileStream sr = new System.IO.FileStream(dstDir + "/" + zipinfo.UUID, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.MemoryStream srbuf = new System.IO.MemoryStream();
                Ionic.Zlib.ZlibStream zipstrm = new Ionic.Zlib.ZlibStream(srbuf, Ionic.Zlib.CompressionMode.Decompress, Ionic.Zlib.CompressionLevel.BestCompression);
                CopyStream(sr, zipstrm, 0);
                sr.Close();

                srbuf.Seek(0, System.IO.SeekOrigin.Begin);  // バッファの最初からに戻して置く

                // 分割されているファイル毎に
                foreach (BundleFile f in info.bundleFiles)
                {
                    if (zipinfo.Name != ".manifest" && f.Name.IndexOf(".manifest") != -1) continue;

                    // ちゃんとした分割ファイルではないな、コレ！
                    if (f.Name.IndexOf(zipinfo.Name) == 0 ||
                       ((zipinfo.Name == ".manifest") && (f.Name.IndexOf(".manifest") != -1)))
                    {
                        System.IO.FileStream stm = new System.IO.FileStream(dstDir + "/" + f.UUID, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                        CopyStream(srbuf, stm, f.Size);
                        stm.Close();

                        string hash;
                        int size = getFileSize(dstDir + "/" + f.UUID, out hash);
                        if(f.Size != size || f.Hash != hash)
                        {
                            Debug.LogWarning("HASH/SIZE ERR : " + size + "/" + f.Size + " " + hash + "/" + f.Hash + " " + f.UUID );
                            System.IO.File.Delete(dstDir + "/" + f.UUID);
                        }
                    }
                }

                zipstrm.Close();
            }
			catch (Exception e)
            {
				Debug.LogWarning("Decompress : Exception : " + e);
            }
            
        }

        // ファイル出力
        public void SaveToFile(string path, bool withCrypt = false)
        {
            if (!System.IO.Directory.Exists(Path.GetDirectoryName(path)))
            {
                System.IO.Directory.CreateDirectory(Path.GetDirectoryName(path));
            }

            // Encryption converts the pretty-printed JSON to UTF-16LE bytes, encrypts them with
            // Rijndael using a 256-bit block and key in CBC mode with PKCS7 padding, and writes
            // the Base64 text. FromFile and DecryptFromString reverse exactly these steps.
            if (withCrypt)
            {
                RijndaelManaged rDel = new RijndaelManaged();

                rDel.BlockSize = 256;
                rDel.KeySize = 256;
                rDel.IV = Encoding.UTF8.GetBytes(cryptIv);
                rDel.Key = Encoding.UTF8.GetBytes(cryptKey);
                rDel.Mode = System.Security.Cryptography.CipherMode.CBC;
                rDel.Padding = PaddingMode.PKCS7;

                // Unicode文字へ変換
                byte[] baseStr = Encoding.Unicode.GetBytes(JsonUtility.ToJson(this, true));

                // 暗号化
                using (ICryptoTransform encryptor = rDel.CreateEncryptor())
                {
                    byte[] encStr = encryptor.TransformFinalBlock(baseStr, 0, baseStr.Length);

                    // 暗号化されたものをBase64で文字列化してファイル出力
                    try
                    {
                        // The empty catch means a failed write leaves no file and raises no error,
                        // so callers cannot tell that saving failed.
                        System.IO.File.WriteAllText(path, System.Convert.ToBase64String(encStr));
                    }
                    catch { }
                }
            }
            else
            {
                try
                {
                    System.IO.File.WriteAllText(path, JsonUtility.ToJson(this, true));
                }
                catch { }
            }
        }

        /// <summary>
        /// Detects the UTF-8 byte-order mark EF BB BF. Indexing assumes at least three bytes and
        /// throws on a shorter array.
        /// </summary>
        public static bool HasBomWithText(byte[] bytes)
        {
            if(bytes[0] == 0xef && bytes[1] == 0xbb && bytes[2] == 0xbf)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Drops the first character unconditionally; callers check HasBomWithText first so only
        /// the decoded BOM character is removed.
        /// </summary>
        public static string GetDeleteBomText(string text)
        {
            return text.Remove(0, 1);
        }

        // ファイル入力
        public static BundleInfo FromFile(string path, bool withCrypt = false)
        {
            // Paths containing "jar:" cannot be opened with System.IO and are fetched through WWW
            // instead. The loop below blocks the calling thread until the request completes.
            if (path.IndexOf("jar:") != -1) 
            {
                WWW www = new WWW(path);
                while (!www.isDone) {}

                if (string.IsNullOrEmpty(www.error))
                {
                    string text = www.text;
                    if(HasBomWithText(www.bytes))
                    {
                        text = GetDeleteBomText(www.text);
                    }
                    www.Dispose();
                    return JsonUtility.FromJson<BundleInfo>(text);
                }
                else 
                {
                    Debug.LogWarning( "BundleInfoFromFile www ERROR" );
                }
            }
            else if (System.IO.File.Exists(path))
            {
                // A Base64 decode failure leaves encStr as a single byte, so decryption then
                // throws. Both failures lead to the catch below, which deletes the file and falls
                // through to return an empty BundleInfo.
                if (withCrypt)
                {
                    byte[] encStr = new byte[1];
                    try
                    {
                        // 暗号化されたものをデコードする
                        encStr = System.Convert.FromBase64String(System.IO.File.ReadAllText(path));
                    }
                    catch { }

                    RijndaelManaged rDel = new RijndaelManaged();

                    rDel.BlockSize = 256;
                    rDel.KeySize = 256;
                    rDel.Mode = System.Security.Cryptography.CipherMode.CBC;
                    rDel.Padding = PaddingMode.PKCS7;

                    // 復号化
                    using (ICryptoTransform decryptor = rDel.CreateDecryptor(Encoding.UTF8.GetBytes(cryptKey), Encoding.UTF8.GetBytes(cryptIv)))
                    {
                        byte[] decStr = new byte[1] { 0 };
                        try
                        {
                            decStr = decryptor.TransformFinalBlock(encStr, 0, encStr.Length);

                            // 復号化したものは UnicodeEncoding（UTF-16リトルエンディアン） で文字列化されている
                            string jsonstr = Encoding.Unicode.GetString(decStr);

                            return JsonUtility.FromJson<BundleInfo>(jsonstr);
                        }
                        catch
                        {
							// Deleting the unreadable file means the next call finds no file and
							// takes the not-found path.
							UnityEngine.Debug.LogWarning("MstBundleInfo Decryption Error, Need Recovering Copy MstBundleInfo");
							System.IO.File.Delete( path );
                        }
                    }
                }
                else
                {
                    // A read failure leaves str empty, and the result then depends on how
                    // JsonUtility.FromJson handles an empty string.
                    string str = string.Empty;
                    try
                    {
                        str = System.IO.File.ReadAllText(path);
                    }
                    catch { }
                    return JsonUtility.FromJson<BundleInfo>(str);
                }
            } else
            {
                Debug.Log("MSTBUNDLE INFO NOT FOUND!!!!!!!!" + path );
            }

            // Missing files, WWW errors and decryption failures all end here with an empty list,
            // so callers get a usable object rather than null.
            return new BundleInfo();
        }

        /// <summary>
        /// Uses the same decryption as FromFile but takes the Base64 text directly. It returns null
        /// on either a decode or a decryption failure instead of an empty instance, and deletes
        /// nothing.
        /// </summary>
        public static BundleInfo DecryptFromString( string srcstring )
        {
            byte[] encStr = new byte[1];
            try
            {
                // 暗号化されたものをデコードする
                encStr = System.Convert.FromBase64String(srcstring);
            }
            catch
            {
                UnityEngine.Debug.LogWarning("MstBundleInfo Decryption Error From String");
                return null;
            }

            RijndaelManaged rDel = new RijndaelManaged();

            rDel.BlockSize = 256;
            rDel.KeySize = 256;
            rDel.Mode = System.Security.Cryptography.CipherMode.CBC;
            rDel.Padding = PaddingMode.PKCS7;

            // 復号化
            using (ICryptoTransform decryptor = rDel.CreateDecryptor(Encoding.UTF8.GetBytes(cryptKey), Encoding.UTF8.GetBytes(cryptIv)))
            {
                byte[] decStr = new byte[1] { 0 };
                try
                {
                    decStr = decryptor.TransformFinalBlock(encStr, 0, encStr.Length);

                    // 復号化したものは UnicodeEncoding（UTF-16リトルエンディアン） で文字列化されている
                    string jsonstr = Encoding.Unicode.GetString(decStr);

                    return JsonUtility.FromJson<BundleInfo>(jsonstr);
                }
                catch
                {
                    UnityEngine.Debug.LogWarning("MstBundleInfo Decryption Error From String");
                    return null;
                }
            }            
        }

        /// <summary>
        /// Compares this list against the files under the storage directory and reports, through
        /// the callback, the total download bytes, the total unpacked bytes of packed members, the
        /// URLs to fetch and the packed members needing extraction. serverurl is joined directly to
        /// the platform name, so it must already end with '/'.
        /// </summary>
        public System.Collections.IEnumerator CheckAndGetDownloadFilename(bool bFirstDL, string serverurl, BundleInfo packingInfo, BundleInfo nowInfo, Action<long, long, string[], BundleFile[]> callback )
        {
            long totalBytes = 0;
            long totalDecompBytes = 0;
            List<string> filenameList = new List<string>();
            List<BundleFile> pkgList = new List<BundleFile>();
			string basepath = MstData.bundleStorageDir + "/";

            DateTime baseTime = DateTime.Now;

            // ダウンロードする必要があるかどうかチェック
            foreach (BundleFile info in this.bundleFiles)
            {
                // On the first download, only entries flagged First are considered.
                if (bFirstDL && !info.First )
                    continue;   // 初回DLで、初回DL対象でないファイルはスキップ

                bool bAddFile = false;

                if (System.IO.File.Exists(basepath + info.UUID))
                {
                    BundleFile fi = null;
                    if( nowInfo != null )
                    {
                        fi = nowInfo.getInfo(info.Name);
                    }
                    // When nowInfo already records a hash for this name, only the local file's
                    // size is measured and the recorded hash stands in for its content, which
                    // avoids reading and hashing the file. Otherwise the file is read and hashed.
                    string hash = fi != null ? fi.Hash : null;
                    int size;
                    if( !string.IsNullOrEmpty(hash) )
                    {
                        size = getFileSize(basepath + info.UUID);
                    }
                    else
                    {
                        size = getFileSize(basepath + info.UUID, out hash);
                    }
                    // Either a size or a hash difference marks the file for download. The separate
                    // logs show which of the two differed.
                    if (hash != info.Hash || size != info.Size)
                    {
                        bAddFile = true;
                        if (hash != info.Hash) Debug.Log("HASH DIFF : " + info.Name + " ( " + info.UUID + " ) [ " + info.Hash + " / " + hash + " ]");
                        if (size != info.Size) Debug.Log("SIZE DIFF : " + info.Name + " ( " + info.UUID + " ) [ " + info.Size + " / " + size + " ]");
                    }

                    // メモリ開放
                    fi = null;
                }
                else
                {
                    bAddFile = true;
                    Debug.Log("NOT FOUND : " + info.Name + " ( " + info.UUID + " ) [ " + info.Size + " ]");
                }

                if (bAddFile)
                {
                    // ファイル取得先のURL(ファイル名)を作成
                    string fileurl = serverurl + Utility.GetPlatformName() + "/" + info.UUID;

                    // ダウンロードURLを取得（パッキングしていないならnullのはずなので、こちらは特に処理しない。）
                    BundleFile pkf = packingInfo.CheckInPackingFile(info.Name);
                    // A file covered by a pack is fetched through the pack's URL instead of its
                    // own. The pack's URL and size are added once, however many of its members are
                    // needed, while each member's unpacked size is added separately.
                    if (pkf != null)
                    {
                        fileurl = serverurl + Utility.GetPlatformName() + "/" + pkf.UUID;
                        if (!filenameList.Contains(fileurl))
                        {
                            filenameList.Add(fileurl);
                            totalBytes += pkf.Size;
                            Log("DOWNLOAD LIST ADDED PKG : " + fileurl + " " + pkf.Name + " " + info.Name);
                        }else
                        {
                            Log("DOWNLOAD LIST ALREADY PKG : " + fileurl + " " + pkf.Name + " " + info.Name);
                        }
                        totalDecompBytes += info.Size;          // このファイルが展開されるサイズを加算しておく

                        // 展開順をコントロールするため、リストに突っ込んでおこう
                        pkgList.Add(info);
                    }
                    else
                    {
                        // Unpacked files are added without a duplicate check, since each entry has
                        // its own UUID.
                        filenameList.Add(fileurl);
                        totalBytes += info.Size;
                    }
                }

                // 適当なところで、一度制御を戻す。
				// タイムアウトが発生しないようにと。
				if ( (DateTime.Now - baseTime).TotalSeconds > (double)(1 / 30f) )
                {
                    // 1/30secで時間切れ。次のループで戻して続行してもらう
					yield return 0;
					// Timing restarts after each yield, so the loop yields roughly whenever more
					// than 1/30 s, about 33 ms, of work has piled up since the last yield.
					baseTime = DateTime.Now;
                }
            }

            // ダウンロード対象になったファイル名を登録
            callback(totalBytes, totalDecompBytes, filenameList.ToArray(), pkgList.ToArray());
        }

        // 存在しないと解っているファイルを問い合わせると、微妙にチェーンを辿る。一致する場合のみにする必要がありる
        public BundleFile CheckInPackingFile(string filename)
        {
            // Returns the first pack entry whose name is a string prefix of filename; the test is
            // on characters, not path segments. For example, pack "chara" matches both "chara/001"
            // and "character". Names containing ".manifest" only match an entry named exactly
            // ".manifest", and null means the file is not packed.
            foreach (BundleFile p in bundleFiles)
            {
                if (p.Name != ".manifest" && filename.IndexOf(".manifest") != -1) continue;

                if (filename.IndexOf(p.Name) == 0 ||
                   ((p.Name == ".manifest") && (filename.IndexOf(".manifest") != -1)))
                {
                    return p;
                }
            }
            return null;
        }

        /// <summary>
        /// The body is empty, so every Log call in this class produces no output.
        /// </summary>
        private static void Log(string str)
        {
        }

        /// <summary>
        /// Exact name match over the whole list, like getInfo, but returning only whether one
        /// exists.
        /// </summary>
        public bool Exist( string assetBundleName )
		{
			return ( null != bundleFiles.Find(a => { return a.Name == assetBundleName; } ) );
		}
    }

    /// <summary>
    /// One entry of a BundleInfo list. The [SerializeField] fields form the JSON record, where Name
    /// is the relative path, UUID the storage and download file name, Size the byte count and Hash
    /// the Base64 SHA-1 that every check compares.
    /// </summary>
    [System.Serializable]
    public class BundleFile
    {
        [SerializeField]
        private string name;
        [SerializeField]
        private string uuid;
        [SerializeField]
        private int    size;
        [SerializeField]
        private string version;
        [SerializeField]
        private bool encryption;
        [SerializeField]
        private int conpressed;
        [SerializeField]
        private string hash;
        /// <summary>
        /// Marks the entry as part of the first download, which CheckAndGetDownloadFilename uses to
        /// filter the list when bFirstDL is set.
        /// </summary>
        [SerializeField]
        private bool first;

        /// <summary>
        /// Has no [SerializeField] and is private, so unlike the fields above it is not written to
        /// or read from JSON.
        /// </summary>
        private string newHash;

        public BundleFile()
        {
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string UUID
        {
            get { return uuid; }
            set { uuid = value; }
        }

        public int Size
        {
            get { return size; }
            set { size = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        public bool Encryption
        {
            get { return encryption; }
            set { encryption = value; }
        }
        public int Conpressed
        {
            get { return conpressed; }
            set { conpressed = value; }
        }
        public string Hash
        {
            get { return hash; }
            set { hash = value; }
        }

        public bool First
        {
            get { return first; }
            set { first = value; }
        }

        public string NewHash
        {
            get { return newHash; }
            set { newHash = value; }
        }
    }


}
