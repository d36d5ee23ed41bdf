class ViewFactory
{
	/// <summary>
	/// Types 1 and 2 share one view; any other type returns null.
	/// </summary>
	static public zvCZ create(zrCZ image, int type) 	// create_view
	{
		switch (type)
		{
		case 1:
		case 2:
			return new zwCZ(image);
		case 3:
			return new VectorImageWriter(image);		// 백지 page에 View background 출력(벡터)
		}

		return null;
	}
}
