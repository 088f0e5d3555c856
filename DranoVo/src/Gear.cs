/*
 * Holds one front and one rear gear setting and maps it to and from an eight-byte block: current
 * gear, option ID, tooth count and max gear for the front, then the same four for the rear.
 * HandleStsMsg reads that block from the start of a stream, and GetGearDataStream writes it back
 * in the same order, so the two round-trip when every value fits in a byte. Only the properties
 * marked JsonProperty are serialized to JSON.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace DranoVo
{
    /// <summary>
    /// Class For Handling the Gear Bitfield Structure
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Gear
    {
        [JsonProperty]
        public FrontGearOption FrontOption { get; set; }
        [JsonProperty]
        public RearGearOption RearOption { get; set; }
        [JsonProperty]
        public int FrontGear { get; set; }
        [JsonProperty]
        public int RearGear { get; set; }
        [JsonProperty]
        public int FrontMaxGear { get; set; }
        [JsonProperty]
        public int RearMaxGear { get; set; }
        [JsonProperty]
        public int FrontNumberOfTeeth { get; set; }
        [JsonProperty]
        public int RearNumberOfTeeth { get; set; }

        /// <summary>
        /// Front Sprocket options Available in order of ID
        /// </summary>
        public enum FrontGearOption : byte
        {
            /// <summary>
            /// Each value is the byte stored in the option position of the block; an unlisted byte
            /// still casts in and keeps its number.
            /// </summary>
            None = 0,
            Standard = 1,
            Compact = 2,
            Triple = 3,
            Custom = 4
        }

        /// <summary>
        /// Rear Sprocket options Available in order of ID
        /// </summary>
        public enum RearGearOption : byte
        {
            None = 0,
            One = 1,
            Two = 2,
            Three = 3,
            Four = 4,
            Five = 5,
            Dumb = 6,
            Custom = 7
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Gear()
        {
            // Starting everything at None and zero means a fresh instance writes eight zero bytes.
            this.FrontOption = FrontGearOption.None;
            this.RearOption = RearGearOption.None;
            this.FrontGear = 0;
            this.RearGear = 0;
            this.FrontMaxGear = 0;
            this.RearMaxGear = 0;
            this.FrontNumberOfTeeth = 0;
            this.RearNumberOfTeeth = 0;
        }

        /// <summary>
        /// Handle Setting Values from Raw Data Type
        /// </summary>
        /// <param name="stream">Raw Data Source</param>
        public void HandleStsMsg(MemoryStream stream)
        {
            // Rewinding first makes the read start at byte 0 whatever the caller's position; fewer
            // than eight bytes makes ReadByte throw EndOfStreamException.
            stream.Position = 0;
            BinaryReader reader = new BinaryReader(stream);
            this.FrontGear = reader.ReadByte(); ;
            // A byte outside the defined options is kept as its number, for example 9 becomes
            // (FrontGearOption)9 and prints as 9.
            this.FrontOption = (FrontGearOption)reader.ReadByte();
            this.FrontNumberOfTeeth = reader.ReadByte();
            this.FrontMaxGear = reader.ReadByte();

            this.RearGear = reader.ReadByte();
            this.RearOption = (RearGearOption)reader.ReadByte();
            this.RearNumberOfTeeth = reader.ReadByte();
            this.RearMaxGear = reader.ReadByte();
        }

        /// <summary>
        /// Convert Instance to Raw Memory Stream
        /// </summary>
        /// <returns>Raw Data from Instance</returns> 
        public MemoryStream GetGearDataStream()
        {
            // Eight is only the starting capacity; the writes below fill exactly eight bytes,
            // matching the DataSize GearConverter sets.
            MemoryStream stream = new MemoryStream(8);
            BinaryWriter writer = new BinaryWriter(stream);
            // Each int is cast to one byte, so only 0 to 255 survive a round trip; in the default
            // unchecked context 300 is written as 44.
            writer.Write((byte)this.FrontGear);
            writer.Write((byte)this.FrontOption);
            writer.Write((byte)this.FrontNumberOfTeeth);
            writer.Write((byte)this.FrontMaxGear);

            writer.Write((byte)this.RearGear);
            writer.Write((byte)this.RearOption);
            writer.Write((byte)this.RearNumberOfTeeth);
            writer.Write((byte)this.RearMaxGear);

            // The stream comes back with its position at the end, so a reader must rewind before
            // reading; HandleStsMsg does this itself.
            return stream;
        }

        /// <summary>
        ///  For Debugging
        /// </summary>
        public override string ToString()
        {
            string output = "Gear(" + Environment.NewLine;
            output += " Front Gear(" + this.FrontGear + ")" + Environment.NewLine;
            output += " Front Option(" + this.FrontOption + ")" + Environment.NewLine;
            output += " Front Number of Teeth(" + this.FrontNumberOfTeeth + ")" + Environment.NewLine;
            output += " Front Max Gear(" + this.FrontMaxGear + ")" + Environment.NewLine;

            output += " Rear Gear(" + this.RearGear + ")" + Environment.NewLine;
            output += " Rear Option(" + this.RearOption + ")" + Environment.NewLine;
            output += " Rear Number of Teeth(" + this.RearNumberOfTeeth + ")" + Environment.NewLine;
            output += " Rear Max Gear(" + this.RearMaxGear + ")" + Environment.NewLine;

            return output;
        }
    }

}
