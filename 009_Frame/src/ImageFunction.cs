/*
 * Static helpers for GDI+ images: they check a file's byte size and pixel dimensions against
 * limits, load a Bitmap from a file or byte array, shrink an image to fit a square bound, and
 * convert images to JPEG or PNG bytes or images. The loading helpers read all data into memory
 * first and copy the decoded image into a new Bitmap, so the returned object does not depend on
 * the file or stream. The shrink helpers compute one scale factor from the larger side, and they
 * may return the input instance itself when no shrinking is needed. GetImageBytes(Image) and
 * FromBytes return null for null input and for encode or decode failures instead of throwing.
 */
using System;

namespace Frame
{
    using System.Drawing;
    using System.IO;

    public class ImageFunction
    {
        /// <summary>
        /// ValidateImage checks the file size first, so an image that is too big in both ways
        /// reports InvalidFileSize.
        /// </summary>
        public enum ValidateImageResult
        {
            OK,
            InvalidFileSize,
            InvalidImageSize
        }


        /// <summary>
        /// MAX_FILE_SIZE is in kilobytes, and MAX_WIDTH and MAX_HEIGHT are in pixels; a value equal
        /// to a limit passes.
        /// </summary>
        public static ValidateImageResult ValidateImage(string file, int MAX_FILE_SIZE, int MAX_WIDTH, int MAX_HEIGHT)
        {
            byte[] imgBytes = File.ReadAllBytes(file);
            // The division is between integers, so the size is cut to whole kilobytes before the
            // compare: 2047 bytes gives 1, so a file passes while it stays below MAX_FILE_SIZE + 1
            // KB.
            double fileSize = imgBytes.Length / 1024;
            if (fileSize > MAX_FILE_SIZE)
                return ValidateImageResult.InvalidFileSize;

            // The image is decoded only after the byte check, so oversized files are rejected
            // without decoding; the using block disposes the image even on the early return.
            using (Image image = Image.FromFile(file))
            {
                if (image.Width > MAX_WIDTH || image.Height > MAX_HEIGHT)
                    return ValidateImageResult.InvalidImageSize;
            }

            return ValidateImageResult.OK;
        }


        /// <summary> 
        /// 从图片文件创建Bitmap对象,不会锁定文件
        /// </summary> 
        public static Bitmap FileToBitmap(string fileName)
        {
            // The file is opened with FileShare.Read and closed before decoding, so it is not held
            // open while the returned bitmap lives.
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            byte[] buffer = new byte[fs.Length];
            fs.Read(buffer, 0, buffer.Length);
            fs.Close();
            MemoryStream ms = new MemoryStream(buffer);

            try
            {
                ms.Seek(0, SeekOrigin.Begin);
                using (Image newImage = new Bitmap(ms))
                {
                    // This copies the pixels into a Bitmap that does not depend on ms, which is
                    // closed in finally.
                    return new Bitmap(newImage);
                }
            }
            catch (ArgumentNullException) { return null; }
            catch (ArgumentException) { return null; }
            finally
            {
                ms.Close();
            }
        }

