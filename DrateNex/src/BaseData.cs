/*
 * Holds the interleaved vertex floats that drawable objects upload, seven per vertex, and turns
 * their count into a vertex count.
 */
using System;

namespace DrateNex
{
    public class BaseData
    {
        public float[] Data { get; protected set; }
        protected float AspectRatio { get; set; }
        protected DataProviderBase.GraphType Type;

        private static int POINT_DATA_LENGTH = 7;
        private int DataLength;

        /// <summary>
        /// Gets the data point length.
        /// </summary>
        /// <returns>The data point length.</returns>
        public int GetDataPointLength()
        {
            if (Data != null)
            {
                DataLength = Data.Length;
                return (Data.Length / POINT_DATA_LENGTH);
            }
            else
            {
                // With Data null, returns the count cached from the last non-null call, or zero if
                // there was none.
                return (DataLength / POINT_DATA_LENGTH);
            }
        }
    }
}
