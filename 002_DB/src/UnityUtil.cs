/*
 * Converts between packed 0xRRGGBB integers and Unity Color values.
 */
using System;
using UnityEngine;


namespace DB
{
    public static class UnityUtil
    {
        public static Color ConvertUnityColor(uint color)
        {
            // The top byte is ignored and alpha is fixed at one; for 0xFF8000, R is 1, G is
            // 128/255 and B is 0.
            float A = 1;
            float R = (float)(color >> 16 & 0xff) / 255;
            float G = (float)(color >> 8 & 0xff) / 255;
            float B = (float)(color & 0xff) / 255;

            return new Color(R, G, B, A);
        }

        public static Tuple<uint, uint, uint> ConvertRGB32Color(uint color)
        {
            return Tuple.Create(color >> 16 & 0xff, color >> 8 & 0xff, color & 0xff);
        }

        public static uint ConvertDBColorValue(ref Color color)
        {
            // Channels are truncated rather than rounded, and alpha is always 0xff; a g of 0.502
            // gives 128.
            return 0xff000000 | (uint)(color.r * 255) << 16 | (uint)(color.g * 255) << 8 | (uint)(color.b * 255);
        }


    }

}
