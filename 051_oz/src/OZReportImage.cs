/*
 * Holds one report image, supplied as bytes or a decoded BufferedImage, or loaded lazily from a
 * URL through pRA.GetItemBinary. imageStatus moves from IMAGE_NOT_YET to IMAGE_SUCCESS or
 * IMAGE_FAIL and is read and written through synchronized accessors, because run can load the
 * image on a background thread. getImage decides whether to return the cached image, wait for a
 * running load, retry once after a failure, or start a load either in a new thread that later
 * calls the listener's update or inline. The width and height getters trigger that load and scale
 * pixel sizes by imageDPI/96.
 */
using System;
using OZWPFViewer.viewer;

internal class OZReportImage
{
	public const int IMAGE_SUCCESS = 1;
	public const int IMAGE_NOT_YET = 0;
	public const int IMAGE_FAIL = -1;
	/// <summary>
	/// Starts at 0 (IMAGE_NOT_YET) for the URL constructor.
	/// </summary>
	private int imageStatus;
	private BufferedImage picBox;
	private bool useThread;
	private int imageDPI;
	private string url;
	private int docIndex;
	private zkjZ pRA;
	private bool bsaveOZP;
	private IImageListener listener;
	/// <summary>
	/// Decodes immediately; a null byte array leaves the status at IMAGE_NOT_YET.
	/// </summary>
	public OZReportImage(byte[] file, int nImageDPI)
	{
		this.imageDPI = nImageDPI;
		process(file);
	}
	public OZReportImage(BufferedImage image, int nImageDPI)
	{
		this.imageDPI = nImageDPI;
		picBox = image;
		imageStatus = IMAGE_SUCCESS;
	}
	private void process(byte[] file)
	{
		try
		{
			if (file != null)
			{
				picBox = CreatePictureObject(file);
				imageStatus = IMAGE_SUCCESS;
			}
		}
		catch (Exception e)
		{
			// A decode exception marks the image failed and logs it, without rethrowing.
			imageStatus = IMAGE_FAIL;
			zyuZ.SEND_ERROR("image download eror : " + JavaStringMethods.getMessage(e));
		}
	}
	/// <summary>
	/// Returns an already-loaded image and never starts a load.
	/// </summary>
	public BufferedImage getImage0()
	{
		if (imageStatus == IMAGE_SUCCESS)
		{
			return picBox;
		}
		return null;
	}
	/// <summary>
	/// URL-based image; the URL is assigned afterwards through setUrl, as zTlZ does right after
	/// construction.
	/// </summary>
	public OZReportImage(zkjZ pRA, int docIndex, bool useThread, int nImageDPI, bool bsaveOZP)
	{
		this.pRA = pRA;
		this.useThread = useThread;
		this.imageDPI = nImageDPI;
		this.bsaveOZP = bsaveOZP;
		this.docIndex = docIndex;
	}
	/// <summary>
	/// Synchronized because run may write the status from another thread while getImage polls it.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	private void setStatus(int status)
	{
		this.imageStatus = status;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	private int getStatus()
	{
		return imageStatus;
	}
	private IImageListener getListener()
	{
		return listener;
	}
	private void setListener(IImageListener comp)
	{
		this.listener = comp;
	}
	private bool isUseThread()
	{
		return useThread;
	}
	private void setUseThread(bool s)
	{
		this.useThread = s;
	}
	private bool isThreadStart(IImageListener comp)
	{
		if (comp != null && isUseThread())
		{
			return true;
		}
		return false;
	}
	/// <summary>
	/// True when a listener is registered and threaded loading is on; it gates the single
	/// synchronous retry after a failure.
	/// </summary>
	private bool isValid()
	{
		if ((getListener() != null) && isUseThread())
		{
			return true;
		}
		return false;
	}
	/// <summary>
	/// Fetches the bytes (retrying once), decodes them and sets the status on every path. Failures
	/// log the URL cut to 1024 characters followed by "...", and a message box appears when
	/// ViewerContext has isErrorMessage set.
	/// </summary>
	private BufferedImage getImageByURL(string url)
	{
		byte[] file = null;
		url = url.Trim();
		string displayURL = "";
		try
		{
			file = pRA.GetItemBinary(url, false, false, bsaveOZP);
		}
		catch (Exception)
		{
			// The first fetch failure is retried once silently; only a second failure is reported.
			try
			{
				file = pRA.GetItemBinary(url, false, false, bsaveOZP);
			}
			catch (Exception exc2)
			{
				setStatus(IMAGE_FAIL);
				if (JavaStringMethods.length(url) > 1024)
				{
					displayURL = JavaStringMethods.substring(url, 0, 1024) + "...";
				}
				else
				{
					displayURL = url;
				}
				zyuZ.SEND_ERROR("image download eror [" + displayURL + "] : " + JavaStringMethods.getMessage(exc2));
				if (ViewerContext.getInstance().isErrorMessage)
				{
					oz.viewer.error.OZCMessage.Showerrmsg2(oz.viewer.error.OZCMessage.GetMessageFromStrTable("61125"), 1020090012, JavaStringMethods.getMessage(exc2), "");
				}
				return null;
			}
		}
		try
		{
			picBox = CreatePictureObject(file);
			// A null decode result is treated as an unsupported format.
			if (picBox == null)
			{
				setStatus(IMAGE_FAIL);
				if (JavaStringMethods.length(url) > 1024)
				{
					displayURL = JavaStringMethods.substring(url, 0, 1024) + "...";
				}
				else
				{
					displayURL = url;
				}
				zyuZ.SEND_ERROR("image load error [" + displayURL + "] : unsupported format");
				return null;
			}
		}
		catch (Exception ei)
		{
			setStatus(IMAGE_FAIL);
			if (JavaStringMethods.length(url) > 1024)
			{
				displayURL = JavaStringMethods.substring(url, 0, 1024) + "...";
			}
			else
			{
				displayURL = url;
			}
			zyuZ.SEND_ERROR("image download error [" + displayURL + "] : " + JavaStringMethods.getMessage(ei));
			if (ViewerContext.getInstance().isErrorMessage)
			{
				oz.viewer.error.OZCMessage.Showerrmsg2(oz.viewer.error.OZCMessage.GetMessageFromStrTable("61125"), 1020090012, JavaStringMethods.getMessage(ei), "");
			}
			return null;
		}
		setStatus(IMAGE_SUCCESS);
		return picBox;
	}
	/// <summary>
	/// Decodes through zBBZ.read; getImageByURL treats a null return as an unsupported format.
	/// </summary>
	public static BufferedImage CreatePictureObject(byte[] pBuffer)
	{
		BufferedImage image = zBBZ.read(pBuffer);
		return image;
	}
	public int getImageWidth()
	{
		return getImageWidth(null);
	}
	public int getImageWidth(IImageListener comp)
	{
		getImage(comp);
		if (getStatus() == IMAGE_SUCCESS && picBox != null)
		{
			// Pixel width scaled from 96 DPI: 200 px at imageDPI 144 gives 200*144/96 = 300. The
			// result is -1 when no image is loaded.
			int retVal = (int)zyuZ._round((picBox.getWidth() * imageDPI) / 96.0);
			return retVal;
		}
		return -1;
	}
	public int getImageHeight()
	{
		return getImageHeight(null);
	}
	public int getImageHeight(IImageListener comp)
	{
		getImage(comp);
		if (getStatus() == IMAGE_SUCCESS && picBox != null)
		{
			int retVal = (int)zyuZ._round((picBox.getHeight() * imageDPI) / 96.0);
			return retVal;
		}
		return -1;
	}
	public BufferedImage getImage()
	{
		return getImage(null);
	}
	public BufferedImage Xygq()
	{
		return getImage();
	}
	public BufferedImage XyDq()
	{
		return getImage0();
	}
	public int XCDq()
	{
		return getImageWidth();
	}
	public int XBDq()
	{
		return getImageHeight();
	}
	public string XFDq()
	{
		return getUrl();
	}
	/// <summary>
	/// A cached success returns at once. Everything below handles a failed or unstarted load.
	/// </summary>
	public BufferedImage getImage(IImageListener comp)
	{
		if (getStatus() == IMAGE_SUCCESS)
		{
			return picBox;
		}
		if (getStatus() == IMAGE_FAIL)
		{
			if (isValid())
			{
				// Turning threading off first makes isValid false afterwards, so a failed image is
				// retried synchronously at most once.
				setUseThread(false);
				picBox = getImageByURL(getUrl());
				if (getStatus() == IMAGE_SUCCESS)
				{
					return picBox;
				}
				return null;
			}
			return null;
		}
		// No listener was passed but one is already registered while the status is IMAGE_NOT_YET,
		// which means a background load is running; the status is polled every 50 ms until it
		// changes.
		if (comp == null && getListener() != null)
		{
			while (getStatus() == IMAGE_NOT_YET)
			{
				System.Threading.Thread.Sleep(50);
			}
			if (getStatus() == IMAGE_SUCCESS)
			{
				return picBox;
			}
			else if (getStatus() == IMAGE_FAIL)
			{
				if (isValid())
				{
					setUseThread(false);
					picBox = getImageByURL(getUrl());
					if (getStatus() == IMAGE_SUCCESS)
					{
						return picBox;
					}
					return null;
				}
				return null;
			}
		}
		else
		{
			// Another caller already registered a listener, so this listener is not registered and
			// gets null.
			if (getListener() != null)
			{
				return null;
			}
		}
		// First request: the listener is registered, and a thread is started only when the
		// listener is non-null and useThread is on. With a thread the status may still be
		// IMAGE_NOT_YET here, giving null.
		setListener(comp);
		if (isThreadStart(comp))
		{
			System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(run));
			t.Start();
		}
		else
		{
			picBox = getImageByURL(getUrl());
		}
		if (getStatus() == IMAGE_SUCCESS)
		{
			return picBox;
		}
		return null;
	}
	public void setDPI(int dpi)
	{
		this.imageDPI = dpi;
	}
	public int getDPI()
	{
		return imageDPI;
	}
	public string getUrl()
	{
		return url;
	}
	public void setUrl(string s)
	{
		this.url = s;
	}
	/// <summary>
	/// Thread body: loads the image, then calls the listener's update whether the load succeeded or
	/// failed.
	/// </summary>
	public void run()
	{
		if (getListener() != null)
		{
			getImageByURL(getUrl());
			getListener().update();
		}
	}
}
