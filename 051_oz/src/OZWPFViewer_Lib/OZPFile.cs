/*
 * Stores named items as gzip-compressed bodies packed end to end in one byte buffer, indexed by a
 * list of path, offset and length records, and reads or writes that archive in a password-keyed
 * encoded form. Open parses the plain header tag, decodes an 11-character marker with the current
 * password, then decodes or copies the rest, and _Open rebuilds the record list and body buffer
 * from it; Save writes the same layout back. PutFile, PutByteItem, RemoveFile and RenameFile edit
 * records and body buffer in memory, while GetFile, GetBytes and LookUpConfig read items back by
 * category and item name. Body offsets are relative to the body buffer, whose length is kept equal
 * to the sum of all record lengths, so any edit must change records and buffer together. The
 * password has to be set before Open or IsCorrectPassword, since both decode with the stored
 * value.
 */
global using zByZ = OZWPFViewer_Lib.OZPFile;
using System;
using System.Text;
using System.Runtime.CompilerServices;
using java.io;
using common.io.Zip;
using common.io;
using CStdStrUtil = JavaStringMethods;
using CStdLibrary = zyuZ;
using OZPHeaderFileTag = COZHeader;
using OZPVersion = CVersion;
using OZFile = common.io.@file.OZRandomAccessFile;

namespace OZWPFViewer_Lib
{
   /// <summary>
   /// // OZPFile
   /// 
   /// </summary>
    class OZPFile
    {
        /// <summary>
        /// Length of the marker prefix at the start of the encoded block; both markers used by
        /// Open, IsCorrectPassword and Save are this long, and LookUpConfig also uses it as the
        /// length of the "_obj_stream" suffix it appends.
        /// </summary>
        private const int PASSWORD_STRING_LENGTH = 11;


        // Member Variables ////////////////////////////////////////////////////////////////////////

        private OZByteBuffer m_hHeaderBuffer;
        /// <summary>
        /// Key for the decoder in Open and IsCorrectPassword; starts as the built-in default
        /// password and changes only through SetPassword.
        /// </summary>
        private string m_strPassword;
        private string m_strFilePath;
        /// <summary>
        /// Set by Open from the decoded marker, true for the plain-body marker, and read by Save to
        /// decide whether header and bodies are written without encoding.
        /// </summary>
        private bool m_DoNotEncrypt;

        /// <summary>
        /// One record per stored item: path, path length in bytes, start offset inside the body
        /// buffer and compressed length; lookups return the first record whose path matches, so
        /// duplicates shadow later entries.
        /// </summary>
        public CArrayTemplate<OZPHeaderDetail> m_vDetails = new CArrayTemplate<OZPHeaderDetail>();

        /// <summary>
        /// Caches the decoded text of each base category's ra.conf for LookUpConfig, keyed by the
        /// category string exactly as passed; entries are added and never removed.
        /// </summary>
        private HashMap<string, string> m_baseCategoryMappedUrlConfigText = new HashMap<string, string>();

        // Construction/Destruction ////////////////////////////////////////////////////////////////
        public OZPFile() : this("")
        {
            
        }
        /// <summary>
        /// Starts with no records, no body buffer, the built-in default password and encoding
        /// switched on; strFilePath is only kept so GetFilePath can return it.
        /// </summary>
        public  OZPFile( string strFilePath)           
        {
            m_hHeaderBuffer = null;
            m_strPassword = "JALTALIN_OZPROJECT";
            m_strFilePath = strFilePath;
            m_DoNotEncrypt = false;
        }
      
        /// <summary>
        /// 
        /// </summary>
        /// <param name="pFile"></param>
        /// <returns></returns>
        public bool HasUserPassword(OZByteBuffer pFile)
        {            
            // Only the plain header tag is parsed, so this works without the password: Save stores
            // "UserPassword_Entered" there whenever a non-default password was used, and the
            // comparison ignores case.
            OZPHeaderFileTag pTag = new OZPHeaderFileTag("OZP");

            // A zero from ParseHeader means the buffer does not begin with a valid OZP tag, which
            // is reported as no user password.
            if (pTag.ParseHeader(pFile) == 0)
            {
                return false;
            }

            string text = pTag.GetDescriptionTextR();
            string desc = "UserPassword_Entered" ;
            return CStdLibrary.equalsIgnoreCase(desc.ToUpper(), text.ToUpper());			            
        }

        /// <summary>
        /// Restores the built-in default password, the same one the constructor and Save(output)
        /// use.
        /// </summary>
        public void SetPassword()
        {
            this.SetPassword("JALTALIN_OZPROJECT");
        }
        public void SetPassword(string strPassword)
        {
            m_strPassword = strPassword;
        }
        public bool IsCorrectPassword()
        {
            return IsCorrectPassword(null);
        }
        public bool GetDoNotEncrypt()
        {
            return m_DoNotEncrypt;
        }
        public void SetDoNotEncrypt( bool b)
        {
            m_DoNotEncrypt = b;
        }

