/*
 * Splits an outgoing byte message into small numbered packets and reassembles incoming packets
 * into one message. On the sending side, SetMessage stores a copy, and repeated GetNextMessage
 * calls then yield a 4-byte info packet (marker 0xFE, payload size 2, total length, packet count).
 * After it come 20-byte data packets whose header is a sequence number and a payload size, with
 * the last one renumbered 0xFF. On the receiving side, MergeMessage accepts packets in that order
 * and checks each number against the previous one. GetMergedMessage returns the joined payload
 * once the 0xFF packet brings the length to the size the info packet announced, and MergerClear
 * resets the receiver between messages.
 */
namespace BleConnectionManager
{
    public class MessageSizeManager
    {
        private const byte SERIAL_SIZE_MANAGER_INITIAL_MSG = 0xFE;
        private const byte SERIAL_SIZE_MANAGER_MSG_CMP = 0xFF;
        private const byte MANAGED_MESSAGE_SIZE =                   20;

        private const byte MSG_PAYLOAD_SIZE                 = 18;
        private const int  MSG_PAYLOAD_START_INDEX          =  2;
        private const int  MSG_NUMBER_INDEX                 =  0;
        private const int  MSG_SIZE_INDEX                   =  1;

        private const byte INFO_MESSAGE_PAYLOAD_SIZE        =  2;

        private byte[] splitter_msg;
        /// <summary>
        /// Holds 0xFE until the info packet has been produced, then counts data packets from 0.
        /// </summary>
        private byte splitter_count = SERIAL_SIZE_MANAGER_INITIAL_MSG;
        private int splitter_message_index;

        /// <summary>
        /// Starts at 0xFF, the same value MergerClear sets, so a fresh receiver accepts only an
        /// info packet first.
        /// </summary>
        private byte           merge_last_msg = SERIAL_SIZE_MANAGER_MSG_CMP;
        private bool           merge_complete;
        private byte[]         merger_msg;
        private byte           merge_final_sz;

        /// <summary>
        /// 74 bytes fits the one-byte length field of the info packet and splits into at most five
        /// data packets: four of 18 bytes and one of 2.
        /// </summary>
        public const int MAX_TOTAL_MSG_SIZE = 74;

        public MessageSizeManager()
        {
        }

        public bool SetMessage(byte[] msg)
        {
            if (msg == null)
            {
                return false;
            }

            if (msg.Length > MAX_TOTAL_MSG_SIZE)
            {
                return false;
            }

            // The copy keeps later changes to the caller's array out of the packets. Resetting the
            // index and counter makes the next GetNextMessage start over with an info packet, even
            // if a previous message was half sent.
            splitter_msg = new byte[msg.Length];

            msg.CopyTo(splitter_msg,0);
            splitter_message_index = 0;
            splitter_count = SERIAL_SIZE_MANAGER_INITIAL_MSG;
            return true;
        }

