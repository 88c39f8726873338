/*
 * Internal tween target: takes a float percentage, exposes duration, time-scale flag, validity and
 * finish calls.
 */
namespace UnityEngine.UI.Extensions.Tweens
{
	internal interface ITweenValue
	{
		void TweenValue(float floatPercentage);
		bool ignoreTimeScale { get; }
		float duration { get; }
		bool ValidTarget();
		void Finished();
	}
}
