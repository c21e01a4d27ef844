/*
 * Reads typed values out of a parsed JSON dictionary and returns 0, an empty string or null when
 * the dictionary, the key or its value is missing. Instance accessors forward to the static ones
 * with mDict, and getInt, getBool and getFloat are built on getLong and getDouble.
 */
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;		

namespace PelraVan {
	// ディクショナリーベースのパーサ
	public class JSONSupport {
		/// <summary>
		/// Nothing here assigns this, so it stays null until set from outside, and setZeroToNull
		/// throws while it is null.
		/// </summary>
		protected Dictionary<string, object> mDict;

		public JSONSupport() {
		}

		// 基本的なアクセス
		protected bool chkKey(string key) {
			return chkKey(mDict,key);
		}
		protected double getDouble(string key)
		{
			return getDouble(mDict,key);
		}
		protected float getFloat(string key)
		{
			return getFloat(mDict,key);
		}
		protected long getLong(string key) {
			return getLong(mDict,key);
		}
		protected int getInt(string key){
			return getInt (mDict, key);
		}
		protected bool getBool(string key){
			return getBool (mDict, key);
		}
		protected string getString(string key){
			return getString (mDict, key);
		}
		protected List<object> getList(string key){
			return getList (mDict, key);
		}

		protected Dictionary<string,object> getListItem(string key,int index){
			return getListItem (mDict, key, index);
		}

		protected void setZeroToNull(string key,long value){
			// Only positive values are stored; 0 or a negative value becomes null, so chkKey later
			// reports the key as null and getLong reads it back as 0.
			if (value > 0) {
				mDict [key] = value;
			} else {
				mDict [key] = null;
			}
		}

		// Public
		public Dictionary<string,object> getDictionary(){
			return mDict;
		}

		// static メソッド
		public static  bool chkKey(Dictionary<string,object> dict,string key) {
			// Each failed check is logged and returns false, and every getter turns that false
			// into its default value.
			if (dict == null) {
				Debug.Log ("dict["+key+"] is null");
				return false;
			}
			if (dict.ContainsKey (key) == false) {
				Debug.Log ("key["+key+"] not found");
				return false;
			}
			if (dict [key] == null) {
				Debug.Log ("key["+key+"] is null");
				return false;
			}
			return true;
		}
		public static double getDouble(Dictionary<string,object> dict,string key)
		{
			if(chkKey(dict,key)==false){
				return 0;
			}
			// MiniJSON gives whole numbers as long, so the value is converted rather than unboxed.
			return System.Convert.ToDouble( dict [key] );
		}
		public static float getFloat(Dictionary<string,object> dict,string key)
		{
			return (float)getDouble(dict,key);
		}
		public static long getLong(Dictionary<string,object> dict,string key) {
			if(chkKey(dict,key)==false){
				return 0;
			}
			// Unboxing needs the stored object to be exactly a long, so a value such as 1.5, held
			// as a double, throws InvalidCastException here.
			return (long)dict [key]; // っていうか、強制キャスト
		}
		public static int getInt(Dictionary<string,object> dict,string key){
			// In an unchecked context the cast keeps only the low 32 bits, so 4294967297 becomes
			// 1.
			return (int)getLong (dict, key);
		}
		public static bool getBool(Dictionary<string,object> dict,string key){
			// Any nonzero number, such as 2 or -1, gives true, and a missing key gives false.
			return (getInt (dict, key) == 0) ? false : true;
		}
		public static string getString(Dictionary<string,object> dict,string key){
			if(chkKey(dict,key)==false){
				return string.Empty;
			}
			return (string)dict [key]; // っていうか、強制キャスト
		}
		public static List<object> getList(Dictionary<string,object> dict,string key){
			if(chkKey(dict,key)==false){
				return null;
			}
			return (List<object>)dict [key]; // っていうか、強制キャスト
		}

		public static Dictionary<string,object> getListItem(Dictionary<string,object> dict,string key,int index){
			List<object> list=getList (dict, key);
			// Null is returned when the key holds no list or the index is past the end, and the
			// element found must be a dictionary for the cast.
			if (list == null || index >= list.Count) { 
				return null;
			}
			return (Dictionary<string,object>)list[index];
		}

		// Debug
		public override string ToString() {
			return Json.Serialize (mDict);
		}
	}
}
