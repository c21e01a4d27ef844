/*
 * Empty Unity component: its constructor, Start and Update do nothing.
 */
using UnityEngine;

//////////////////////
//　アクションコマンド　動作エフェクトのステータス管理
//////////////////////
public class ActionTemperamentEffectStatusData : MonoBehaviour 
{
	public ActionTemperamentEffectStatusData()
	{
	}

	void Start () 
	{

	}
	
	void Update () 
	{
	
	}

}
