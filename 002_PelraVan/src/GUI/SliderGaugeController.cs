/*
 * Animates an NGUI UISlider each frame from the previously shown count to a target count along an
 * animation curve, using unscaled time, and calls an optional callback on arrival. Set MaxNumber
 * before NowNumber, because the setter clamps to the current maximum.
 */
using UnityEngine;

namespace PelraVan.GUI
{
	public class SliderGaugeController : MonoBehaviour{

	[SerializeField]
	private UISlider _targetSlider;

	[SerializeField]
	private AnimationCurve _sliderAnimation;

	private float _time;

	private int _nowNumber = -1;
	private int _maxNumber = -1;
	private int _beforeNumber = -1;
	private int _movingNumber = -1;

	private System.Action _onFinished;

	public int NowNumber {
			get {
					return _nowNumber;
			}
			set {
					// A change restarts the curve from the count currently shown, so a new target
					// set mid-animation continues from there.
					if (_nowNumber != value) {
							_beforeNumber = _movingNumber;
							_time = 0;
					}

					_nowNumber = Mathf.Clamp (value, 0, _maxNumber);
			}
	}

	public int MaxNumber {
			get {
					return _maxNumber;
			}
			set {
					_maxNumber = value;
			}
	}

	public int MovingNumber {
			get {
					return _movingNumber;
			}
	}

	public bool IsBeforeAnimate {
			get;
			set;
	}

	public System.Action OnFinished {
			set {
					_onFinished = value;
			}
	}

	public void SetColor(Color slider_color)
	{
		var sprite = _targetSlider.foregroundWidget.GetComponent<UISprite>();
		sprite.color = slider_color;
	}

	public void SetSlider(UISlider slider)
	{
		_targetSlider = slider;
	}

	private void Update ()
	{
		IsBeforeAnimate = false;

		if( MovingNumber == NowNumber ) return;

		_time += Time.unscaledDeltaTime;

		// Example: from 0 toward a target of 100 with the curve at 0.25, this gives 25, and with a
		// max of 200 the slider shows 0.125.
		_movingNumber = (int)Mathf.Lerp( (float)_beforeNumber, _nowNumber, _sliderAnimation.Evaluate(_time) );
		
		_targetSlider.value = (float)_movingNumber / (float)_maxNumber;

		// Keeps a non-empty gauge from looking empty and a non-full gauge from looking full.
		if(_targetSlider.value < 0.01f)
		{
			if(_nowNumber > 0)
			{
				_targetSlider.value = 0.01f;
			}
		}
		else if(_targetSlider.value > 0.99f)
		{
			if(_nowNumber < _maxNumber)
			{
				_targetSlider.value = 0.99f;

			}
		}

		if( MovingNumber == NowNumber )
		{
			if(_onFinished != null)
			{
				_onFinished();
			}
		}

		IsBeforeAnimate = true;
	}
}
}
