/*
 * Drives a resume button for one slider value, speed, incline or resistance. The constructor
 * downgrades Type to None and hides the button when the console cannot set that value, after which
 * Update and ResumeClicked do nothing. Update hides the button while paused, stopped or resuming,
 * leaves it alone when the workout config has hidden overrides, and otherwise marks the value
 * overridden and shows it. ResumeClicked asks the workout service client to resume the matching
 * value and hides the button.
 */
using System;

using xamarinvelrenia;

namespace DrateNex {
    public class WorkoutResumeBtnCtrl {
        public enum SliderType {
            Speed, Incline, Resistance, None
        }

        public SliderType Type { get; private set; }

        public bool IsOverriden { get; private set; }

        WorkoutConfigType _workoutConfig;
        Action _show;
        Action _hide;
        Equipment.ConsoleInfo _console;

        public WorkoutResumeBtnCtrl(SliderType type, WorkoutConfigType workout, Equipment.ConsoleInfo console, Action show, Action hide) {
            _show = show;
            _hide = hide;
            _workoutConfig = workout;
            _console = console;
            // Set before the check below, since IsTypeSetable switches on Type.
            Type = type;

            // validation of properties.
            if (!IsTypeSetable()) {
                Type = SliderType.None;
                _hide.Invoke();
            }
        }

        /// <summary>
        /// Clicked the Resume button, Send resume(SpeedType) to the AvailWorkoutService.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        public void ResumeClicked(object sender, EventArgs e) {
            // Cleared first, so a None type still ends with IsOverriden false.
            IsOverriden = false;
            switch (Type) {
            case SliderType.Speed:
                // Speed resumes as WorkoutValueType.Mps.
                AbsConnectionService.Instance.WorkoutServiceClient.ResumeWorkoutValue(WorkoutValueType.Mps);
                break;
            case SliderType.Incline:
                AbsConnectionService.Instance.WorkoutServiceClient.ResumeWorkoutValue(WorkoutValueType.Incline);
                break;
            case SliderType.Resistance:
                AbsConnectionService.Instance.WorkoutServiceClient.ResumeWorkoutValue(WorkoutValueType.Resistance);
                break;
            default:
                // None skips the hide, since the constructor already hid the button.
                return;
            }
            _hide.Invoke();
        }

        bool IsTypeSetable() {
            switch (Type) {
            case SliderType.Speed:
                return _console.CanSetKph;
            case SliderType.Incline:
                return _console.CanSetIncline;
            case SliderType.Resistance:
                return _console.CanSetResistance;
            default:
                return false;
            }
        }

        /// <summary>
        /// Update the state view elements.  IsOverriden property determines button visibility when console state allows.
        /// </summary>
        /// <param name="_playbackState">Playback state.</param>
        public void Update(Equipment.ConsoleState _playbackState) {

            // set invisible if cannot change speed.
            if (Type == SliderType.None) {
                return;
            }

            // show override button.
            if ((_playbackState == Equipment.ConsoleState.Paused || _playbackState == Equipment.ConsoleState.Stopped || _playbackState == Equipment.ConsoleState.Resuming)) {
                // Only here is a null hide callback tolerated.
                if (_hide != null) {
                    _hide();
                }
                return;
            }
            // two speed types, only display on speed drag.
            if (_workoutConfig.HasHiddenOverrides()) {
                return;
            }
			// Set on every Update in any state not listed above; _show is called without a null
			// check.
			IsOverriden = true;
            _show();
            
        }
    }
}
