/*
 * Reports the free space, in whole megabytes, of the storage volume holding the app's persistent
 * data path, by asking Android's StatFs through the Java bridge.
 */
using UnityEngine;

public class AvailableStorage {

	public static int FreeSize {
		get {
			int returnSize = 0;

			// デバイスのストレージ情報を取得
			AndroidJavaObject stat = new AndroidJavaObject("android.os.StatFs", Application.persistentDataPath);

			// デバイスで使える空きブロック数を取得
			int availCount  = stat.Call<int>("getAvailableBlocks");

			// ブロック毎のサイズを取得
			int blockSize = stat.Call<int>("getBlockSize");

			// バイトを計算
			long size       = (long)availCount * (long)blockSize;

			// メガバイトへの変換（1048576 バイト = 1024kb*1024 = 1Mb）
			returnSize      = (int)(size / (1048576));

			return returnSize;
		}
	}
}
