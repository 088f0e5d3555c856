/*
 * Supplies the console setup for a goal workout. It resolves one integer goal code from the
 * model's goal values, or from the model's target type string when those values are null. Both
 * properties use that same code, so the target kind and the goal page always agree on calorie,
 * time or distance.
 */
using Android.Support.V4.App;
using System.Collections.Generic;

namespace DrateNex
{
    public class ConsoleGoalConfiguration : BaseConsoleConfiguration
    {
        /// <summary>
        /// Integer goal codes compared against GoalValues.GoalType and returned by
        /// InferGoalTypeFromModel.
        /// </summary>
        const int CalorieGoalType = 0;
        const int TimeGoalType = 1;
        const int DistanceGoalType = 2;

        public ConsoleGoalConfiguration(WorkoutModel model) : base(model)
        {
        }

        public override TargetValueType TargetValueType
        {
            get
            {
                // Any code other than 0 or 1 maps to Distance, including the distance code 2.
                switch (Model.GoalValues == null ? InferGoalTypeFromModel() : Model.GoalValues.GoalType)
                {
                    case CalorieGoalType:
                        return TargetValueType.Calorie;
                    case TimeGoalType:
                        return TargetValueType.Time;
                    default:
                        return TargetValueType.Distance;
                }
            }
        }

        public override List<Fragment> WorkoutFragments
        {
            get
            {
                var fragments = new List<Fragment>();
                // The goal page comes first and receives the resolved code together with the
                // model's target value.
                fragments.Add(ConsoleGoalFragment.CreateFragment(Model.GoalValues == null
                        ? InferGoalTypeFromModel()
                        : Model.GoalValues.GoalType, Model.TargetValue));
                fragments.Add(new ConsoleTrackFragment());
                fragments.Add(new ConsoleTotalsFragment());
                return fragments;
            }
        }

        private int InferGoalTypeFromModel()
        {
            switch (Model.TargetType)
            {
                case "calorie":
                    return CalorieGoalType;
                case "seconds":
                    return TimeGoalType;
                case "meters":
                    return DistanceGoalType;
                // An unknown or null target type falls back to the calorie code, so a value such
                // as "steps" yields TargetValueType.Calorie.
                default:
                    return CalorieGoalType;
            }
        }
    }
}