        /// <summary>
        /// Decodes 11 bytes from pFile's current position with the stored password and reports
        /// whether they equal either marker, which is the same test Open applies; the caller
        /// positions pFile just past the header tag.
        /// </summary>
        public bool IsCorrectPassword(OZByteBuffer pFile)
        {
            byte[] pPrefix = new byte[PASSWORD_STRING_LENGTH + 1] ;
            if (pFile != null) {
                ByteArrayInputStream cByteArrayInputStream = new ByteArrayInputStream(pFile.GetBytes(), pFile.position(), pFile.GetLength());
                CPC1Decode128InputStream ozDecode128InputStream = new CPC1Decode128InputStream(m_strPassword, cByteArrayInputStream);
                // Resetting the decoder before the prefix mirrors Save, which calls clear() on the
                // encoder before writing the marker.
                ozDecode128InputStream.clear();

                try {
                    ozDecode128InputStream.read(pPrefix, 0, PASSWORD_STRING_LENGTH);

                } catch (IOException ex) {
                    // Read failures are rethrown as CJIOException wrapping the original
                    // IOException.
                    throw new CJIOException(ex);
                }
            }

            // Either marker means the password decoded the prefix correctly; which of the two
            // matched only matters to Open.
            if (CStdLibrary.strncmp(pPrefix, "dkanehahffk", PASSWORD_STRING_LENGTH) == 0)
                return true;
            return (CStdLibrary.strncmp(pPrefix, "dkanehahffz", PASSWORD_STRING_LENGTH) == 0);
        }
        /// <summary>
        /// Returns false when the tag is missing or the decoded prefix matches neither marker;
        /// otherwise decodes or copies everything after the prefix into a new buffer and hands it
        /// to _Open, which may throw CJOZException on inconsistent sizes.
        /// </summary>
        public bool Open(OZByteBuffer pFile)
        {
            /// 2016.07.07
            pFile.setEndian( Endian.EN_BIG_ENDIAN);

            OZPHeaderFileTag pTag = new OZPHeaderFileTag("OZP");

            if( pTag.ParseHeader(pFile)==0 )
            {
                return false;
            }

            OZByteArrayInputStream cByteArrayInputStream = new OZByteArrayInputStream(pFile);
            CPC1Decode128InputStream ozDecode128InputStream = new CPC1Decode128InputStream(this.m_strPassword, cByteArrayInputStream);

            string desc = "dkanehahffk" ;
            byte[] prefix = new byte[PASSWORD_STRING_LENGTH];
            
            ozDecode128InputStream.clear();
            // The marker is always written through the encoder, even for a plain body, so a wrong
            // password yields a prefix that matches neither marker.
            ozDecode128InputStream.read(prefix, 0, PASSWORD_STRING_LENGTH);

            // Reset before the comparison so a flag left by an earlier call cannot leak into this
            // file.
            this.m_DoNotEncrypt = false;
            /// byte[] -> string
            if (!CStdStrUtil.equals(CStdLibrary.MBStringToString(prefix), desc))
            {
                if (!CStdStrUtil.equals(CStdLibrary.MBStringToString(prefix), "dkanehahffz"))
                {
                    cByteArrayInputStream = null;
                    return false;
                }
                // Plain-body marker: the bytes after the prefix are copied as stored instead of
                // being decoded.
                this.m_DoNotEncrypt = true;
            }

            int thePos = pFile.GetLength(); 
            // Everything from the current position to the end of pFile is taken as the record
            // header plus bodies.
            int encrypttedLen = thePos - pFile.position(); 
            
            OZByteBuffer chTempFileBuffer = new OZByteBuffer(encrypttedLen);

            if (this.m_DoNotEncrypt)
            {
                cByteArrayInputStream.read(chTempFileBuffer.GetBytes(), 0, encrypttedLen);
            }
            else
            {
                // The decoder is cleared again before the body, matching Save, which clears the
                // encoder at the same point before writing header and bodies.
                ozDecode128InputStream.clear();
                ozDecode128InputStream.read(chTempFileBuffer.GetBytes(), 0, encrypttedLen);
            }
            // _Open expects the record header to start at offset 0 of this buffer.
            _Open(chTempFileBuffer);

            chTempFileBuffer = null;
            cByteArrayInputStream = null;
            
            return true;
        }
        /// <summary>
        /// Parses the start record and detail records, checks every size against the buffer, then
        /// copies the body region after the header into the body buffer; any inconsistency throws
        /// CJOZException with the viewer's resource message for a corrupt file.
        /// </summary>
        private void _Open(OZByteBuffer chTempFileBuffer)
        {
            chTempFileBuffer.setPosition(0);
            chTempFileBuffer.setEndian(Endian.EN_BIG_ENDIAN);

            OZPHeaderStart pHeaderStart = new OZPHeaderStart();
            InitOZPHeaderStart(pHeaderStart);
            pHeaderStart.readFrom(chTempFileBuffer);

            int i;
            // A negative count, or one whose records alone could not fit in the buffer, is
            // rejected before the loop; the product is taken in long so a huge count cannot wrap
            // around.
            if (pHeaderStart.m_nFileNum < 0 || (long)pHeaderStart.m_nFileNum * OZPHeaderDetail.sizeOf() > chTempFileBuffer.GetLength())
            {
                throw new CJOZException(oz.viewer.error.OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020040002));
            }
            for (i = 0; i < pHeaderStart.m_nFileNum; i++)
            {
                OZPHeaderDetail pHeaderDetail = new OZPHeaderDetail();
                InitOZPHeaderDetail(pHeaderDetail);
                pHeaderDetail.readFrom(chTempFileBuffer);
                // Records are appended in stored order to m_vDetails, which is not cleared here.
                this.m_vDetails.Add(pHeaderDetail);
            }

