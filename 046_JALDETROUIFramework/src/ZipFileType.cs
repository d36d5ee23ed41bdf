namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 압축 종류: what JALDETROZipUtil makes of a file, a gzip stream (.gz) or a zip archive (.zip).
    /// </summary>
    public enum ZipFileType
    {
        GZip,
        Zip
    }
}
