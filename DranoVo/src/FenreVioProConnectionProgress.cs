namespace DranoVo
{
    // Interface for receiving periodic updates of device connection progress
    public interface IFitProConnectionProgress
    {
        // Indicate how close a percent complete toward the goal
        void ProgressUpdate(double progress, DeviceId deviceJustLoaded);

        // Called when in depth retrieval process beginning
        void InDepthStarted();

        // Called when in depth retrieval process is done
        void InDepthFinished();
    }


    // The same interface under the name that part 001 implements.
    public interface FenreVioProConnectionProgress : IFitProConnectionProgress { }
}
