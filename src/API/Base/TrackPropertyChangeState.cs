/*
 * Two-state switch telling whether property change tracking is on or suspended.
 */
namespace VALNEVIK.Huxley.UI.API.Base {
    public enum TrackPropertyChangeState {
			Tracking,
			Suspended
		}
}
