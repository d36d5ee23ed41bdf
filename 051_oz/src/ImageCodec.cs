/*
 * Converts between encoded image bytes and BufferedImage. When OZCDC.OZ_USE_CANVAS is false, both
 * directions use GDI+. Otherwise read detects the format from the header and picks a decoder, and
 * write picks an encoder by the TYPE_ constant. Read logs decoding failures instead of throwing
 * them.
 */
global using zBBZ = ImageCodec;
using System;
using System.IO;
using System.Windows.Media.Imaging;

internal class ImageCodec
{
	public const int TYPE_JPEG_QUALITY = 0;

	public const int TYPE_PNG = 1;

	public const int TYPE_JPEG = 2;

	public const int TYPE_GIF = 3;

	public static BufferedImage read(byte[] @byte)
	{
		MemoryStream memoryStream = new MemoryStream(@byte);
		memoryStream.Position = 0L;
		BufferedImage image = null;
		if (!OZCDC.OZ_USE_CANVAS)
		{
			try
			{
				image = new BufferedImage();
				image.SetSource(System.Drawing.Image.FromStream(memoryStream));
				return image;
			}
			catch (Exception)
			{
				zyuZ.println_debug("load failed: image");
				return image;
			}
		}
		// The header analyzer reads from the stream, so the stream is rewound to 0 before
		// decoding. If the analyzer returns no result, the format stays "NULL", which takes the
		// default branch and leaves image null.
		ImageHeaderAnalyzer analyzer = zZAZ.XQqcq();
		ImageHeaderInfo imageInfo = analyzer.analyze(new common.io.WrapInputStream(memoryStream));
		string format = "NULL";
		if (imageInfo != null)
		{
			format = imageInfo.getFormat();
		}
		zyuZ.println_debug("imageType = " + format);
		memoryStream.Position = 0L;
		try
		{
			switch (format)
			{
			// GIF and PNG are decoded inside a ViewerContext.InvokeUI delegate, while JPEG and BMP
			// are decoded directly by their own decoders.
			case "GIF":
			{
				ViewerContext.InvokeUIDelegate onuiaction = delegate
				{
					try
					{
						image = new BufferedImage();
						image.SetSource(memoryStream);
					}
					catch (Exception)
					{
						zyuZ.println_debug("load failed: image");
					}
				};
				ViewerContext.InvokeUI(onuiaction);
				break;
			}
			case "JPEG":
				image = new zoAZ(memoryStream).Xyocq().Image.Xfpcq();
				break;
			case "PNG":
			{
				ViewerContext.InvokeUIDelegate onuiaction2 = delegate
				{
					try
					{
						image = new BufferedImage();
						image.SetSource(memoryStream);
					}
					catch (Exception)
					{
						zyuZ.println_debug("load failed: image");
					}
				};
				ViewerContext.InvokeUI(onuiaction2);
				break;
			}
			case "BMP":
			{
				zQzZ bmpDecoder = new zQzZ();
				image = new BufferedImage();
				image = bmpDecoder.Decode(memoryStream);
				break;
			}
			default:
				zyuZ.NOT_YET("zBBZ not supported image format : " + format);
				break;
			}
		}
		catch (Exception ex)
		{
			zyuZ.println_debug(ex.Message);
		}
		if (image != null)
		{
			image.Flush();
		}
		return image;
	}

	/// <summary>
	/// Type 0 encodes JPEG at nQuality, 1 PNG, 2 JPEG without a quality setting, and 3 GIF. GIF is
	/// written only on the GDI+ path, which needs gdiplusImage; otherwise type 3, like any unknown
	/// type, throws NotSupportedException.
	/// </summary>
	public static void write(BufferedImage image, int type, Stream ms, int nQuality)
	{
		if (!OZCDC.OZ_USE_CANVAS && image.gdiplusImage != null)
		{
			switch (type)
			{
			case 0:
				BufferedImage.saveJpg_gdiplus(image.gdiplusImage, ms, nQuality);
				break;
			case 1:
				image.gdiplusImage.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
				break;
			case 2:
				image.gdiplusImage.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
				break;
			case 3:
				image.gdiplusImage.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
				break;
			default:
				throw new NotSupportedException("Image type is not supported.");
			}
			return;
		}
		switch (type)
		{
		case 0:
		{
			JpegBitmapEncoder jpegBitmapEncoder = new JpegBitmapEncoder();
			jpegBitmapEncoder.QualityLevel = nQuality;
			jpegBitmapEncoder.Frames.Add(BitmapFrame.Create(image));
			jpegBitmapEncoder.Save(ms);
			break;
		}
		case 1:
		{
			zBAZ pngEncoder = new zBAZ();
			pngEncoder.Encode(image, ms);
			break;
		}
		case 2:
		{
			zRzZ jpegEncoder = new zRzZ();
			jpegEncoder.Encode(image, ms);
			break;
		}
		default:
			throw new NotSupportedException("Image type is not supported.");
		}
	}
}
