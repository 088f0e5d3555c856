/*
 * Drives a console: Connect obtains it on a background thread, and the Set methods scale and clamp
 * targets before passing them to the console's SetValues. Each speed, incline or resistance target
 * is also recorded as an expected value, and ShouldWeSkipUpdateQuestionMark compares later
 * readings against it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using Android.Util;
using Android.Widget;
using DrateNex;
using xamarinvelrenia;

namespace Standalone
{
	public class BleMachine : AbsMachine
	{
		private const int _onSetAttempts = 4;
		private const double _onSetEpsilons = 0.01f;
		/// <summary>
		/// Maps "speed", "incline" or "resistance" to a pair: the readings skipped so far and the
		/// expected value.
		/// </summary>
		private Dictionary<string, Tuple<int, double>> _onSetDic;

		double _maxResistance = -5000d;
		double _resistanceOffset = -5000d;

		public BleMachine ()
		{
			_onSetDic = new Dictionary<string, Tuple<int, double>> ();
		}

		public override void Connect (AbsConnectionService service)
		{
			// When a console is already held, its console info goes to service.OnInitialized.
			// Otherwise the console is fetched on a new thread, stored in CydaTor, and given
			// service as its callback.
			if (CydaTor != null) {
				if (CydaTor.GetConsoleInfo () != null) {
					service.OnInitialized (CydaTor.GetConsoleInfo ());
				}
			} else {
				var th = new Thread (() => {

					BleModel.Instance?.BleConnection?.GetConsole ((BleConnectionManager.IConsole console) => {
						CydaTor = console;
						console.AddConsoleCallback (service);
					});
				});
				th.Start ();
			}
		}

		public override void SetValues (double? kph = null, double? incline = null, double? resistance = null, int? strapPulse = null, Equipment.ConsoleState? mode = null)
		{
			var console = CydaTor.GetConsoleInfo ();
			if (kph.HasValue && console.CanSetKph && kph.Value >= console.MinKph && !Equipment.ValueUtil.IsDefaultValue (kph.Value, 0.1)) {
				ExpectSpecificValue ("speed", kph.Value);
			}
			if (incline.HasValue && console.CanSetIncline && !Equipment.ValueUtil.IsDefaultValue (incline.Value, 0.1)) {
				ExpectSpecificValue ("incline", incline.Value);
			}
			if (resistance.HasValue && console.CanSetResistance && !Equipment.ValueUtil.IsDefaultValue (resistance.Value, 0.1)) {
				// Resistance is clamped to 0..1 before both the expectation and the console call,
				// so 1.3 is sent as 1.0.
				if (resistance.Value < 0.0) {
					resistance = 0.0;
				} else if (resistance.Value > 1.0) {
					resistance = 1.0;
				}
				ExpectSpecificValue ("resistance", resistance.Value);
			}
			// A zero speed together with the Off mode is not sent, but any speed expectation
			// recorded above is kept.
			if (kph == 0 && mode.HasValue && mode == Equipment.ConsoleState.Off) {
				kph = null;
			}
			var sbMsg = new StringBuilder ("Setting Values: ");
			if (kph.HasValue) {
				sbMsg.AppendFormat ("Kph: {0}, ", kph);
			}
			if (incline.HasValue) {
				sbMsg.AppendFormat ("Grade: {0}, ", incline);
			}
			if (resistance.HasValue) {
				sbMsg.AppendFormat ("Resistance: {0}, ", resistance);
			}
			if (strapPulse.HasValue) {
				sbMsg.AppendFormat ("Pulse: {0}, ", strapPulse);
			}
			if(mode.HasValue){
				sbMsg.AppendFormat ("Mode: {0}, ", mode);
			}
			Logger.L ("Machine", sbMsg.ToString ());
			CydaTor.SetValues (kph, incline, resistance, strapPulse, mode);
		}

		public override void SetKph (double kph)
		{

			SetValues (kph: kph);
		}

		public override void SetGrade (double grade)
		{
			SetValues (incline: grade);
		}

		public override void SetResistance (double resistance)
		{
			// The max is read from preferences only while IsDefaultValue reports _maxResistance
			// (starting at -5000) as default. Example: with a max of 20 the offset is 0.005, so
			// level 10 becomes 10 / 20 - 0.005 = 0.495.
			if (Equipment.ValueUtil.IsDefaultValue (_maxResistance, 0.1)) {
				_maxResistance = PrefHelper.MachineInfo.MaxResistance;
				// We're padding the resistance by 10% to correctly correspond with the visual representation on the console.
				_resistanceOffset = 0.1 / _maxResistance;
			}
			SetValues (resistance: (resistance / _maxResistance) - _resistanceOffset);
		}

		public override void SetStrapPulse (int bpm)
		{
			SetValues (strapPulse: bpm);
		}

		private void ExpectSpecificValue (string valueType, double expectedValue)
		{
			// Replaces any earlier expectation for the same key and resets its skip count to 0.
			_onSetDic [valueType] = new Tuple<int, double> (0, expectedValue);
		}

		/// <summary>
		/// Returns true while a reading is at least 0.01 away from the expected value, up to four
		/// times. A close reading, or the fifth reading after four skips, removes the expectation
		/// and returns false. Example: when expecting speed 5.0, readings 3, 3.5, 4 and 4.5 are
		/// skipped and a following 4.7 is accepted. Keys with no expectation return false.
		/// </summary>
		public bool ShouldWeSkipUpdateQuestionMark (string key, double value)
		{
			if (!_onSetDic.ContainsKey (key)) {
				return false;
			}
			if (_onSetDic [key].Item1 >= _onSetAttempts) {
				_onSetDic.Remove (key);
				return false;
			}
			if (Math.Abs (value - _onSetDic [key].Item2) < _onSetEpsilons) {
				_onSetDic.Remove (key);
				return false;
			}
			_onSetDic [key] = new Tuple<int, double> (_onSetDic [key].Item1 + 1, _onSetDic [key].Item2);
			return true;
		}
	}
}
