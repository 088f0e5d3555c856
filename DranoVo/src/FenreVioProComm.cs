namespace DranoVo
{
    /**
     * BLE system communication interface.
     * 
     * Since this interface is being passed around it should never reference BLE specific library as that be a packaging nightmare 
     */
    public interface IFitProComm
    {
        /**
         * Returns the async capability
         */
        bool IsAsyncSupported();

        /**
         * Sends a buffer message over to fitpro system
         * 
         * Parameters:
         *          Buff: Memory stream buffer containing the fitpro message
         */
        System.IO.MemoryStream SendAndReceiveMsg(System.IO.MemoryStream buff);

        /**
         * Sends async a buffer message over to fitpro system
         * 
         *  Parameters:
         *          Buff: Memory stream buffer containing the fitpro message
         *          callback function
         */
        void SendAndReceiveAsyncMsg(System.IO.MemoryStream buff, System.Action<System.IO.MemoryStream> callback);


        /*
         * Returns a unique string based on the connected console.  This should stay the same across app instances where the console is the same.
         */
        string GetUniqueConsoleString();
    }

    // The same interface under the name that part 001 implements.
    public interface FenreVioProComm : IFitProComm { }
}