        /// <summary>
        /// The method returns imgSource itself when a side is 3 px or less or when the image
        /// already fits in MAX_WIDTH by MAX_WIDTH, so the result can be the same object as the
        /// input.
        /// </summary>
        public static Image Get_缩小后的图片(Image imgSource, Int32 MAX_WIDTH)
        {
            Size resizedImgSize;

            resizedImgSize = new Size(imgSource.Width, imgSource.Height);

            #region 如果图片的宽或高小于等于3，直接返回原图。不缩小

            if (imgSource.Width <= 3 || imgSource.Height <= 3)
                return imgSource;

            #endregion

            #region 计算比例

            if (imgSource.Width <= MAX_WIDTH && imgSource.Height <= MAX_WIDTH)
                return imgSource;

            // The width sets the scale first; if the height still exceeds the bound, the height
            // sets it instead. With MAX_WIDTH 200, 800x400 gives 0.25 and 200x100; 400x800 first
            // gives 0.5, the height 400 exceeds 200, so the scale becomes 0.25 and the size
            // 100x200.
            Double ratio = (Double)MAX_WIDTH / imgSource.Width;

            if (imgSource.Height * ratio > MAX_WIDTH)
            {
                ratio = (Double)MAX_WIDTH / imgSource.Height;
            }

            // Convert.ToInt32 rounds to the nearest integer, and halves go to the even neighbour.
            resizedImgSize.Width = Convert.ToInt32(imgSource.Width * ratio);
            resizedImgSize.Height = Convert.ToInt32(imgSource.Height * ratio);

            #endregion

            #region 缩小

            Bitmap bitmap = new Bitmap(resizedImgSize.Width, resizedImgSize.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            Rectangle sourceRectangle = new Rectangle(0, 0, imgSource.Width, imgSource.Height);
            Rectangle rectangle = new Rectangle(0, 0, resizedImgSize.Width, resizedImgSize.Height);
            // A full-size copy of the source is drawn into the smaller target rectangle, and the
            // bicubic mode set above does the downsampling.
            graphics.DrawImage(new Bitmap(imgSource), rectangle, sourceRectangle, GraphicsUnit.Pixel);
            return bitmap;

            #endregion
        }

        /// <summary>
        /// 缩略图
        /// </summary>
        public static Image Get_缩略图(Image imgSource, Int32 MAX_WIDTH)
        {
            Image imgRtn = imgSource;
            Size resizedImgSize;

            resizedImgSize = new Size(imgSource.Width, imgSource.Height);

            if (imgSource.Width <= 3 || imgSource.Height <= 3)
                return imgSource;

            if (imgSource.Width <= MAX_WIDTH && imgSource.Height <= MAX_WIDTH)
                return imgRtn;

            Double ratio = (Double)MAX_WIDTH / imgSource.Width;

            if (imgSource.Height * ratio > MAX_WIDTH)
            {
                ratio = (Double)MAX_WIDTH / imgSource.Height;
            }

            resizedImgSize.Width = Convert.ToInt32(imgSource.Width * ratio);
            resizedImgSize.Height = Convert.ToInt32(imgSource.Height * ratio);

            imgRtn = imgSource.GetThumbnailImage(resizedImgSize.Width, resizedImgSize.Height, null, IntPtr.Zero);
            return imgRtn;
        }

        /// <summary>
        /// 缩略图
        /// </summary>
        public static Image Get_缩略图(Image imgSource, Size outSize)
        {
            return imgSource.GetThumbnailImage(outSize.Width, outSize.Height, null, IntPtr.Zero);
        }

        /// <summary>
        /// 把本地图片文件转换成byte[]
        /// </summary>
        public static byte[] GetImageBytes(string imageFileName)
        {
            // The bytes are built before the using block disposes the image, and they are a new
            // JPEG encoding, not the file's own bytes; errors from FromFile propagate.
            using (Image image = Image.FromFile(imageFileName))
            {
                return ImageFunction.GetImageBytes(image);
            }
        }

        /// <summary>
        /// 把图片转换成byte[]，用于数据库存放
        /// </summary>
        public static byte[] GetImageBytes(Image img)
        {
            byte[] bs;
            if (img == null)
            {
                return null;
            }

            try
            {

                MemoryStream ms = new MemoryStream();

                // The image is always encoded as JPEG, whatever its source format, so transparency
                // does not survive.
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

                bs = ms.ToArray();

                ms.Close();

                return bs;

            }
            catch
            {
                return null;
            }
        }


        /// <summary> 
        /// 字节转图片
        /// </summary> 
        public static Image FromBytes(byte[] bs)
        {
            Image image;
            if (bs == null)
            {
                return null;
            }

            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(bs);

                // The loaded image is copied into a new Bitmap so the stream can be closed after
                // loading; GDI+ would otherwise need it kept open for the image's lifetime.
                using (Image loaded = Image.FromStream(ms))
                {
                    image = new Bitmap(loaded);
                }

                ms.Close();

                return image;
            }
            catch
            {
                // Any decode failure, such as bytes that are not an image, returns null.
                return null;
            }
        }


        /// <summary>
        /// 把本地图片文件转 换成jpg
        /// </summary>
        public static Image ToJPG(Image source)
        {
            MemoryStream ms;

            Bitmap btp = new Bitmap(source);
            ms = new System.IO.MemoryStream();
            // The round trip through a JPEG encoding gives the returned image JPEG compression and
            // drops any alpha channel.
            btp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

            return Image.FromStream(ms);
        }

        /// <summary>
        /// 把本地图片文件转 换成png
        /// </summary>
        public static Image ToPNG(Image source)
        {
            Bitmap btp = new Bitmap(source);
            MemoryStream ms = new System.IO.MemoryStream();
            btp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            // Passing the bytes through FromBytes gives a standalone Bitmap copy and yields null
            // if decoding fails.
            return ImageFunction.FromBytes(ms.ToArray());
        }


        public static void SaveFile(string fileName, Image source)
        {
            // The image is written in the format it was decoded from, so a loaded PNG is saved as
            // PNG.
            source.Save(fileName, source.RawFormat);
        }
    }
}