        public byte[] GetNextMessage()
        {
            var buffer_test = new byte[MANAGED_MESSAGE_SIZE];
            if (splitter_msg == null)
            {
                return null;
            }
            // The info packet comes first, and its count includes itself; a 40-byte message gives
            // [0xFE, 2, 40, 4].
            if (splitter_count == SERIAL_SIZE_MANAGER_INITIAL_MSG)
            {
                buffer_test = new byte[MSG_PAYLOAD_START_INDEX + INFO_MESSAGE_PAYLOAD_SIZE];
                buffer_test[MSG_SIZE_INDEX] = INFO_MESSAGE_PAYLOAD_SIZE;
                buffer_test[MSG_NUMBER_INDEX] = splitter_count;
                buffer_test[MSG_PAYLOAD_START_INDEX] = (byte)splitter_msg.Length;
                buffer_test[MSG_PAYLOAD_START_INDEX + 1] = GetNumberOfMessages();
                if (buffer_test[MSG_PAYLOAD_START_INDEX + 1] == 0)
                {
                    return null;
                }
                splitter_count = 0;
                return buffer_test;
            }

            // Each data packet is 20 bytes. The size byte tells how many payload bytes are real,
            // which is 18 unless fewer remain, and the tail stays zero.
            if (splitter_msg.Length - splitter_message_index >= MSG_PAYLOAD_SIZE)
            {
                buffer_test[MSG_SIZE_INDEX] = MSG_PAYLOAD_SIZE;
            }
            else
            {
                buffer_test[MSG_SIZE_INDEX] = (byte)(splitter_msg.Length - splitter_message_index);
            }
            buffer_test[MSG_NUMBER_INDEX] = splitter_count;

            System.Buffer.BlockCopy(splitter_msg, splitter_message_index, buffer_test, MSG_PAYLOAD_START_INDEX, buffer_test[MSG_SIZE_INDEX]);

            if (buffer_test == null)
            {
                return null;
            }
            splitter_count++;

            splitter_message_index += buffer_test[MSG_SIZE_INDEX];
            // When the payload is used up, the packet is renumbered 0xFF; for 40 bytes the packets
            // are numbered 0 (18 bytes), 1 (18 bytes), then 0xFF (4 bytes). The counter goes back
            // to 0 rather than 0xFE, so a further call repeats the data packets from packet 0
            // without a new info packet.
            if (splitter_message_index >= splitter_msg.Length)
            {
                splitter_message_index = 0;
                splitter_count = 0;
                buffer_test[MSG_NUMBER_INDEX] = SERIAL_SIZE_MANAGER_MSG_CMP;
            }

            return buffer_test;
        }

        /// <summary>
        /// Returns the number of packets GetNextMessage produces, including the info packet: the
        /// ceiling of length over 18 with a minimum of one, plus one. 18 bytes gives 2, 19 gives 3,
        /// 74 gives 6, and an empty message still gives 2; returns 0 when no message has been set.
        /// </summary>
        public byte GetNumberOfMessages()
        {
            if (splitter_msg != null)
            {
                int retVal;
                if (splitter_msg.Length <= MSG_PAYLOAD_SIZE)
                {
                    retVal = 1;
                }
                else
                {
                    retVal = splitter_msg.Length / MSG_PAYLOAD_SIZE;
                    if (splitter_msg.Length % MSG_PAYLOAD_SIZE != 0)
                    {
                        retVal += 1;
                    }
                }

                retVal += 1;

                return (byte)retVal;
            }
            else
            {
                return 0;
            }
        }

        public void MergerClear()
        {
            merger_msg = null;
            merge_complete = false;
            merge_last_msg = SERIAL_SIZE_MANAGER_MSG_CMP;/* msg will never be null */
            merge_final_sz = 0;
        }

