using System;
using System.Collections;
using AssetBundles;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// A monster's model in the scene.
	/// </summary>
	public class GurumonController : MonoBehaviour
	{
		/// <summary>
		/// Loads the model that the monster resource names (bundle "model/" + model name), places a
		/// copy under owner, the enemy's facing the other way, and hands it to callback.
		/// </summary>
		public static IEnumerator CreateFromBundle(MonoBehaviour owner, int monsterResourceId, bool isEnemy, Action<GurumonController> callback)
		{
			string modelName = MstData.MonsterResourceCollection[monsterResourceId].ModelName;
			AssetBundleLoadAssetOperation operation = AssetBundleManager.LoadAssetAsync("model/" + modelName, modelName, typeof(GurumonController));
			yield return operation;
			GurumonController gurumon = Instantiate(operation.GetAsset<GurumonController>());
			gurumon.name = modelName;
			gurumon.transform.SetParent(owner.transform, false);
			if (isEnemy) {
				gurumon.transform.localScale = new Vector3(-1f, 1f, 1f);
			}
			gurumon.gameObject.SetActive(true);
			if (callback != null) {
				callback(gurumon);
			}
		}
	}
}
