/*
 * Decodes Base64 text to bytes and loads them as a Bitmap.
 */
using System;
using System.Drawing;
using System.IO;

namespace MainSpace
{
    /// <summary>
    /// 图片工具：把 Base64 文本（如 Base64String 中的图片）转成图片。
    /// </summary>
    public static class Cl
    {
        public static Image GetImageFromBase64(string sBase64)
        {
            byte[] bytes = Convert.FromBase64String(sBase64);
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                // Copying into a new Bitmap frees the result from the stream, which the using
                // block disposes on return.
                return new Bitmap(Image.FromStream(ms));
            }
        }
    }
}
