namespace oz.client.util
{
	/// <summary>
	/// Gradient variant whose pen carries a fixed alpha; the colour stepping itself is inherited
	/// and runs through _Draw.
	/// </summary>
	internal class OZGradientByAlpha : OZGradient
	{
		/// <summary>
		/// Draws a gradient into the given area using the given alpha value.
		/// </summary>
		public static void DrawByAlpha(OZCDC pDC_, int Left, int Top, int Right, int Bottom, int type, int c1, int c2, int alpha)
		{
			// A fresh instance per call keeps the alpha and device from leaking between draws.
			OZGradientByAlpha gr = new OZGradientByAlpha();
			gr.pDC = pDC_;
			// Alpha must be set before _Draw, because G_START reads it when it creates the pen.
			gr.setAlpha(alpha);
			gr._Draw(Left, Top, Right, Bottom, type, c1, c2);
		}
		
		private int alpah;
		
		private void  setAlpha(int alpha)
		{
			alpah = alpha;
		}
		
		private int getAlpha()
		{
			return alpah;
		}
		
		internal override bool G_START()
		{
			// The r, g and b channels are kept shifted left by 16 bits, so the shift takes their
			// integer part; for example 0x7F8000 gives 0x7F.
			int color_r = zyuZ.RGB(r >> 16, g >> 16, b >> 16);
			
			// The pen is one unit wide and is built with the stored alpha, so every line of the
			// gradient shares the same transparency.
			hPen = pDC.CreateCoreLinePen(1, color_r, getAlpha());
			// When no pen can be created, returning false stops the gradient before anything is
			// selected or a path is begun.
			if (hPen == null)
			{
				return false;
			}
			
			// The previously selected pen is kept in hOldPen so that it can be put back later.
			hOldPen = pDC.SelectPen(hPen);
			
			pDC.BeginPath();
			return true;
		}
	}
}

/// <summary>
/// Maps database type names onto the java.sql.Types integer codes.
/// </summary>
internal class SqlTypeMapper
{
	/// <summary>
	/// Maps a SQL type name to its java.sql.Types code. Empty and unknown names map to VARCHAR.
	/// </summary>
	public static int  stringToJavaSQLType(System.String type)
	{
		// The match ignores case, and the empty string is treated as VARCHAR. Any name not listed
		// below also falls back to VARCHAR (12).
		if (JavaStringMethods.equalsIgnoreCase(type, "VARCHAR") || System.String.Empty.Equals(type))
			return 12;
		else if (JavaStringMethods.equalsIgnoreCase(type, "BIT"))
			return -7;
		else if (JavaStringMethods.equalsIgnoreCase(type, "TINYINT"))
			return -6;
		else if (JavaStringMethods.equalsIgnoreCase(type, "SMALLINT"))
			return 5;
		else if (JavaStringMethods.equalsIgnoreCase(type, "INTEGER"))
			return 4;
		else if (JavaStringMethods.equalsIgnoreCase(type, "BIGINT"))
			return -5;
		else if (JavaStringMethods.equalsIgnoreCase(type, "FLOAT"))
			return 6;
		else if (JavaStringMethods.equalsIgnoreCase(type, "REAL"))
			return 7;
		else if (JavaStringMethods.equalsIgnoreCase(type, "DOUBLE"))
			return 8;
		else if (JavaStringMethods.equalsIgnoreCase(type, "NUMERIC"))
			return 2;
		else if (JavaStringMethods.equalsIgnoreCase(type, "NUMBER"))
			return 2;
		else if (JavaStringMethods.equalsIgnoreCase(type, "DECIMAL"))
			return 3;
		else if (JavaStringMethods.equalsIgnoreCase(type, "CHAR"))
			return 1;
		else if (JavaStringMethods.equalsIgnoreCase(type, "LONGVARCHAR"))
			return -1;
		else if (JavaStringMethods.equalsIgnoreCase(type, "DATE"))
			return 91;
		else if (JavaStringMethods.equalsIgnoreCase(type, "TIME"))
			return 92;
		else if (JavaStringMethods.equalsIgnoreCase(type, "TIMESTAMP"))
			return 93;
		else if (JavaStringMethods.equalsIgnoreCase(type, "BINARY"))
			return -2;
		else if (JavaStringMethods.equalsIgnoreCase(type, "VARBINARY"))
			return -3;
		else if (JavaStringMethods.equalsIgnoreCase(type, "LONGVARBINARY"))
			return -4;
		else if (JavaStringMethods.equalsIgnoreCase(type, "JAVA_OBJECT"))
			return 2000;
		else if (JavaStringMethods.equalsIgnoreCase(type, "DISTINCT"))
			return 2001;
		else if (JavaStringMethods.equalsIgnoreCase(type, "STRUCT"))
			return 2002;
		else if (JavaStringMethods.equalsIgnoreCase(type, "ARRAY"))
			return 2003;
		else if (JavaStringMethods.equalsIgnoreCase(type, "BLOB"))
			return 2004;
		else if (JavaStringMethods.equalsIgnoreCase(type, "CLOB"))
			return 2005;
		else if (JavaStringMethods.equalsIgnoreCase(type, "REF"))
			return 2006;
		else
			return 12;
	}
}

#if VIEWER_EXCEPTION_COPY
/// <summary>
/// Plain exception type for viewer errors; it adds no state of its own.
/// </summary>
internal class ViewerException : System.Exception
{
	public ViewerException():base()
	{
	}
	
	public ViewerException(System.String msg):base(msg)
	{
	}
}
#endif
