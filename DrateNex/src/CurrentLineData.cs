/*
 * Keeps the marker's x position and writes it as a grey, two-vertex vertical line from y = 1 to
 * -1.
 */
using System;

namespace DrateNex
{
    public class CurrentLineData : BaseData
    {
        private float CurrentXPosition;

        public CurrentLineData(DataProviderBase.GraphType type)
        {
            Type = type;
        }

        public void SetCurrentXPosition(float currentXPosition)
        {
            CurrentXPosition = currentXPosition;
            WriteData();
        }

        public void SetView()
        {
            AspectRatio = (float)DataProviderBase.GetHeight(Type) / (float)DataProviderBase.GetWidth(Type);

            // A zero position is treated as unset and moved to the left edge, -1/AspectRatio.
            if (CurrentXPosition == 0)
            {
                CurrentXPosition = -1.0f / AspectRatio;
            }
        }

        private void WriteData()
        {
            // X is divided by AspectRatio, so SetView must run first. For example, a ratio of 0.5
            // and a position of 1 give x = 2.
            Data = new float[] {
                                    CurrentXPosition/AspectRatio,  1.0f,        0.0f,    0.7f, 0.7f, 0.7f,   1.0f,
                                    CurrentXPosition/AspectRatio, -1.0f,        0.0f,    0.7f, 0.7f, 0.7f,   1.0f,
            };
        }
    }
}
