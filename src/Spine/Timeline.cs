/*
 * Declares a timeline applied to a skeleton between two times, and an updatable contract.
 */
namespace Spine {
	public interface Timeline {
		void Apply (Skeleton skeleton, float lastTime, float time, ExposedList<Event> events, float alpha);
	}

	public interface IUpdatable {
		void Update ();
	}
}
