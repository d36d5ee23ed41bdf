/*
 * Keeps the PdfImage objects of one PdfFile in an ordered list. All three Add overloads build a
 * PdfImage from a bitmap, a file name or a byte stream, return null when X4Xbq returns false, and
 * otherwise append the image and name it "Im" followed by its index. Each name is fixed at Add
 * time, and Delete and Clear only remove entries.
 */
namespace OZWPFViewer_Lib
{
    class PdfImageList        
    {
        PdfFile owner = null;
        OZList<PdfImage> images = new OZList<PdfImage>();

        public PdfImageList(PdfFile p_pAOwner)
        {
            this.owner = p_pAOwner;
        }

        public void Delete(int p_nIndex)
        {
            this.images.removeAt(p_nIndex);
        }

        public void Clear()
        {
            this.images.clear();
        }

        public int GetCount()
        {
            return this.images.size();
        }

        public PdfImage GetImage(int p_nIndex)
        {
            // An index at or past the end returns null instead of throwing.
            if (p_nIndex < this.images.size())
                return this.images.get(p_nIndex);
            return null;
        }

        public int IndexOf(PdfImage p_pImage)
        {
            for (int i = 0; i < this.images.size(); i++)
            {
                if (this.images.get(i) == p_pImage)
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// If X4Xbq reports failure, the image is discarded and null is returned, leaving the list
        /// unchanged.
        /// </summary>
        public PdfImage Add(BufferedImage p_pImage, int nQuality)
        {
            PdfImage pNewImage = new PdfImage(p_pImage, this.owner, nQuality);
            if (!(pNewImage.X4Xbq()))
                return null;
            this.images.add(pNewImage);

            // The name is built from the count after appending, so the first image added is Im0
            // and the third is Im2.
            pNewImage.xsZcQ = "Im" + zyuZ.valueOf(this.GetCount() - 1);

            return pNewImage;
        }

        public PdfImage Add2(string p_strFileName, int nQuality)
        {
            PdfImage pNewImage = new PdfImage(p_strFileName, this.owner, nQuality);

            if (!(pNewImage.X4Xbq()))
                return null;

            this.images.add(pNewImage);

            pNewImage.xsZcQ = "Im" + zyuZ.valueOf(this.GetCount() - 1);

            return pNewImage;
        }

        /// <summary>
        /// Same as Add but loads the image from a ByteArrayStream source.
        /// </summary>
        public PdfImage Add2(ByteArrayStream file, int nQuality)
        {
            PdfImage pNewImage = new PdfImage(file, this.owner, nQuality);

            if (!(pNewImage.X4Xbq()))
                return null;

            this.images.add(pNewImage);

            pNewImage.xsZcQ = "Im" + zyuZ.valueOf(this.GetCount() - 1);

            return pNewImage;
        }
    }
}
