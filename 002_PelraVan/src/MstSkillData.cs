using PelraVan.Generate;

namespace PelraVan{
/// <summary>
/// Skill row type; Init does nothing extra.
/// </summary>
[System.Serializable]
public class MstSkillData:PelraVan.Generate.MstSkillData{

	public MstSkillData() { }
	public MstSkillData(SimpleJSON.JSONNode json) {LoadJson(json); }
	public MstSkillData(MstSkillData src) : base(src) { }

	public override void Init(){
	}

}

}
