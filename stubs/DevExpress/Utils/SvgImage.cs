// Stand-in for DevExpress.Utils.Svg.SvgImage: the bytes of an SVG picture, as a designer stores
// it in a .resx. Nothing here renders SVG; the layout item that holds one shows its caption only.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;

namespace DevExpress.Utils.Svg
{
    [TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        public SvgImage(Stream stream)
        {
            MemoryStream copy = new MemoryStream();
            stream.CopyTo(copy);
            Data = copy.ToArray();
        }

        /// <summary>The SVG document as stored.</summary>
        public byte[] Data { get; }
    }

    /// <summary>Reads an <see cref="SvgImage"/> from the bytes a .resx holds for it.</summary>
    public class SvgImageConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is byte[] bytes)
                return new SvgImage(new MemoryStream(bytes));
            return base.ConvertFrom(context, culture, value);
        }
    }
}