        public bool MergeMessage(byte[] msg)
        {
            if (merge_complete)
            {
                return false;    /* full message has already been sent, cannot merge into it, please clear */
            }

            if (msg == null)
            {
                return false;    /* cannot merge a null message */
            }

            if (msg.Length == 0)
            {
                return false;    /* msg is empty do nothing */
            }

            // The first test short-circuits before msg[1] is read on a one-byte packet. The second
            // rejects a packet whose size byte claims more payload than it carries, which would
            // otherwise make MessageConcat read past its end.
            if (msg.Length < MSG_PAYLOAD_START_INDEX || msg.Length < msg[MSG_SIZE_INDEX] + MSG_PAYLOAD_START_INDEX)
            {
                return false;    /* msg is smaller than it claims */
            }

            // An out-of-order packet is rejected without touching any state, so the expected
            // packet can still be merged afterwards.
            if (merge_last_msg != SERIAL_SIZE_MANAGER_MSG_CMP && merge_last_msg != SERIAL_SIZE_MANAGER_INITIAL_MSG)     /* there is a previous message to pair with  */
            {
                if (msg[MSG_NUMBER_INDEX] != merge_last_msg + 1 && msg[MSG_NUMBER_INDEX] != SERIAL_SIZE_MANAGER_MSG_CMP)
                {
                    return false; /* this message is out of order, merge not complete and clear not issued */
                }
            }
            else if(merge_last_msg == SERIAL_SIZE_MANAGER_INITIAL_MSG)                                                                                                 /* this is the first message and a splitter exists, pair it */
            {
                if (msg[MSG_NUMBER_INDEX] != 0 && msg[MSG_NUMBER_INDEX] != SERIAL_SIZE_MANAGER_MSG_CMP)
                {
                    return false; /* this message is out of order, merge not complete and clear not issued */
                }
            }
            else                                                                                                                                                        /* this is the first message and no splitter exists */
            {
                // After MergerClear, or after a 0xFF packet has been processed, only an info
                // packet is accepted.
                if(msg[MSG_NUMBER_INDEX] != SERIAL_SIZE_MANAGER_INITIAL_MSG) 
                {
                    return false; /* this message it is out of order, no splitter */
                }
            }

            // The final packet gets no size check, so it may carry anywhere from 0 to 18 bytes.
            if (msg[MSG_NUMBER_INDEX] == SERIAL_SIZE_MANAGER_MSG_CMP) /* use complete flag as second marker */
            {
                merger_msg = MessageConcat(merger_msg, msg);
                if (merger_msg == null) {
                    return false; /*should never happen, only happens if msg is empty, which is checked for above*/
                }
                // Example: announced 40, received 18 + 18 + 4 = 40, so the merge is complete. If
                // the totals differ, merge_complete stays false while merge_last_msg becomes 0xFF,
                // so the receiver then waits for a new info packet.
                if(merger_msg.Length == merge_final_sz)                       /* merger is copmlete if we have received enough bits */
                {
                    merge_complete = true;
                }
            }
            else if(msg[MSG_NUMBER_INDEX] == SERIAL_SIZE_MANAGER_INITIAL_MSG)  /* control message denoting size to be issued */
            {
                if(msg[MSG_SIZE_INDEX] != INFO_MESSAGE_PAYLOAD_SIZE)
                {
                    return false; /* bad information size for data sent with splitter, do nothing */
                }

                // Only the total-length byte is kept; the packet count at payload index 1 is not
                // read. Dropping merger_msg lets a new info packet restart an unfinished merge.
                merge_final_sz = msg[MSG_PAYLOAD_START_INDEX];
                merger_msg = null;
            }
            else                                                             /* normal message */
            {

                // Every non-final packet must carry a full 18 bytes, matching the splitter, which
                // shortens only the last packet.
                if (msg[MSG_SIZE_INDEX] != MSG_PAYLOAD_SIZE)
                {
                    return false; /* bad information size for normal messages */
                }

                merger_msg = MessageConcat(merger_msg, msg);
                if (merger_msg == null)
                {
                    return false; /*should never happen, only happens if msg is empty, which is checked for above*/
                }
            }

            // The order checks above compare the next packet's number against the value recorded
            // here.
            merge_last_msg = msg[MSG_NUMBER_INDEX];

            return true;
        }

        public byte[] GetMergedMessage()
        {
            // Returns null until a merge completes; the array returned is the same one held in
            // merger_msg until MergerClear.
            if(merge_complete)
            {
                return merger_msg;
            }
            return null;
        }

        /// <summary>
        /// Extracts msg's declared payload (size byte at index 1, data from index 2) and appends it
        /// to orig, or returns it alone when orig is null. Each call builds a new array.
        /// </summary>
        private byte[] MessageConcat(byte[] orig, byte[] msg)
        {
            if(msg == null)
            {
                return null;
            }

            byte[] ret_msg;

            if(orig == null)
            {
                ret_msg = new byte[msg[MSG_SIZE_INDEX]];
                ByteHelper.MemCopy(ret_msg, 0, msg, MSG_PAYLOAD_START_INDEX, ret_msg.Length);
            }
            else
            {
                var add_msg = new byte[msg[MSG_SIZE_INDEX]];
                ByteHelper.MemCopy(add_msg, 0, msg, MSG_PAYLOAD_START_INDEX, add_msg.Length);
                ret_msg = ByteHelper.ByteConcat(orig, add_msg);
            }

            return ret_msg;
        }
    }
}
