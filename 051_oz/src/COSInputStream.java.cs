/// <summary>
/// This class represents a stream object in a PDF document.
/// </summary>
internal class COSStream : zBsZ
{
	/// <summary>
	/// raw data buffer </summary>
	private byte[] buffer;

	/// <summary>
	/// constructor create empty stream.
	/// </summary>
	public COSStream()
	{
		buffer = new byte[0];
	}

	/// <summary>
	/// This will get the buffer in its raw form. If the caller would like to
	/// decode that data then it should call getUnfilteredBuffer.
	/// 
	/// @return The raw data for the stream. 
	/// </summary>
	public byte[] X5Tbq()
	{
		return buffer;
	}

	/// <summary>
	/// This will return the result of decoding the data for the stream. In
	/// most cases this will return the same data that was passed in via
	/// the setBuffer method. However, if this COSStream has filters, this
	/// function will apply those filters and return a new buffer that has
	/// all filters removed.
	/// </summary>
	/// <returns> The buffer with all stream filters removed. </returns>
	/// <exception cref="CJIOException"> If there is an error while applying the
	///  remaining filters to this stream, or an exception is thrown. </exception>
	public byte[] getUnfilteredBuffer()
	{
		// Filters run in list order, each reading the previous filter's output, and each also
		// receives its position i.
		OZList<PdfFilter> filters = getFilterList();
		if (filters.isEmpty())
		{
			// With no filters the stored array itself is returned, not a copy.
			return buffer;
		}
		byte[] result = buffer;
		for (int i = 0; i < filters.size(); i++)
		{
			java.io.InputStream input = new java.io.ByteArrayInputStream(result);
			java.io.ByteArrayOutputStream output = new java.io.ByteArrayOutputStream();
			filters.get(i).decode(input, output, this, i);
			result = output.toByteArray();
		}
		return result;
	}

	/// <summary>
	/// This will set the raw data in the buffer and will also apply the Flate
	/// filter.
	/// 
	/// @param b The raw data.
	/// 
	/// @throws PdfBoxException when there is a problem when writing the stream length
	/// </summary>
	public void createOutputStream(byte[] b)
	{
		// The filter entry is set before encoding and the length after it, so the recorded length
		// is that of the compressed bytes.
		setItem(COSName.x5PcQ, COSName.xbQcQ);
		buffer = b;
		PdfFilter filter = FilterManager.getFilter("FlateDecode");
		java.io.InputStream @in = new java.io.ByteArrayInputStream(buffer);
		java.io.ByteArrayOutputStream @out = new java.io.ByteArrayOutputStream();
		filter.encode(@in, @out, this);
		buffer = @out.toByteArray();
		setInt(COSName.x6QcQ, buffer.Length);
	}

	public void createRawOutputStream(byte[] b, bool bSetLen)
	{
		// The bytes are stored as given, without encoding. The length entry is written only when
		// bSetLen is true.
		buffer = b;
		if (bSetLen)
		{
			setInt(COSName.x6QcQ, buffer.Length);
		}
	}

	/// <summary>
	/// This will get the list of filters that are associated with this
	/// stream.
	/// 
	/// @return A list of all encoding filters to apply to this byte stream.
	/// </summary>
	/// <exception cref="CJIOException"> If there is an error creating the set of filters. </exception>
	private OZList<PdfFilter> getFilterList()
	{
		OZList<PdfFilter> retval = new OZList<PdfFilter>();
		COSBase filters = getFilters();
		// The filter entry may be a single name or an array of names. Any other value, including
		// none, yields an empty list. Every array element must be a COSName or the cast throws.
		if (filters is COSName)
		{
			retval.add(FilterManager.getFilter(((COSName)filters).getName()));
		}
		else if (filters is COSValueArray)
		{
			COSValueArray filterList = (COSValueArray)filters;
			for (int i = 0; i < filterList.size(); i++)
			{
				COSName nextFilter = (COSName)filterList.get(i);
				retval.add(FilterManager.getFilter(nextFilter.getName()));
			}
		}
		return retval;
	}

	/// <summary>
	/// This will get the length of the filtered stream.  This is readonly.
	/// 
	/// @return The filtered length of the stream.
	/// </summary>
	public int getFilteredLength()
	{
		return getInt(COSName.x6QcQ, 0);
	}

	/// <summary>
	/// This will get the filters that are associated with this object.
	/// 
	/// @return The list of filters to apply to decode this stream.
	/// </summary>
	public COSBase getFilters()
	{
		return getDictionaryObject(COSName.x5PcQ);
	}

	/// <summary>
	/// visitor pattern double dispatch method.
	/// </summary>
	/// <param name="visitor"> The object to notify when accepting this visitor.
	/// </param>
	/// <exception cref="CJIOException"> If an io exception occurs. </exception>
	public override void accept(COSWriter visitor)
	{
		visitor.visitFromStream(this);
	}

	public void close()
	{
		// nothing to do
	}
}
