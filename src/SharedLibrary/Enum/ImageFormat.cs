/*
 * Image formats numbered 0 to 3; Png is 0, so default(ImageFormat) is Png.
 */
using System;


namespace SharedLibrary.Enum
{
    public enum ImageFormat
    {
        Png = 0,
        Jpeg = 1,
        Gif = 2,
        Bmp=3
}
}
