/*
 * A stepper that keeps an id and an integer and moves the integer by one with onPlus and onMinus.
 * It clamps the value to Min..Max (default -100..100), shows it in the edit label and passes the
 * id and value to OnValueChange.
 */
using System;
using UnityEngine;

public class DebugValueInt : MonoBehaviour
{

	[SerializeField] private UILabel caption;
	[SerializeField] private UILabel edit;

	private int id;
	public string Caption { get { return caption.text; } set { caption.text = value; } }
	public int Id { get { return id; } set { id = value; } }

	private int value;
	/// <summary>
	/// The getter parses the label text rather than the field, so it throws if the label holds a
	/// non-number; the setter updates both the field and the label.
	/// </summary>
	public int Value { get { return int.Parse(edit.text); } set { this.value = value; edit.text = value.ToString(); } }

	public Action<int, int> OnValueChange;

	private int valueMin = -100;
	public int Min { get { return valueMin; } set { valueMin = value; } }

	private int valueMax = 100;
	public int Max { get { return valueMax; } set { valueMax = value; } }

	public void onPlus()
	{
		value++;
		value = Mathf.Clamp(value, valueMin, valueMax);
		edit.text = value.ToString();
		if (OnValueChange != null)
		{
			OnValueChange(id, value);
		}
	}

	public void onMinus()
	{
		value--;
		value = Mathf.Clamp(value, valueMin, valueMax);
		edit.text = value.ToString();
		if (OnValueChange != null)
		{
			OnValueChange(id, value);
		}
	}

	void Start()
	{
	}

	void Update()
	{
	}

}
