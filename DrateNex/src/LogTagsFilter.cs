/*
 * Three filter levels: Basic, Workout and All.
 */
namespace DrateNex {
    public enum LogTagsFilter {
        Basic, Workout, All
    }
}
