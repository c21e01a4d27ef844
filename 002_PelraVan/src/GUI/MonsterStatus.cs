/*
 * Renders one team slot from a UserMonsterData. When MonsterId is 0 it shows an unselected
 * placeholder. Otherwise it shows the monster icon, cost, temperament sprite and attribute-colored
 * background with the status panel visible. InUnitIndex is a plain stored value that this code
 * never reads.
 */
using System;
using PelraVan;
using PelraVan.CommonList;
using UnityEngine;


namespace PelraVan.GUI
{
	public class MonsterStatus : MonoBehaviour
	{
		[SerializeField] private MonsterIcon monsterIcon;
		[SerializeField] private UIButton plusButton;
		[SerializeField] private GameObject status;
		[SerializeField] private GameObject unSelected;
		[SerializeField] private UISprite typeATK;
		[SerializeField] private UILabel cost;
		[SerializeField] private UILabel costLabel;
		[SerializeField] private UISprite temperament;
		[SerializeField] private UISprite baseColor;
		private int _inUnitIndex;


		public MonsterIcon MonsterIcon{ get{return this.monsterIcon;} }
		public UIButton PlusButton { get {return this.plusButton;} }
		public int InUnitIndex { get { return this._inUnitIndex; } set { this._inUnitIndex = value; } }

		public void MonsterStatusUpdate(UserMonsterData data)
		{
			// For an empty slot only the panels and background change; the icon keeps whatever
			// data it was last given.
			if(data.MonsterId == 0)
			{
				this.status.SetActive(false);
				this.unSelected.SetActive(true);
				this.baseColor.color = FormationGUI.FormationBaseColor[0];
			}
			else
			{
				this.monsterIcon.SetData(data, 1, MonsertIconBottomType.None);
				this.monsterIcon.SetDragScrollViewActive(false);
				// typeATK may be unassigned. The attack-type sprite is set only for top-position
				// monsters and otherwise keeps its previous sprite.
				if(this.typeATK != null && data.Position == PositionKind.Top)
				{
					this.typeATK.spriteName = CommonSpriteName.AttackTypeSpriteName(
						data.MstMonsterData.TypeAtk,
						CommonSpriteName.AttackSpriteSize.size1
					);
				}
				this.cost.text = data.Cost.ToString();
				// The cost caption comes from the text table, formatted with an empty argument.
				this.costLabel.text = MstData.Text.Format(TextID.T_UNI_Tcost, string.Empty);
				this.temperament.spriteName = CommonSpriteName.TemperamentSpriteName(data.Temperament);
				this.baseColor.color = FormationGUI.FormationBaseColor[(int)data.Attribute];
				this.status.SetActive(true);
				this.unSelected.SetActive(false);
			}
		}

		private void OnDestroy()
		{
			this.monsterIcon = null;
			this.plusButton = null;
			this.status = null;
			this.unSelected = null;
			this.typeATK = null;
			this.cost = null;
			this.costLabel = null;
			this.baseColor = null;
		}
	}
}
