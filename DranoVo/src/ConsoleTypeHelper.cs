/*
 * Maps connection-library device ids to the console types the app uses, and marks which console
 * types count as aerobic.
 */
namespace DranoVo
{
    public static class ConsoleTypeHelper
    {
        /// <summary>
        /// True only for Elliptical and Bike, so Treadmill, VerticalElliptical, FreeStrider and the
        /// rest give false; an alias equal to one of them, such as StationaryBike, also gives true.
        /// </summary>
        public static bool IsAerobic(this ConsoleType type)
        {
            return type == ConsoleType.Elliptical || type == ConsoleType.Bike;
        }

        public static ConsoleType FromDeviceId(DeviceId id)
        {
            if (id == DeviceId.TREADMILL)
            {
                return ConsoleType.Treadmill;
            }
            else if (id == DeviceId.INCLINE_TRAINER)
            {
                return ConsoleType.InclineTrainer;
            }
            else if (id == DeviceId.ELLIPTICAL)
            {
                return ConsoleType.Elliptical;
            }
            else if (id == DeviceId.FITNESS_BIKE || id == DeviceId.SPIN_BIKE)
            {
                // Fitness and spin bikes both map to the single Bike type.
                return ConsoleType.Bike;
            }
            else if (id == DeviceId.VERTICAL_ELLIPTICAL)
            {
                return ConsoleType.VerticalElliptical;
            }
            else if (id == DeviceId.FREE_STRIDER)
            {
                return ConsoleType.FreeStrider;
            }
            else
            {
                // Any id not matched above gives None rather than throwing.
                return ConsoleType.None;
            }
        }
    }
}
