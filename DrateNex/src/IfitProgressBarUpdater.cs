/*
 * Declares tick setup, tick refresh, and normal and forced progress updates.
 */
namespace DrateNex {
    public interface IfitProgressBarUpdater {
        void UpdateTickUi();
        void InitTicks();
        void UpdateProgress(double value);
        void ForceUpdateProgress(double progress);
    }
}
