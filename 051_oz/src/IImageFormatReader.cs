/*
 * Detects an image format from a header buffer and reads header info from a stream.
 */
using java.io;

internal interface IImageFormatReader
{
    string[] getFormatNames();
    int getHeaderBufSize();
    int getStreamStartPosition();
    bool detectHeader(byte[] data);
    ImageHeaderInfo getInfo(zTAZ configuration, InputStream inputStream);
}
