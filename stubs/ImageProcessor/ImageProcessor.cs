// Stand-in for ImageProcessor, which no registry serves: the few calls src makes, done with System.Drawing.
// Only what src calls is here.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ImageProcessor.Imaging;
using ImageProcessor.Imaging.Formats;

namespace ImageProcessor.Imaging
{
    public enum ResizeMode { Pad }

    public class ResizeLayer
    {
        public ResizeLayer(Size size, ResizeMode resizeMode = ResizeMode.Pad)
        {
            Size = size;
        }

        public Size Size { get; set; }
    }
}

namespace ImageProcessor.Imaging.Formats
{
    public class JpegFormat
    {
        public int Quality { get; set; } = 90;
    }
}

namespace ImageProcessor
{
    public class ImageFactory : IDisposable
    {
        private Bitmap Img;
        private JpegFormat Jpeg = new JpegFormat();

        /// <summary>preserveExifData is not honoured: the resized image carries no metadata (libgdiplus refused the source's).</summary>
        public ImageFactory(bool preserveExifData = false)
        {
        }

        public ImageFactory Load(Stream stream)
        {
            using (Image Original = Image.FromStream(stream))
                Img = new Bitmap(Original);
            return this;
        }

        /// <summary>Pad: fits the image inside the size, keeping its proportions, centred on transparent bands.</summary>
        public ImageFactory Resize(ResizeLayer resizeLayer)
        {
            Size Box = resizeLayer.Size;
            double Ratio = Math.Min((double)Box.Width / Img.Width, (double)Box.Height / Img.Height);
            int W = (int)Math.Round(Img.Width * Ratio), H = (int)Math.Round(Img.Height * Ratio);
            Bitmap Res = new Bitmap(Box.Width, Box.Height, PixelFormat.Format32bppArgb);
            using (Graphics G = Graphics.FromImage(Res))
                G.DrawImage(Img, (Box.Width - W) / 2, (Box.Height - H) / 2, W, H);
            Img.Dispose();
            Img = Res;
            return this;
        }

        public ImageFactory Format(JpegFormat format)
        {
            Jpeg = format;
            return this;
        }

        /// <summary>Fills the transparent parts of the image with the colour.</summary>
        public ImageFactory BackgroundColor(Color color)
        {
            Bitmap Res = new Bitmap(Img.Width, Img.Height, PixelFormat.Format24bppRgb);
            using (Graphics G = Graphics.FromImage(Res))
            {
                G.Clear(color);
                G.DrawImage(Img, 0, 0, Img.Width, Img.Height);
            }
            Img.Dispose();
            Img = Res;
            return this;
        }

        public ImageFactory Save(Stream stream)
        {
            ImageCodecInfo Codec = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
            EncoderParameters Params = new EncoderParameters(1);
            Params.Param[0] = new EncoderParameter(Encoder.Quality, (long)Jpeg.Quality);
            Img.Save(stream, Codec, Params);
            return this;
        }

        public void Dispose()
        {
            if (Img != null) Img.Dispose();
        }
    }
}