            // Header size depends only on the record count: start record size plus one fixed-size
            // detail record per entry.
            int nHeaderSize = GetHeaderSize();
            long nTotalBodyLen = 0;
            for (i = 0; i < m_vDetails.GetCount(); i++)
            {
                OZPHeaderDetail pDetail = m_vDetails.@get(i);
                // Negative offsets or lengths are rejected here so the slice copies in GetFile and
                // GetBytes never see them.
                if (pDetail.m_nBodyStartPos < 0 || pDetail.m_nBodyLen < 0)
                {
                    throw new CJOZException(oz.viewer.error.OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020040002));
                }
                // Summed in long so many large lengths cannot overflow before the size check
                // below.
                nTotalBodyLen += pDetail.m_nBodyLen;
            }
            if (m_hHeaderBuffer != null)
            {
                m_hHeaderBuffer = null;
            }
            // The buffer must hold the whole header plus every body: for two records of lengths
            // 100 and 50 it needs at least GetHeaderSize() + 150 bytes.
            if ((long)chTempFileBuffer.GetLength() < ((long)nHeaderSize + nTotalBodyLen))
            {
                throw new CJOZException(oz.viewer.error.OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020040002));
            }
            // GetSumAllOfBodyLens sums in int, but the check above already bounded this total by
            // the buffer's int length.
            int nBodySize = GetSumAllOfBodyLens();
            for (i = 0; i < m_vDetails.GetCount(); i++)
            {
                OZPHeaderDetail pDetail = m_vDetails.@get(i);
                // Each body must lie inside the body region: with lengths 100 and 50 (total 150),
                // the second record may start at offset 100 at most.
                if ((long)pDetail.m_nBodyStartPos + pDetail.m_nBodyLen > nBodySize)
                {
                    throw new CJOZException(oz.viewer.error.OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020040002));
                }
            }
            // The body buffer holds only compressed bodies, copied from just after the header;
            // record offsets count from its start, not from the file.
            m_hHeaderBuffer = new OZByteBuffer(nBodySize);
            m_hHeaderBuffer.setPosition(0);
            m_hHeaderBuffer.writeBytes(chTempFileBuffer, nHeaderSize, nBodySize);
        }

        /// <summary>
        /// Synchronized on the instance, like LookUpConfig, which calls it. Looks the item up as
        /// given, then once more with one leading '/' dropped from the category; on a hit it
        /// gunzips that record's slice of the body buffer and writes the result into pFile with
        /// writeBytes, returning false when nothing matches or decompression gives null or no
        /// bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool GetFile(string szCategory, string strItem, ref OZByteBuffer pFile)
        {
            string strItemPath;
            strItemPath = szCategory;
            int idx = FindItemPosInHeaderArray(strItemPath, strItem);
            if (idx == -1)
            {
                // Second attempt without the leading '/': category "/a" with item "b" is searched
                // first under "/a", then under "a".
                if (CStdStrUtil.length(strItemPath) > 0 && CStdStrUtil.charAt(strItemPath, 0) == '/')
                {
                    strItemPath = CStdLibrary.substr(strItemPath, 1);
                    idx = FindItemPosInHeaderArray(strItemPath, strItem);
                    if (idx == -1)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

            }
            OZPHeaderDetail oZPHeaderDetail = m_vDetails.GetAt(idx);
            int startPos = oZPHeaderDetail.m_nBodyStartPos;
            int bodyLen = oZPHeaderDetail.m_nBodyLen;
            byte[] pTempBuffer = new byte[bodyLen];
            // Only this record's compressed bytes are copied out of the shared body buffer, which
            // stays untouched.
            Array.Copy(m_hHeaderBuffer.GetBytes(), startPos, pTempBuffer, 0, bodyLen);

            byte[] pTempBufferDecompressed = common.io.Zip.GZip.decompress(pTempBuffer);           
            
            // A body that decompresses to nothing is reported as failure, just like a missing
            // item.
            if (pTempBufferDecompressed != null && pTempBufferDecompressed.Length > 0)
            {
                int decompressedLength = pTempBufferDecompressed.Length;
                pFile.writeBytes(pTempBufferDecompressed, 0, decompressedLength);
                pTempBufferDecompressed = null;

                return true;
            }
            return false;
        }

        /// <summary>
        /// *
        /// </summary>
        /// <param name="szCategory"></param>
        /// <param name="strItem"></param>
        /// <returns></returns>
        public byte[] GetBytes(string szCategory, string strItem)
        {
            // Same lookup, slicing and decompression as GetFile, but the bytes are returned
            // directly, with an empty array for a missing item or for null or empty decompressed
            // output.
            string strItemPath;
            strItemPath = szCategory;
            int idx = FindItemPosInHeaderArray(strItemPath, strItem);
            if (idx == -1)
            {
                if (CStdStrUtil.length(strItemPath) > 0 && CStdStrUtil.charAt(strItemPath, 0) == '/')
                {
                    strItemPath = CStdLibrary.substr(strItemPath, 1);
                    idx = FindItemPosInHeaderArray(strItemPath, strItem);
                    if (idx == -1)
                    {
                        return new byte[0];
                    }
                }
                else
                {
                    return new byte[0];
                }

            }
            OZPHeaderDetail oZPHeaderDetail = m_vDetails.@get(idx);
            int startPos = oZPHeaderDetail.m_nBodyStartPos;
            int bodyLen = oZPHeaderDetail.m_nBodyLen;
            byte[] pTempBuffer = new byte[bodyLen];
            Array.Copy( m_hHeaderBuffer.GetBytes(), startPos, pTempBuffer, 0, bodyLen);

            byte[] pTempBufferDecompressed = common.io.Zip.GZip.decompress(pTempBuffer);

            if (pTempBufferDecompressed != null && pTempBufferDecompressed.Length > 0)
            {
                byte[] retval = pTempBufferDecompressed;
                return retval;
            }
            return new byte[0];
        }


        /// <summary>
        /// *
        /// </summary>
        /// <param name="output"></param>
        public void Save(OZFile output) 
        { 
            // Uses the built-in default password, so the file is tagged NoPassword_Entered and a
            // plain body stays allowed.
            this.Save(output, "JALTALIN_OZPROJECT"); 
        }

        /// <summary>
        /// Writes the plain OZP header tag to output, then one block: the 11-byte marker, always
        /// encoded with strPassword, followed by the record header and all bodies, either encoded
        /// or copied raw depending on m_DoNotEncrypt. Open reads this layout back.
        /// </summary>
        public void Save(OZFile output, string strPassword)
        {
            int nHeaderSize = GetHeaderSize();
            int nBodySize = GetSumAllOfBodyLens();
            // For two items with compressed bodies of 100 and 50 bytes, totalSize is
            // GetHeaderSize() + 150; it only sizes the output stream, which then also gets the
            // marker.
            int totalSize = nHeaderSize + nBodySize;


            OZByteBuffer chTempFileBuffer = new OZByteBuffer();
            chTempFileBuffer.setLength(nHeaderSize);
            // The header is built from the current records, so they must match the body buffer at
            // this point.
            _SaveHeader(chTempFileBuffer, nHeaderSize);
            
            // A plain body is kept only with the default password; any other password forces
            // encoding and also clears the flag on this instance.
            if (this.m_DoNotEncrypt)
            {
                if (!CStdStrUtil.equals(strPassword, "JALTALIN_OZPROJECT"))
                    this.m_DoNotEncrypt = false;
            }

            string desc;
            if (this.m_DoNotEncrypt)
            {
                desc = "dkanehahffz";
            }
            else
            {
                desc = "dkanehahffk";
            }

            int descLen = CStdStrUtil.length(desc);

            ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream((totalSize + descLen));

            CPC1Encode128OutputStream ozEncode128OutputStream = new CPC1Encode128OutputStream(strPassword, byteArrayOutputStream);
            // Clearing before the marker matches the clear() that Open and IsCorrectPassword call
            // before reading it.
            ozEncode128OutputStream.clear();
            // Writing the marker through the encoder in both branches is what lets Open test the
            // password before touching the body.
            ozEncode128OutputStream.write(CStdLibrary.StringToMBString(desc), 0, PASSWORD_STRING_LENGTH);

            if (this.m_DoNotEncrypt)
            {
                // Raw bytes bypass the encoder and go straight to the underlying stream, right
                // after the encoded marker.
                byteArrayOutputStream.write(chTempFileBuffer.GetBytes(), 0, nHeaderSize);
                byteArrayOutputStream.write(this.m_hHeaderBuffer.GetBytes(), 0, nBodySize);
            }
            else
            {
                // This second clear() pairs with the one Open calls before decoding header and
                // bodies.
                ozEncode128OutputStream.clear();
                ozEncode128OutputStream.write(chTempFileBuffer.GetBytes(), 0, nHeaderSize);
                ozEncode128OutputStream.write(m_hHeaderBuffer.GetBytes(), 0, nBodySize);
            }
            byteArrayOutputStream.flush();

            
            OZPHeaderFileTag pOzpHeaderFileTag = new OZPHeaderFileTag("OZP");
            OZPVersion pOzpVersion = new OZPVersion();
            pOzpVersion.revision = 3;
            pOzpVersion.major = 0;
            pOzpVersion.minor = 0;
            pOzpVersion.build = 1;
            pOzpHeaderFileTag.SetVersion(pOzpVersion);

            // The description records whether a non-default password was used; HasUserPassword
            // reads it back without decoding anything.
            if (CStdStrUtil.equals(strPassword, "JALTALIN_OZPROJECT"))
            {
                pOzpHeaderFileTag.SetDescriptionTextR("NoPassword_Entered");
            }
            else
            {
                pOzpHeaderFileTag.SetDescriptionTextR("UserPassword_Entered");
            }

            // The tag goes to output unencoded, ahead of the buffered block, so it stays readable
            // without the password.
            pOzpHeaderFileTag.WriteHeader(output);

            byte[] pBuffer;

            pBuffer = byteArrayOutputStream.toByteArray();

            ozEncode128OutputStream.close();

            
            output.write(pBuffer, 0, pBuffer.Length);
            pBuffer = null;
            byteArrayOutputStream = null;
            chTempFileBuffer = null;
        }

        /// <summary>
        /// Writes the start record (header size and record count) and every detail record in list
        /// order, big-endian, then leaves the position at nHeaderSize, just past the header.
        /// </summary>
        private void _SaveHeader(OZByteBuffer chTempFileBuffer, int nHeaderSize)
        {
            chTempFileBuffer.setEndian(Endian.EN_BIG_ENDIAN);

            OZPHeaderStart pHeaderStart = new OZPHeaderStart();
            InitOZPHeaderStart(pHeaderStart);
            pHeaderStart.m_nHeaderSizeofMemory = nHeaderSize;
            pHeaderStart.m_nFileNum = m_vDetails.GetCount();
            pHeaderStart.writeTo(chTempFileBuffer);

            for (int i = 0; i < m_vDetails.GetCount(); i++)
            {
                OZPHeaderDetail pHeaderDetail = m_vDetails.@get(i);
                pHeaderDetail.writeTo(chTempFileBuffer);
            }
            chTempFileBuffer.setPosition(nHeaderSize);
        }

        /// <summary>
        /// Adds a new item without checking for an existing path, so a repeated name gets a second
        /// record that lookups never reach; null or empty input is ignored.
        /// </summary>
        public void PutFile(string szCategory, string strItem, OZByteBuffer pFile )
        {
            if (pFile == null || pFile.GetLength() == 0)
            {
                return;
            }

            string itemPath;
            // An empty item name stores the category alone as the path; otherwise exactly one '/'
            // joins them, so ("a", "b") and ("a/", "b") both give "a/b".
            if (CStdLibrary.isEmpty(strItem))
            {
                itemPath = szCategory;
            }
            else
            {
                if( CStdStrUtil.length( szCategory) > 0 && CStdStrUtil.charAt(szCategory, CStdStrUtil.length(szCategory) - 1) == '/' )
                    itemPath = szCategory + strItem;
                else
                itemPath = szCategory + "/" + strItem;

            }
            OZPHeaderDetail pHeaderDetail = new OZPHeaderDetail();
            InitOZPHeaderDetail(pHeaderDetail);

            int fileLen = pFile.GetLength();

            if (fileLen == 0)
                return;
            byte[] pTempBuffer = new byte[fileLen];

            pFile.readBytes(pTempBuffer, 0, pTempBuffer.Length);
            // Stored lengths and offsets always refer to the gzip-compressed size, not the
            // original bytes.
            byte[] pTempBufferCompressedGZ = common.io.Zip.GZip.compress(pTempBuffer);

            if (pTempBufferCompressedGZ != null)
            {
                int bodyLen = pTempBufferCompressedGZ.Length;
                // Order matters: MakeHeaderDetail takes the current sum of body lengths as the new
                // offset, and InsertBody uses that same sum as the old buffer size, so the record
                // joins m_vDetails only afterwards. With bodies of 100 and 50 already stored, the
                // new body starts at 150.
                MakeHeaderDetail(itemPath, bodyLen, pHeaderDetail);
                InsertBody(pTempBufferCompressedGZ);

                this.m_vDetails.Add(pHeaderDetail);

                pTempBufferCompressedGZ = null;
                return;
            }

        }

        /// <summary>
        /// Like PutFile, but compresses the first nByteLen bytes of pByte's backing array from
        /// index 0, with no null or empty check, and stores even a zero-length input.
        /// </summary>
        public void PutByteItem(string szCategory, string strItem, OZByteBuffer pByte, int nByteLen)
        {
            string itemPath;
            if (CStdLibrary.isEmpty(strItem))
            {
                itemPath = szCategory;
            }
            else
            {
                if (CStdStrUtil.length(szCategory) > 0 && CStdStrUtil.charAt(szCategory, CStdStrUtil.length(szCategory) - 1) == '/')
                    itemPath = szCategory + strItem;
                else
                    itemPath = szCategory + "/" + strItem;

            }
            OZPHeaderDetail pHeaderDetail = new OZPHeaderDetail();
            InitOZPHeaderDetail(pHeaderDetail);

            byte[] pTempBuffer = new byte[nByteLen];
            CStdLibrary.ArrayCopy( pByte.GetBytes(), 0, pTempBuffer, 0, nByteLen);

            byte[] pTempBufferCompressedGZ = common.io.Zip.GZip.compress(pTempBuffer);
            if (pTempBufferCompressedGZ != null)
            {
                int bodyLen = pTempBufferCompressedGZ.Length;
                MakeHeaderDetail(itemPath, bodyLen, pHeaderDetail);
                InsertBody(pTempBufferCompressedGZ);

                this.m_vDetails.Add(pHeaderDetail);

                pTempBufferCompressedGZ = null;
                return;
            }

        }
        /// <summary>
        /// Finds the item as GetFile does, cuts its compressed bytes out of the body buffer, drops
        /// its record and moves later records' offsets back; an item that is not found leaves
        /// everything unchanged.
        /// </summary>
        public void RemoveFile(string szCategory, string strItem)
        {
            string strItemPath;
            strItemPath = szCategory;
            int nFindHeaderIdx = FindItemPosInHeaderArray(strItemPath, strItem);
            if (nFindHeaderIdx == -1)
            {
                if (CStdStrUtil.length(strItemPath) > 0 && CStdStrUtil.charAt(strItemPath, 0) == '/')
                {
                    strItemPath = CStdLibrary.substr(strItemPath, 1);
                    nFindHeaderIdx = FindItemPosInHeaderArray(strItemPath, strItem);
                    if (nFindHeaderIdx == -1)
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }

            }
            OZPHeaderDetail pOzpHeaderDetail = m_vDetails.@get(nFindHeaderIdx);
            int startPos = pOzpHeaderDetail.m_nBodyStartPos;
            int bodyLen = pOzpHeaderDetail.m_nBodyLen;

            // RemoveBody must run while the record is still listed, because it takes the current
            // buffer size from the sum of all record lengths.
            RemoveBody(startPos, bodyLen);
            m_vDetails.RemoveAt(nFindHeaderIdx, 1);

            // Later offsets shift down by the removed length: with lengths 100, 50 and 30 at
            // offsets 0, 100 and 150, removing the second leaves the third at offset 100.
            for (int i = nFindHeaderIdx; i < m_vDetails.GetCount(); i++)
            {
                pOzpHeaderDetail = m_vDetails.@get(i);
                pOzpHeaderDetail.m_nBodyStartPos -= bodyLen;
                m_vDetails.SetAt(i, pOzpHeaderDetail);
            }

        }

        /// <summary>
        /// Replaces the matched record with a new one holding the new path and the old offset and
        /// length, so body bytes do not move. The new path is always joined with '/', so an empty
        /// new item name leaves a trailing '/'.
        /// </summary>
        public void RenameFile(string szCategory, string strItem, string szNewCategory, string strNewItem)
        {
            string strItemPath;
            strItemPath = szCategory;
            int nFindHeaderIdx = FindItemPosInHeaderArray(strItemPath, strItem);
            if (nFindHeaderIdx == -1)
            {
                if (CStdStrUtil.length(strItemPath) > 0 && CStdStrUtil.charAt(strItemPath, 0) == '/')
                {
                    strItemPath = CStdLibrary.substr(strItemPath, 1);
                    nFindHeaderIdx = FindItemPosInHeaderArray(strItemPath, strItem);
                    if (nFindHeaderIdx == -1)
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }

            }
            OZPHeaderDetail pOzpHeaderDetail = m_vDetails.@get(nFindHeaderIdx);
            OZPHeaderDetail pTempHeaderDetail = new OZPHeaderDetail();
            InitOZPHeaderDetail(pTempHeaderDetail);

            string newItemPath;
            if (CStdStrUtil.length(szNewCategory) > 0 && CStdStrUtil.charAt(szNewCategory, CStdStrUtil.length(szNewCategory) - 1) == '/')
                newItemPath = szNewCategory + strNewItem;
            else
                newItemPath = szNewCategory + "/" + strNewItem;

            // Path length is stored as twice the character count, as MakeHeaderDetail does.
            pTempHeaderDetail.m_nItemPathLen = CStdStrUtil.length(newItemPath) * 2;
            pTempHeaderDetail.m_strItemPath = newItemPath;
            pTempHeaderDetail.m_nBodyStartPos = pOzpHeaderDetail.m_nBodyStartPos;
            pTempHeaderDetail.m_nBodyLen = pOzpHeaderDetail.m_nBodyLen;
            m_vDetails.SetAt(nFindHeaderIdx, pTempHeaderDetail);
        }

        /// <summary>
        /// Appends every stored path to pArray in record order without clearing it first; a null
        /// array throws.
        /// </summary>
        public void GetFileList(CArrayTemplate<string> pArray)
        {
            if (pArray == null)
            {
                throw new Exception("array is null!");
            }

            for (int i = 0; i < this.m_vDetails.length(); i++)
            {
                OZPHeaderDetail pHeaderDetail = this.m_vDetails.@get(i);
                string strItemPath = pHeaderDetail.m_strItemPath;

                pArray.push(strItemPath);
            }

            return;
        }
        public void ExtractOZP(string strFilePath)
        {
            return;
        }
        /// <summary>
        /// Tries up to four spellings of the path and returns the index of the first record equal
        /// to one, or -1. For category "a" and item "b" the order is "a/b", "/a/b", "a//b",
        /// "/a//b"; a category "a/" yields the same four.
        /// </summary>
        public int FindItemPosInHeaderArray(string szCategory, string strItem)
        {
            int i;
            string szCategoryFilePath;
            string theItemStr;
            OZPHeaderDetail pHeader;

            // category가 /로 끝난다면.
            if (CStdStrUtil.length(szCategory) > 0 && CStdStrUtil.charAt(szCategory, CStdStrUtil.length(szCategory) - 1) == '/')
                szCategoryFilePath = szCategory + strItem;
            else
                szCategoryFilePath = szCategory + "/" + strItem;

            for (i = 0; i < m_vDetails.GetCount(); i++)
            {
                pHeader = m_vDetails.@get(i);
                theItemStr = pHeader.m_strItemPath;

                if (CStdStrUtil.equals(szCategoryFilePath, theItemStr))
                    return i;
            }
            // An empty category or "/" produced "/b" above, and no other forms are tried for it.
            if (CStdStrUtil.length(szCategory) == 0 || CStdStrUtil.equals(szCategory, "/"))
            {
                return -1;
            }

            szCategoryFilePath = "/" + szCategoryFilePath;
            for (i = 0; i < m_vDetails.GetCount(); i++)
            {
                pHeader = m_vDetails.@get(i);
                theItemStr = pHeader.m_strItemPath;

                if (CStdStrUtil.equals(szCategoryFilePath, theItemStr))
                    return i;
            }

            // The last two forms accept stored paths with a doubled separator between category and
            // item.
            if (CStdStrUtil.length(szCategory) > 0 && CStdStrUtil.charAt(szCategory, CStdStrUtil.length(szCategory) - 1) == '/')
                szCategoryFilePath = szCategory + "/" + strItem;
            else
            szCategoryFilePath = szCategory + "//" + strItem;

            for (i = 0; i < m_vDetails.GetCount(); i++)
            {
                pHeader = m_vDetails.@get(i);
                theItemStr = pHeader.m_strItemPath;

                if (CStdStrUtil.equals(szCategoryFilePath, theItemStr))
                    return i;
            }

            szCategoryFilePath = "/" + szCategoryFilePath;
            for (i = 0; i < m_vDetails.GetCount(); i++)
            {
                pHeader = m_vDetails.@get(i);
                theItemStr = pHeader.m_strItemPath;

                if (CStdStrUtil.equals(szCategoryFilePath, theItemStr))
                    return i;
            }
            return -1;
        }

        public string GetFilePath()
        {
            return m_strFilePath;
        }

        /// <summary>
        /// Maps strOZUrl to a target string using the ra.conf item under strBaseCategory, whose
        /// entries read as KEY@#$=VALUE; on success strMappedUrl receives VALUE and the result is
        /// true. The key is tried in up to five forms, stopping at the first that occurs in the
        /// config text.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool LookUpConfig(string strBaseCategory, string strOZUrl, OZURLInfo pURLInfo, ref string strMappedUrl, bool bODI_Instance)
        {
            if (CStdLibrary.IsEmpty(strOZUrl))
            {
                return false;
            }

            string strConfigText;
            // ra.conf is loaded once per base category; when it is missing the method returns
            // false without caching, so the next call tries again.
            if (!this.m_baseCategoryMappedUrlConfigText.containsKey(strBaseCategory))
            {
                OZByteBuffer pTempConfigByteBuffer = new OZByteBuffer();
                if (GetFile(strBaseCategory, "ra.conf", ref pTempConfigByteBuffer))
                {
                    // Appends a two-byte zero so the wide-string conversion below has a terminator
                    // after the last character; zero characters left at the end are trimmed when
                    // the last value is read.
                    pTempConfigByteBuffer.writeShort(0);
                    OZByteBuffer chTempConfigBuffer = pTempConfigByteBuffer;
                    chTempConfigBuffer.setPosition(0);
                    chTempConfigBuffer.setEndian(Endian.EN_BIG_ENDIAN);
                    strConfigText = CStdLibrary.WStringToString(chTempConfigBuffer.GetBytes(), 0, true);
                    strConfigText = CStdLibrary.Replace(strConfigText, "ozp:///", "ozp://");
                    this.m_baseCategoryMappedUrlConfigText.put(strBaseCategory, strConfigText);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                strConfigText = this.m_baseCategoryMappedUrlConfigText.@get(strBaseCategory);
            }

            if (bODI_Instance == true)
            {
                // ODI instances search with the "_obj_stream" suffix first; the fifth attempt
                // removes it again.
                strOZUrl += "_obj_stream";
            }

            string searchStr = strOZUrl;
            string strSearchTempStr = searchStr;
            strSearchTempStr = CStdLibrary.Replace(strSearchTempStr, "ozp:///", "ozp://");
            CBufferPtr findBuffer = null;
            // First attempt: the whole URL.
            findBuffer = CBufferPtr.strstr(strConfigText, strSearchTempStr);
            string stringHostName = null;
            if (findBuffer == null)
            {
                // ODI 포맷: 주소의 호스트 부분으로 매핑 주소를 찾는다.
                int nStart = searchStr.IndexOf("://ozp");
                // Second attempt: the part before "://ozp", or the whole URL when that text is
                // absent; the third attempt reuses this value.
                if (nStart == -1)
                {
                    stringHostName = strOZUrl;
                }
                else
                {
                    stringHostName = CStdLibrary.substr(strOZUrl, 0, nStart);
                }

                if (!CStdLibrary.isEmpty(stringHostName))
                {
                    strSearchTempStr = stringHostName;
                    strSearchTempStr = CStdLibrary.Replace(strSearchTempStr, "ozp:///", "ozp://");
                    findBuffer = CBufferPtr.strstr(strConfigText, strSearchTempStr);
                }
            }

            if (findBuffer == null)
            {
                // Third attempt: a URL ending in ".odi" is searched with ".xml" appended;
                // otherwise the value from the second attempt is searched again.
                if (CStdStrUtil.equals(CStdLibrary.substr(searchStr, CStdStrUtil.length(searchStr) - 4),
                    ".odi"))
                {
                    stringHostName = searchStr + ".xml";
                }

                if (CStdStrUtil.length(stringHostName) > 0)
                {
                    strSearchTempStr = stringHostName;
                    strSearchTempStr = CStdLibrary.Replace(strSearchTempStr, "ozp:///", "ozp://");
                    findBuffer = CBufferPtr.strstr(strConfigText, strSearchTempStr);
                }
            }

            if (findBuffer == null)
            {
                // ODI 포맷: 중복된 '/'를 정리한 호스트 부분으로 매핑 주소를 찾는다.
                int nStart = searchStr.IndexOf("://ozp");
                if (nStart == -1)
                {
                    strSearchTempStr = strOZUrl;
                }
                else
                {
                    strSearchTempStr = CStdStrUtil.substring(strOZUrl, 0, nStart);
                }
                strSearchTempStr = CStdLibrary.Replace(strSearchTempStr, "ozp:///", "ozp:/");
                strSearchTempStr = CStdLibrary.Replace(strSearchTempStr, "//", "/");
                strSearchTempStr = CStdLibrary.Replace(strSearchTempStr, "ozp:/", "ozp://");
                findBuffer = CBufferPtr.strstr(strConfigText, strSearchTempStr);
            }

            // Fifth attempt, ODI instances only: the URL with its last 11 characters removed,
            // which is the appended "_obj_stream".
            if (findBuffer == null)
            {
                // OZP search
                if (bODI_Instance == true)
                {

                    // .odi
                    strSearchTempStr = CStdStrUtil.substring(searchStr, 0, CStdStrUtil.length(searchStr) - PASSWORD_STRING_LENGTH);
                    strSearchTempStr = CStdLibrary.Replace(strSearchTempStr, "ozp:///", "ozp://");
                    findBuffer = CBufferPtr.strstr(strConfigText, strSearchTempStr);
                }
            }

            if (findBuffer == null)
            {
                return false;
            }
            else
            {
                CBufferPtr pOldPointer = null;
                bool bMatched = false;
                // A hit counts only as a whole key: the next "@#$=" must start right where the key
                // ends, or the key must be followed by "://". Otherwise the search resumes after
                // that separator; running out of separators or of hits returns false.
                do
                {
                    pOldPointer = CBufferPtr.strstr(findBuffer, "@#$=");
                    if (pOldPointer == null)
                    {
                        return false;
                    }
                    CBufferPtr temp2 = findBuffer.plus(CStdStrUtil.length(strSearchTempStr));
                    if ((CBufferPtr.strcmp(pOldPointer, temp2) == 0) || (CBufferPtr.strcmp(temp2, new CBufferPtr("://"), 3) == 0))
                    {
                        bMatched = true;
                        break;
                    }
                    findBuffer = CBufferPtr.strstr(pOldPointer, strSearchTempStr);
                } while (findBuffer != null);

                if (!bMatched)
                {
                    return false;
                }

                findBuffer = pOldPointer.plus(4);
                CBufferPtr pNewPointer = CBufferPtr.strstr(findBuffer, "\n");
                // The value runs from just after the 4-character separator up to the next newline.
                // On the last line, without a "\n", it runs to the end of the config text.
                string pRetunStr = (pNewPointer != null)
                    ? CStdLibrary.substr(findBuffer.mBufferPointer, findBuffer._offset, pNewPointer._offset - findBuffer._offset)
                    : CStdLibrary.substr(strConfigText, findBuffer._offset).TrimEnd('\0');
                strMappedUrl = pRetunStr;
                return true;
            }
        }
		
        // member function /////////////////////////////////////////////////////////////////////////

        private void InitOZPHeaderStart(OZPHeaderStart pHeader)
        {
            pHeader.m_nHeaderSizeofMemory = 0;
            pHeader.m_nFileNum = 0;
        }

        private void InitOZPHeaderDetail(OZPHeaderDetail pHeader)
        {
            pHeader.m_nItemPathLen = 0;
            pHeader.m_nBodyStartPos = 0;
            pHeader.m_nBodyLen = 0;
            pHeader.m_strItemPath = "";
        }

        private int GetHeaderSize()
        {
            int nFileNum = this.m_vDetails.length();
            // Every detail record has the same serialized size, so the header size is the start
            // record size plus that size times the record count.
            return (OZPHeaderStart.sizeOf() + (OZPHeaderDetail.sizeOf() * nFileNum));
        }

        /// <summary>
        /// The sum of record lengths equals the body buffer's length, as InsertBody and RemoveBody
        /// keep them in step; Put uses it as the next free offset.
        /// </summary>
        private int GetSumAllOfBodyLens()
        {
            int i;
            int sum = 0;
            for (i = 0; i < (this.m_vDetails.length()); i++)
            {
                OZPHeaderDetail pHeadetDetail = this.m_vDetails.@get(i);
                sum += pHeadetDetail.m_nBodyLen;
            }
            return sum;
        }

        /// <summary>
        /// Fills a record for a body appended at the end of the body buffer; a zero or negative
        /// length gets offset 0 and length 0 instead.
        /// </summary>
        private void MakeHeaderDetail(string strItemPath, int nBodyLen, OZPHeaderDetail pHeaderDetail)
        {
            if (nBodyLen > 0)
            {
                int curPos = GetSumAllOfBodyLens();

                pHeaderDetail.m_nItemPathLen = CStdStrUtil.length(strItemPath) * 2;
                pHeaderDetail.m_strItemPath = strItemPath;
                pHeaderDetail.m_nBodyStartPos = curPos;
                pHeaderDetail.m_nBodyLen = nBodyLen;
            }
            else
            {
                pHeaderDetail.m_nItemPathLen = CStdStrUtil.length(strItemPath) * 2;
                pHeaderDetail.m_strItemPath = strItemPath;
                pHeaderDetail.m_nBodyStartPos = 0;
                pHeaderDetail.m_nBodyLen = 0;
            }
        }

        /// <summary>
        /// Builds a buffer of the current body size plus the new bytes, copies the old bodies in
        /// front and pBuffer after them, then swaps it in; when no buffer exists yet only pBuffer
        /// is written.
        /// </summary>
        private void InsertBody(byte[] pBuffer)
        {
            int bufSize = GetSumAllOfBodyLens();

            OZByteBuffer tempBuffer = new OZByteBuffer();
            tempBuffer.setLength(bufSize + pBuffer.Length);

            if (m_hHeaderBuffer != null)
                tempBuffer.writeBytes(m_hHeaderBuffer, 0, bufSize);

            tempBuffer.writeBytes(pBuffer, 0, pBuffer.Length);

            if (m_hHeaderBuffer != null)
            {
                m_hHeaderBuffer = null;
            }
            m_hHeaderBuffer = tempBuffer;
        }

        /// <summary>
        /// Keeps the bytes before nStartPos and after nStartPos + nLen: with a 180-byte buffer,
        /// start 100 and length 50, bytes 0-99 and 150-179 survive, giving 130 bytes.
        /// </summary>
        private void RemoveBody(int nStartPos, int nLen)
        {
            int bufSize = GetSumAllOfBodyLens();

            OZByteBuffer tempBuffer = new OZByteBuffer();
            tempBuffer.setLength(bufSize - nLen);

            tempBuffer.writeBytes(m_hHeaderBuffer, 0, nStartPos);
            tempBuffer.writeBytes(m_hHeaderBuffer, nStartPos+nLen, bufSize-nStartPos-nLen);

            if (m_hHeaderBuffer != null)
            {
                m_hHeaderBuffer = null;
            }
            m_hHeaderBuffer = tempBuffer;
        }
		
        public bool converFilePath(string rt)
        {
            string lowChar = rt;
            lowChar = lowChar.ToLower();
            if (lowChar.IndexOf("file:///") == 0)
            {
                rt = CStdLibrary.substr(rt, 8, CStdStrUtil.length(rt));
                return true;
            }
            
            if (lowChar.IndexOf("file://") == 0)
            {
                rt = CStdLibrary.substr(rt, 7, CStdStrUtil.length(rt));
                return true;
            }
            
            if (lowChar.IndexOf("file:/") == 0)
            {
                rt = CStdLibrary.substr(rt, 6, CStdStrUtil.length(rt));
                return true;
            }
            return false;
        }
    }
}
