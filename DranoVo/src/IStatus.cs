namespace DranoVo
{
    // Status message handling interface
    internal interface IStatus
    {
        /// <summary>
        /// buff must be positioned at the start of the status reply.
        /// </summary>
        void HandleStsMsg(System.IO.MemoryStream buff);
    }
}
