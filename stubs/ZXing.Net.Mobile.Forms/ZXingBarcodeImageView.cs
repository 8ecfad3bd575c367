// Stand-in for ZXing.Net.Mobile.Forms (ZXing.Net.Mobile.Forms.ZXingBarcodeImageView): an Image
// that shows a barcode. Whenever BarcodeValue, BarcodeFormat or BarcodeOptions is set and the
// value is not empty, the value is encoded for real with ZXing.Net (BarcodeWriterGeneric, with
// the format and the options' Width/Height/Margin) into a BitMatrix; the matrix is kept in
// BarcodeMatrix and drawn into a PNG (black modules on white, one pixel per matrix cell) that
// becomes the Image's Source as a StreamImageSource. An empty value keeps the previous picture.
// Changing a field of the options object in place (BarcodeOptions.Width = ...) is seen at the
// next encode, as in the package.
using System;
using System.IO;
using System.IO.Compression;
using Xamarin.Forms;
using ZXing.Common;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingBarcodeImageView : Image
    {
        public static readonly BindableProperty BarcodeFormatProperty =
            BindableProperty.Create(nameof(BarcodeFormat), typeof(BarcodeFormat), typeof(ZXingBarcodeImageView), BarcodeFormat.QR_CODE,
                propertyChanged: (b, o, n) => ((ZXingBarcodeImageView)b).Regenerate());

        public static readonly BindableProperty BarcodeValueProperty =
            BindableProperty.Create(nameof(BarcodeValue), typeof(string), typeof(ZXingBarcodeImageView), string.Empty,
                propertyChanged: (b, o, n) => ((ZXingBarcodeImageView)b).Regenerate());

        public static readonly BindableProperty BarcodeOptionsProperty =
            BindableProperty.Create(nameof(BarcodeOptions), typeof(EncodingOptions), typeof(ZXingBarcodeImageView), null,
                propertyChanged: (b, o, n) => ((ZXingBarcodeImageView)b).Regenerate(),
                defaultValueCreator: b => new EncodingOptions());

        public BarcodeFormat BarcodeFormat
        {
            get => (BarcodeFormat)GetValue(BarcodeFormatProperty);
            set => SetValue(BarcodeFormatProperty, value);
        }

        public string BarcodeValue
        {
            get => (string)GetValue(BarcodeValueProperty);
            set => SetValue(BarcodeValueProperty, value);
        }

        /// <summary>
        /// Size (pixels) and quiet-zone margin (modules) of the barcode picture.
        /// </summary>
        public EncodingOptions BarcodeOptions
        {
            get => (EncodingOptions)GetValue(BarcodeOptionsProperty);
            set => SetValue(BarcodeOptionsProperty, value);
        }

        /// <summary>
        /// The matrix last encoded and drawn: true cells are black. Null before the first encode
        /// or after one that failed.
        /// </summary>
        public BitMatrix BarcodeMatrix { get; private set; }

        void Regenerate()
        {
            var value = BarcodeValue;
            if (string.IsNullOrEmpty(value))
                return;
            BitMatrix matrix;
            try
            {
                var writer = new BarcodeWriterGeneric
                {
                    Format = BarcodeFormat,
                    Options = BarcodeOptions ?? new EncodingOptions()
                };
                matrix = writer.Encode(value);
            }
            catch (Exception e) when (e is WriterException || e is ArgumentException || e is InvalidOperationException)
            {
                Console.Error.WriteLine($"ZXingBarcodeImageView: cannot encode \"{value}\" as {BarcodeFormat}: {e.Message}");
                BarcodeMatrix = null;
                Source = null;
                return;
            }

            var png = PngOf(matrix);
            BarcodeMatrix = matrix;
            Source = ImageSource.FromStream(() => new MemoryStream(png, false));
        }

        /// <summary>
        /// An 8-bit greyscale PNG of the matrix, one pixel per cell.
        /// </summary>
        static byte[] PngOf(BitMatrix matrix)
        {
            int w = matrix.Width, h = matrix.Height;
            var raw = new byte[(w + 1) * h];
            for (int y = 0; y < h; y++)
            {
                int row = y * (w + 1);
                raw[row] = 0; // filter: none
                for (int x = 0; x < w; x++)
                    raw[row + 1 + x] = matrix[x, y] ? (byte)0 : (byte)255;
            }

            byte[] idat;
            using (var z = new MemoryStream())
            {
                using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true))
                    zs.Write(raw, 0, raw.Length);
                idat = z.ToArray();
            }

            using var png = new MemoryStream();
            png.Write(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 0x0D, 0x0A, 0x1A, 0x0A });
            var ihdr = new byte[13];
            WriteBigEndian(ihdr, 0, (uint)w);
            WriteBigEndian(ihdr, 4, (uint)h);
            ihdr[8] = 8;  // bit depth
            ihdr[9] = 0;  // colour type: greyscale
            ihdr[10] = 0; // compression
            ihdr[11] = 0; // filter method
            ihdr[12] = 0; // no interlace
            WriteChunk(png, "IHDR", ihdr);
            WriteChunk(png, "IDAT", idat);
            WriteChunk(png, "IEND", Array.Empty<byte>());
            return png.ToArray();
        }

        static void WriteChunk(Stream s, string type, byte[] data)
        {
            var head = new byte[8];
            WriteBigEndian(head, 0, (uint)data.Length);
            for (int i = 0; i < 4; i++)
                head[4 + i] = (byte)type[i];
            s.Write(head, 0, 8);
            s.Write(data, 0, data.Length);
            uint crc = Crc32.Update(0xFFFFFFFFu, head, 4, 4);
            crc = Crc32.Update(crc, data, 0, data.Length) ^ 0xFFFFFFFFu;
            var tail = new byte[4];
            WriteBigEndian(tail, 0, crc);
            s.Write(tail, 0, 4);
        }

        static void WriteBigEndian(byte[] b, int at, uint v)
        {
            b[at] = (byte)(v >> 24);
            b[at + 1] = (byte)(v >> 16);
            b[at + 2] = (byte)(v >> 8);
            b[at + 3] = (byte)v;
        }

        /// <summary>
        /// CRC-32 (ISO-HDLC, as PNG chunks use).
        /// </summary>
        static class Crc32
        {
            static readonly uint[] table = Make();

            static uint[] Make()
            {
                var t = new uint[256];
                for (uint n = 0; n < 256; n++)
                {
                    uint c = n;
                    for (int k = 0; k < 8; k++)
                        c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                    t[n] = c;
                }
                return t;
            }

            public static uint Update(uint crc, byte[] data, int offset, int count)
            {
                for (int i = offset; i < offset + count; i++)
                    crc = table[(crc ^ data[i]) & 0xFF] ^ (crc >> 8);
                return crc;
            }
        }
    }
}
