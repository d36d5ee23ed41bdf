internal partial class OZReportForm : OZContainer 
{

    /// <summary>
    /// For each main row this places the row titles and body cells, then a grand summary row at the
    /// end. titleTop marks where the current main-row title begins. subRowCount counts the sub rows
    /// placed since titleTop. Together they let the main-row title be stretched, or split at a page
    /// break, to span exactly the sub rows beside it. The method always returns true.
    /// </summary>
    private bool ctBodyLoop(zcmZ ct, IntArray count) {
		double leftMargin = ct.getLeft();
		double titleTop = xvUbQ.getTop();
		double height;
		int subRowCount = 0;
		OZCrossTabShape newTitle;
		OZCrossTabShape mainTitle = ct.getTShape(0);
		OZCrossTabShape sTitle = ct.getTShape(2);
		OZCrossTabShape summaryTitle = ct.getTShape(3);

		// Body cells start right of the main-row title column, and the left edge is reset to this
		// value after every row.
		xvUbQ.setLeft(leftMargin + mainTitle.getWidth());
		Xjibq();
		// A zero count for page index xJTbQ forces nextPage before the first row is placed.
		if (count.GetAt(xJTbQ) == 0) {
			nextPage();
		}

		for (int i = 0; i < ct.Xj1q(); i++) {
			// When sub rows are shown (flag 2), each line is a sub-row title's height; otherwise
			// it is one main-row title's height.
			if (ct.getTFlag(2)) {
				height = sTitle.getHeight();
			}
			else {
				height = mainTitle.getHeight();
			}

			// sub row
			if (ct.getTFlag(2)) {
				for (int k = 0; k < ct.getSubRowNum(i); k++) {
					// new page?
					if (needNewPage2(height)) {
						// A break inside a main row first closes off the part already placed with
						// its own main-row title. For example, 3 sub rows of height 20 give a
						// title 60 high at titleTop. Resetting subRowCount makes the rest of the
						// group count from zero on the new page.
						if (subRowCount > 0) {
							newTitle = (OZCrossTabShape)mainTitle.copyMe();
							newTitle.setLeft(leftMargin);
							newTitle.setTop(titleTop);
							newTitle.setHeight(subRowCount * sTitle.getHeight());
							newTitle.setCaption(ct.getMainRowName(i));//caption
							setRowTitle(0, newTitle, ct.XB1q());
							subRowCount = 0;
						}
						// After the break, when XB1q is set, the column titles are repeated from
						// ct.getLeft() before rows continue. titleTop then follows to the new
						// page's top.
						newPageAutoAdd(height);
						xOTbQ = false;
						if (ct.XB1q()) {
							xvUbQ.setLeft(ct.getLeft());
							setColumnTitle(ct, count);
							xvUbQ.setLeft(
								xvUbQ.getLeft() -
								sTitle.getWidth());
						}
						titleTop = (xvUbQ.getTop());
					}
					// Passing the main title width as margin makes setRowTitle place copies on
					// later column pages to the right of the main-row title column.
					newTitle = (OZCrossTabShape)sTitle.copyMe();
					newTitle.setLeft(xvUbQ.getLeft());
					newTitle.setTop(xvUbQ.getTop());
					newTitle.setCaption(ct.getSubRowName(i, k));
					setRowTitle(mainTitle.getWidth(), newTitle, ct.XB1q());
					subRowCount++;
					xvUbQ.setLeft(
						xvUbQ.getLeft() + newTitle.getWidth());

					// Cells are drawn only after the cursor has moved past the sub-row title, so
					// they start in the first body column.
					setCTCell(ct, i, k, count);

					// Moves down one line and back to the body's left edge for the next sub row.
					xvUbQ.setTop(xvUbQ.getTop() + height);
					xvUbQ.setLeft(leftMargin + mainTitle.getWidth());

				}
				// A nonzero hasSummary(1) adds a summary line under the sub rows. setCTCell with
				// subRow -1 routes it to summarySubRow. Page breaks are handled exactly as for a
				// sub row.
				if (ct.hasSummary(1) > 0) {
					height = summaryTitle.getHeight();
					if (needNewPage2(height)) {
						if (subRowCount > 0) {
							newTitle = (OZCrossTabShape)mainTitle.copyMe();
							newTitle.setLeft(leftMargin);
							newTitle.setTop(titleTop);
							newTitle.setHeight(subRowCount * sTitle.getHeight());
							newTitle.setCaption(ct.getMainRowName(i));//caption
							setRowTitle(0, newTitle, ct.XB1q());
							subRowCount = 0;
						}
						newPageAutoAdd(height);
						xOTbQ = false;
						if (ct.XB1q()) {
							xvUbQ.setLeft(ct.getLeft());
							setColumnTitle(ct, count);
							xvUbQ.setLeft(
								xvUbQ.getLeft() -
								sTitle.getWidth());
						}
						titleTop = (xvUbQ.getTop());
					}
					newTitle = (OZCrossTabShape)summaryTitle.copyMe();
					newTitle.setLeft(xvUbQ.getLeft());
					newTitle.setTop(xvUbQ.getTop());
					setRowTitle(mainTitle.getWidth(), newTitle, ct.XB1q());
					xvUbQ.setLeft(xvUbQ.getLeft() + newTitle.getWidth());
					setCTCell(ct, i, -1, count);

					xvUbQ.setTop(xvUbQ.getTop() + height);
					xvUbQ.setLeft(leftMargin + mainTitle.getWidth());
				}
			}

			// With sub rows, the main title's height is the placed sub rows plus the summary line.
			// For example, 4 × 20 + 25 = 105. Because subRowCount restarts at a break, only the
			// part on the current page is covered.
			newTitle = (OZCrossTabShape)mainTitle.copyMe();
			if (ct.getTFlag(2)) {
				newTitle.setHeight(subRowCount * sTitle.getHeight());
				if (ct.hasSummary(1) > 0) {
					newTitle.setHeight(
						newTitle.getHeight() +
						summaryTitle.getHeight());
				}
			} else {
				// Without sub rows, the break check happens here instead. A true result from
				// newPageAutoAdd means a new page began, so column titles are repeated and
				// titleTop moves.
				if (newPageAutoAdd(height)) {
					xOTbQ = false;
					if (ct.XB1q()) {
						xvUbQ.setLeft(ct.getLeft());
						setColumnTitle(ct, count);
						xvUbQ.setLeft(
							xvUbQ.getLeft() -
							mainTitle.getWidth());
					}
					titleTop = (xvUbQ.getTop());
				}
			}

			newTitle.setLeft(leftMargin);
			newTitle.setTop(titleTop);
			newTitle.setCaption(ct.getMainRowName(i));//caption
			setRowTitle(0, newTitle, ct.XB1q());

			// Without sub rows, cells are drawn with subRow -2, keyed by the main row alone, and
			// the cursor then advances one line. With sub rows the cursor has already advanced
			// inside the loop.
			if (!ct.getTFlag(2)) {
				xvUbQ.setLeft(
					leftMargin + newTitle.getWidth());
				setCTCell(ct, i, -2, count);
				xvUbQ.setTop(xvUbQ.getTop() + height);
			}

			xvUbQ.setLeft(leftMargin + mainTitle.getWidth());
			// The next main-row title starts directly below this one.
			titleTop += (newTitle.getHeight());
			subRowCount = 0;
		}
		// Grand summary row: it uses title shape 1, and setCTCell with mainRow -1 routes it to
		// summaryMainRow.
		if (ct.hasSummary(0) > 0) {
			newTitle = (OZCrossTabShape)ct.getTShape(1).copyMe();
			height = newTitle.getHeight();
			if (newPageAutoAdd(height)) {
				xOTbQ = false;
				if (ct.XB1q()) {
					xvUbQ.setLeft(ct.getLeft());
					setColumnTitle(ct, count);
					xvUbQ.setLeft(
						xvUbQ.getLeft() -
						newTitle.getWidth());
				}
				titleTop = (xvUbQ.getTop());
			}
			newTitle.setTop(titleTop);
			newTitle.setLeft(leftMargin);
			setRowTitle(0, newTitle, ct.XB1q());
			xvUbQ.setLeft(leftMargin + newTitle.getWidth());
			setCTCell(ct, -1, -2, count);
			xvUbQ.setTop(xvUbQ.getTop() + height);
		}
		return true;
    }

/// <summary>
/// Prints the column title row across column pages. number counts the columns left on the current
/// column page; at zero, nextPage moves to the next page and the count is reloaded from count.
/// </summary>
private void setHorizontalTitle(zcmZ ct, IntArray count) {
		//set Title

		Xjibq();
		// This height is added to the top once, after all column titles are placed, so the whole
		// title band is a single line.
		double height = ct.Xx1q();
		int number = count.GetAt(xJTbQ);

		// Each main column, sub column or summary column takes one slot from number. For example,
		// with number 3 and 5 sub columns, the fourth sub column starts a new page with number
		// reloaded.
		for (int i = 0; i < ct.Xh1q(); i++) {
			if (ct.getTFlag(6)) {
				for (int k = 0; k < ct.getSubColNum(i); k++) {
					if (number == 0) {
						nextPage();
						number = count.GetAt(xJTbQ);
						// With XB1q set, the cursor on the new page moves right by the width of
						// ct.Xk1q(), leaving room before the titles.
						if (ct.XB1q()) {
							xvUbQ.setLeft(
								xvUbQ.getLeft() +
								ct.Xk1q().getWidth());
						}
					}

					// normal columns title
					for (int j = 0; j < ct.Xt1q(); j++) {
						CrossTabLabel newTitle =
							(CrossTabLabel)ct.getVTitleShape(0, j).copyMe();
						newTitle.setTop(xvUbQ.getTop());
						newTitle.setLeft(xvUbQ.getLeft());

						xaUbQ.addComponent(newTitle);
						xvUbQ.setLeft(
							xvUbQ.getLeft() + newTitle.getWidth());
					}

					number--;
				}
				// After a main column's sub columns, a nonzero hasSummary(3) adds a
				// per-main-column summary title from title row 1.
				if (ct.hasSummary(3) > 0) {
					if (number == 0) {
						nextPage();
						number = count.GetAt(xJTbQ);
						if (ct.XB1q()) {
							xvUbQ.setLeft(
								xvUbQ.getLeft() +
								ct.Xk1q().getWidth());
						}
					}

					for (int j = 0; j < ct.Xt1q(); j++) {
						CrossTabLabel newTitle =
							(CrossTabLabel)ct.getVTitleShape(1, j).copyMe();
						newTitle.setTop(xvUbQ.getTop());
						newTitle.setLeft(xvUbQ.getLeft());

						xaUbQ.addComponent(newTitle);
						xvUbQ.setLeft(
							xvUbQ.getLeft() + newTitle.getWidth());
					}

					number--;
				}
			} else {
				if (number == 0) {
					nextPage();
					number = count.GetAt(xJTbQ);
					if (ct.XB1q()) {
						xvUbQ.setLeft(
							xvUbQ.getLeft() +
							ct.Xk1q().getWidth());
					}
				}

				// Without sub columns, each main column also takes its labels from title row 1.
				for (int j = 0; j < ct.Xt1q(); j++) {
					CrossTabLabel newTitle =
						(CrossTabLabel)ct.getVTitleShape(1, j).copyMe();
					newTitle.setTop(xvUbQ.getTop());
					newTitle.setLeft(xvUbQ.getLeft());

					xaUbQ.addComponent(newTitle);
					xvUbQ.setLeft(
						xvUbQ.getLeft() + newTitle.getWidth());
				}

				number--;
			}

		}
		//print summary Title

		if (ct.hasSummary(2) > 0) {
			if (number == 0) {
				nextPage();
				number = count.GetAt(xJTbQ);
				if (ct.XB1q()) {
					xvUbQ.setLeft(xvUbQ.getLeft() + ct.Xk1q().getWidth());
				}
			}

			for (int j = 0; j < ct.Xt1q(); j++) {
				CrossTabLabel newTitle =
					(CrossTabLabel)ct.getVTitleShape(2, j).copyMe();
				newTitle.setTop(xvUbQ.getTop());
				newTitle.setLeft(xvUbQ.getLeft());

				xaUbQ.addComponent(newTitle);
				xvUbQ.setLeft(xvUbQ.getLeft() + newTitle.getWidth());
			}

			number--;
		}

		xvUbQ.setTop(xvUbQ.getTop() + height);
	}

private bool setRowTitle(double margin, OZCrossTabShape tmpTitle,
		bool fixedTitle) {
		OZCrossTabShape newTitle;
		//add the first
		double left = xvUbQ.getLeft();
		// The starting page index is saved before the loop moves through pages.
		int count = xJTbQ;
		// With fixedTitle, the given shape itself goes on the current page. A copy goes on each
		// page index from xJTbQ+1 up to xITbQ-1, at that page's left plus margin. The left edge is
		// restored afterwards so the caller's cursor does not move.
		if (fixedTitle) {
			xaUbQ.addComponent(tmpTitle);
			for (int i = (xJTbQ + 1); i < xITbQ; i++) {
				nextPage();
				newTitle = (OZCrossTabShape)tmpTitle.copyMe();
				newTitle.setLeft(
						xvUbQ.getLeft() + margin);
				xaUbQ.addComponent(newTitle);
			}
			Xjibq();
			// After Xjibq, a starting index of 1 triggers one extra nextPage before the left edge
			// is restored.
			if (count == 1) {
				nextPage();
			}
			xvUbQ.setLeft(left);
		} else {
			xaUbQ.addComponent(tmpTitle);
		}
		return true;

	}

/// <summary>
/// Repeats setRowTitle's page walk for value-title labels. Callers pass the combined row-title
/// width as margin.
/// </summary>
private bool setVerticalTitle(double margin, CrossTabLabel tmpTitle,
		bool fixedTitle) {
		CrossTabLabel newTitle;
		//add the first
		double left =
			xvUbQ.getLeft();
		int count = xJTbQ;
		if (fixedTitle) {
			xaUbQ.addComponent(tmpTitle);
			for (int i = (xJTbQ + 1); i < xITbQ; i++) {
				nextPage();
				newTitle = (CrossTabLabel)tmpTitle.copyMe();
				newTitle.setLeft(
						xvUbQ.getLeft() + margin);
				xaUbQ.addComponent(newTitle);
			}
			Xjibq();
			if (count == 1) {
				nextPage();
			}
			xvUbQ.setLeft(left);
		} else {
			xaUbQ.addComponent(tmpTitle);
		}
		return true;
	}

/// <summary>
/// Draws one line of value cells across all columns for a main row and sub row. mainRow -1 goes to
/// summaryMainRow and subRow -1 goes to summarySubRow. Key slots are 0 main row, 1 sub row, 2 main
/// column and 3 sub column. VIndex selects the shape group: detail cells use VIndex,
/// per-main-column cells use VIndex+1 and row totals use VIndex+2.
/// </summary>
private bool setCTCell(zcmZ ct, int mainRow, int subRow, IntArray count) {
		CrossTabLabel newTitle = null;
		string value;
		oz.client.util.OZDataTable_String datasheet =
			ct.Xe1q();
		oz.client.util.OZCDataKey dataKey =
			new oz.client.util.OZCDataKey(4);
		oz.client.util.OZCSearchKey s1Key =
			new oz.client.util.OZCSearchKey(4);
		// Summary codes outside 1–5 leave summaryValue unchanged. It stays "-" until an earlier
		// cell set it.
		string summaryValue = "-";
		double startTop = xvUbQ.getTop();
		int number = 0;

		int VIndex = 0;//default

		if (mainRow == -1) {
			summaryMainRow(ct, count);
			return true;
		} else if (subRow == -1) {
			summarySubRow(ct, mainRow, count);
			return true;
		}

		// subRow -2 means the row has no sub rows. Slot 1 is set to an empty name and VIndex 3
		// selects the second set of shapes and title row 1 (3 / 3).
		if (subRow == -2) {
			VIndex = 3;
			dataKey.@add(ct.getMainRowName(mainRow)/*MS*/,
				0);
			dataKey.@add("", 1);
		} else {
			VIndex = 0;
			dataKey.@add(ct.getMainRowName(mainRow)/*MS*/,
				0);
			dataKey.@add(ct.getSubRowName(mainRow, subRow),
				1);
		}

		// This combined width of the row-title columns is the margin for value titles repeated on
		// later pages.
		double w = ct.getTShape(0).getWidth();
		if (ct.getTFlag(2)) {
			w += ct.getTShape(2).getWidth();
		}

		// When XQRq is false and XA1q is set, a column of value titles is stacked downward before
		// the cells. The cursor then steps right by one label width, or 10 when Xt1q is zero, and
		// returns to startTop.
		if (!ct.XQRq() && ct.XA1q()) {
			for (int j = 0; j < ct.Xt1q(); j++) {
				//set   V
				newTitle =
					(CrossTabLabel)ct.getVTitleShape(VIndex / 3, j).copyMe();
				newTitle.setTop(xvUbQ.getTop());
				newTitle.setLeft(xvUbQ.getLeft());
				setVerticalTitle(w, newTitle, ct.XB1q());
				xvUbQ.setTop(xvUbQ.getTop() + newTitle.getHeight());
			}
			xvUbQ.setLeft(
					xvUbQ.getLeft() + ((newTitle == null) ? 10 : newTitle.getWidth()));
			xvUbQ.setTop(startTop);

		}

		number = count.GetAt(xJTbQ);
		for (int i = 0; i < ct.Xh1q(); i++) {
			// s1Key copies slots 0–2 (main row, sub row, main column), so per-main-column
			// summaries aggregate over all its sub columns.
			dataKey.@add(ct.getMainColName(i)/*MS*/, 2);
			s1Key.clear();
			for (int s = 0; s < 3; s++) {
				s1Key.@add(dataKey.getKey(s), s);
			}

			if (ct.getTFlag(6)) {
				for (int k = 0; k < ct.getSubColNum(i); k++) {
					if (number == 0) {
						nextPage();
						number = count.GetAt(xJTbQ);
						if (ct.XB1q()) {
							xvUbQ.setLeft(
								xvUbQ.getLeft() +
								ct.Xk1q().getWidth());
						}
					}
					// Slot 3 completes the key. initCTData loads the cell, and getCTData(j) gives
					// value j, shown as "-" when null.
					dataKey.@add(
						ct.getSubColName(i, k)/*MS*/,
						3);

					//print v
					ct.initCTData(dataKey, false);

					for (int j = 0; j < ct.Xt1q(); j++) {

						newTitle =
							(CrossTabLabel)ct.getVShape(VIndex, j).copyMe();
						newTitle.setTop(xvUbQ.getTop());
						newTitle.setLeft(xvUbQ.getLeft());

						value = ct.getCTData(j);
						if (value == null) {
							newTitle.setCaption("-"/*MS*/);
						} else {
							newTitle.setCaption(value);

						}

						xaUbQ.addComponent(newTitle);
						//set Value cell
						if (ct.XQRq()) {
							xvUbQ.setLeft(
								xvUbQ.getLeft() +
								newTitle.getWidth());
						} else {
							xvUbQ.setTop(xvUbQ.getTop() + newTitle.getHeight());
						}

					}
					if (!ct.XQRq()) {
						xvUbQ.setLeft(
							xvUbQ.getLeft() + ((newTitle == null) ? 10 : newTitle.getWidth()));
						xvUbQ.setTop(startTop);

					}

					number--;
				}
				// Flag 7 adds a summary cell after each main column's sub columns. hasSummary(3)
				// picks the aggregate: 1 sum, 2 average, 3 maximum, 4 minimum. Code 5 sums at
				// column index Xt1q().
				if (ct.getTFlag(7)) {
					if (number == 0) {
						nextPage();
						number = count.GetAt(xJTbQ);
						if (ct.XB1q()) {
							xvUbQ.setLeft(
								xvUbQ.getLeft() +
								ct.Xk1q().getWidth());
						}
					}

					for (int j = 0; j < ct.Xt1q(); j++) {

						newTitle =
							(CrossTabLabel)ct.getVShape(VIndex + 1, j).copyMe();
						newTitle.setTop(xvUbQ.getTop());
						newTitle.setLeft(xvUbQ.getLeft());
						switch (ct.hasSummary(3)) {
						case 1:
						{
							summaryValue =
								datasheet.data_sum(j, s1Key);
							break;
						}
						case 2:
						{
							summaryValue =
								datasheet.data_ave(j, s1Key);
							break;
						}
						case 3:
						{
							summaryValue =
								datasheet.data_max(j, s1Key);
							break;
						}
						case 4:
						{
							summaryValue =
								datasheet.data_min(j, s1Key);
							break;
						}
						case 5:
						{
							summaryValue = datasheet.data_sum(
									ct.Xt1q() * 1, s1Key);
							break;
						}
						}
						newTitle.setCaption(summaryValue);

						xaUbQ.addComponent(newTitle);
						if (ct.XQRq()) {
							xvUbQ.setLeft(
								xvUbQ.getLeft() +
								newTitle.getWidth());
						} else {
							xvUbQ.setTop(xvUbQ.getTop() + newTitle.getHeight());
						}

					}
					if (!ct.XQRq()) {
						xvUbQ.setLeft(
							xvUbQ.getLeft() + ((newTitle == null) ? 10 : newTitle.getWidth()));
						xvUbQ.setTop(startTop);

					}
					number--;
				}
			} else {
				// Without sub columns, slot 3 is empty and the cells use the VIndex+1 shapes.
				if (number == 0) {
					nextPage();
					number = count.GetAt(xJTbQ);
					if (ct.XB1q()) {
						xvUbQ.setLeft(
							xvUbQ.getLeft() +
							ct.Xk1q().getWidth());
					}
				}
				dataKey.@add("", 3);

				//print v
				ct.initCTData(dataKey, false);

				for (int j = 0; j < ct.Xt1q(); j++) {

					newTitle =
						(CrossTabLabel)ct.getVShape(VIndex + 1, j).copyMe();
					newTitle.setTop(xvUbQ.getTop());
					newTitle.setLeft(xvUbQ.getLeft());

					value = ct.getCTData(j);
					if (value == null) {
						newTitle.setCaption("-"/*MS*/);
					} else {
						newTitle.setCaption(value);

					}

					xaUbQ.addComponent(newTitle);
					//set Value cell
					if (ct.XQRq()) {
						xvUbQ.setLeft(
							xvUbQ.getLeft() +
							newTitle.getWidth());
					} else {
						xvUbQ.setTop(xvUbQ.getTop() + newTitle.getHeight());
					}

				}
				if (!ct.XQRq()) {
					xvUbQ.setLeft(
						xvUbQ.getLeft() +
						((newTitle == null)
							? 10
							: newTitle.getWidth()));
					xvUbQ.setTop(startTop);
				}

				number--;
			}
		}

		// Flag 5 adds a row total. Its key keeps only slots 0 and 1, so it aggregates over every
		// column, and hasSummary(2) picks the aggregate.
		if (ct.getTFlag(5)) {
			s1Key.clear();
			for (int s = 0; s < 2; s++) {
				s1Key.@add(dataKey.getKey(s)/*SB*/, s);
			}

			if (number == 0) {
				nextPage();
				number = count.GetAt(xJTbQ);
				if (ct.XB1q()) {
					xvUbQ.setLeft(
						xvUbQ.getLeft() + ct.Xk1q().getWidth());
				}
			}
			for (int j = 0; j < ct.Xt1q(); j++) {

				newTitle =
					(CrossTabLabel)ct.getVShape(VIndex + 2, j).copyMe();
				newTitle.setTop(xvUbQ.getTop());
				newTitle.setLeft(xvUbQ.getLeft());

				switch (ct.hasSummary(2)) {
				case 1:
				{
					summaryValue = datasheet.data_sum(j, s1Key);
					break;
				}
				case 2:
				{
					summaryValue = datasheet.data_ave(j, s1Key);
					break;
				}
				case 3:
				{
					summaryValue = datasheet.data_max(j, s1Key);

					break;
				}
				case 4:
				{
					summaryValue = datasheet.data_min(j, s1Key);

					break;
				}
				case 5:
				{
					summaryValue = datasheet.data_sum(
							ct.Xt1q() * 1, s1Key);

					break;
				}
				}
				newTitle.setCaption(summaryValue);

				xaUbQ.addComponent(newTitle);

				if (ct.XQRq()) {
					xvUbQ.setLeft(
						xvUbQ.getLeft() + newTitle.getWidth());
				} else {
					xvUbQ.setTop(xvUbQ.getTop() + newTitle.getHeight());
				}
			}

			if (!ct.XQRq()) {
				xvUbQ.setLeft(
					xvUbQ.getLeft() +
					((newTitle == null) ? 10 : newTitle.getWidth()));
				xvUbQ.setTop(startTop);

			}
		}
		number--;
		Xjibq();
		return true;
	}

/// <summary>
/// Draws the sub-row summary line for one main row. Slot 1 is never filled and every search key
/// skips it, so values aggregate over all sub rows of the main row. VIndex 3 selects title row 1
/// and shapes 3–5, in the same layout as setCTCell.
/// </summary>
private bool summarySubRow(zcmZ ct, int mainRow, IntArray count) {
		CrossTabLabel newTitle = null;
		oz.client.util.OZDataTable_String datasheet =
			ct.Xe1q();
		oz.client.util.OZCDataKey dataKey =
			new oz.client.util.OZCDataKey(4);
		oz.client.util.OZCSearchKey searchKey =
			new oz.client.util.OZCSearchKey(4);
		string summaryValue = "-";
		int number = 0;

		int VIndex = 3;

		double startTop = xvUbQ.getTop();

		double w = ct.getTShape(0).getWidth();
		if (ct.getTFlag(2)) {
			w += ct.getTShape(2).getWidth();
		}

		dataKey.@add(
			ct.getMainRowName(mainRow)/*MS*/,
			0);

		// number is loaded before the value titles here, so a break decision still depends only on
		// columns.
		number = count.GetAt(xJTbQ);

		if (!ct.XQRq() && ct.XA1q()) {
			//set V
			for (int j = 0; j < ct.Xt1q(); j++) {

				newTitle =
					(CrossTabLabel)ct.getVTitleShape(VIndex / 3, j).copyMe();

				newTitle.setTop(xvUbQ.getTop());
				newTitle.setLeft(xvUbQ.getLeft());
				setVerticalTitle(w, newTitle, ct.XB1q());

				xvUbQ.setTop(xvUbQ.getTop() + newTitle.getHeight());
			}
			xvUbQ.setLeft(
				xvUbQ.getLeft() +
				((newTitle == null) ? 10 : newTitle.getWidth()));
			xvUbQ.setTop(startTop);
		}

		for (int i = 0; i < ct.Xh1q(); i++) {
			dataKey.@add(
				ct.getMainColName(i)/*MS*/,
				2);

			if (ct.getTFlag(6)) {
				for (int k = 0; k < ct.getSubColNum(i); k++) {
					if (number == 0) {
						nextPage();
						number = count.GetAt(xJTbQ);
						if (ct.XB1q()) {
							xvUbQ.setLeft(
								xvUbQ.getLeft() +
								ct.Xk1q().getWidth());
						}
					}
					dataKey.@add(
						ct.getSubColName(i, k)/*MS*/,
						3);

					//print v value cell
					searchKey.clear();
					// The key is main row, main column and sub column; hasSummary(1), the sub-row
					// summary kind, picks the aggregate.
					searchKey.@add(dataKey.getKey(0)/*MS*/, 0);
					searchKey.@add(dataKey.getKey(2)/*MS*/, 2);
					searchKey.@add(dataKey.getKey(3)/*MS*/, 3);

					for (int j = 0; j < ct.Xt1q(); j++) {
						newTitle =
							(CrossTabLabel)ct.getVShape(VIndex, j).copyMe();
						newTitle.setTop(xvUbQ.getTop());
						newTitle.setLeft(xvUbQ.getLeft());
						switch (ct.hasSummary(1)) {
						case 1:
						{
							summaryValue =
								datasheet.data_sum(j, searchKey);
							break;
						}
						case 2:
						{
							summaryValue =
								datasheet.data_ave(j, searchKey);
							break;
						}
						case 3:
						{
							summaryValue =
								datasheet.data_max(j, searchKey);
							break;
						}
						case 4:
						{
							summaryValue =
								datasheet.data_min(j, searchKey);
							break;
						}
						case 5:
						{
							summaryValue = datasheet.data_sum(
									ct.Xt1q() * 1, searchKey);
							break;
						}
						}

						newTitle.setCaption(summaryValue);

						xaUbQ.addComponent(newTitle);
						//set Value cell

						if (ct.XQRq()) {
							xvUbQ.setLeft(
								xvUbQ.getLeft() +
								newTitle.getWidth());
						} else {
							xvUbQ.setTop(xvUbQ.getTop() + newTitle.getHeight());
						}

					}

					if (!ct.XQRq()) {
						xvUbQ.setLeft(
							xvUbQ.getLeft() +
							((newTitle == null)
								? 10
								: newTitle.getWidth()));
						xvUbQ.setTop(startTop);
					}
					number--;
				}

				// The per-main-column cell drops slot 3 and uses hasSummary(3), so it aggregates
				// the main row over every sub row and sub column of the column.
				if (ct.getTFlag(7)) {
					searchKey.clear();
					searchKey.@add(dataKey.getKey(0)/*MS*/, 0);
					searchKey.@add(dataKey.getKey(2)/*MS*/, 2);

					if (number == 0) {
						nextPage();
						number = count.GetAt(xJTbQ);
						if (ct.XB1q()) {
							xvUbQ.setLeft(
								xvUbQ.getLeft() +
								ct.Xk1q().getWidth());
						}
					}

					for (int j = 0; j < ct.Xt1q(); j++) {

						newTitle =
							(CrossTabLabel)ct.getVShape(VIndex + 1, j).copyMe();
						newTitle.setTop(xvUbQ.getTop());
						newTitle.setLeft(xvUbQ.getLeft());

						switch (ct.hasSummary(3)) {
						case 1:
						{
							summaryValue =
								datasheet.data_sum(j, searchKey);
							break;
						}
						case 2:
						{
							summaryValue =
								datasheet.data_ave(j, searchKey);
							break;
						}
						case 3:
						{
							summaryValue =
								datasheet.data_max(j, searchKey);

							break;
						}
						case 4:
						{
							summaryValue =
								datasheet.data_min(j, searchKey);

							break;
						}
						case 5:
						{
							summaryValue = datasheet.data_sum(
									ct.Xt1q() * 1, searchKey);

							break;
						}
						}

						newTitle.setCaption(summaryValue);

						xaUbQ.addComponent(newTitle);

						if (ct.XQRq()) {
							xvUbQ.setLeft(
								xvUbQ.getLeft() +
								newTitle.getWidth());
						} else {
							xvUbQ.setTop(xvUbQ.getTop() + newTitle.getHeight());
						}

					}

					if (!ct.XQRq()) {
						xvUbQ.setLeft(
							xvUbQ.getLeft() +
							((newTitle == null)
								? 10
								: newTitle.getWidth()));
						xvUbQ.setTop(startTop);
					}
					number--;
				}
			} else {
				if (number == 0) {
					nextPage();
					number = count.GetAt(xJTbQ);
					if (ct.XB1q()) {
						xvUbQ.setLeft(
							xvUbQ.getLeft() +
							ct.Xk1q().getWidth());
					}
				}
				// Without sub columns, slot 3 is empty, and the cells use the VIndex+1 shapes with
				// hasSummary(1).
				dataKey.@add("", 3);

				//print v value cell
				searchKey.clear();
				searchKey.@add(dataKey.getKey(0)/*MS*/, 0);
				searchKey.@add(dataKey.getKey(2)/*MS*/, 2);
				searchKey.@add(dataKey.getKey(3)/*MS*/, 3);

				for (int j = 0; j < ct.Xt1q(); j++) {
					newTitle =
						(CrossTabLabel)ct.getVShape(VIndex + 1, j).copyMe();
					newTitle.setTop(xvUbQ.getTop());
					newTitle.setLeft(xvUbQ.getLeft());
					switch (ct.hasSummary(1)) {
					case 1:
					{
						summaryValue =
							datasheet.data_sum(j, searchKey);
						break;
					}
					case 2:
					{
						summaryValue =
							datasheet.data_ave(j, searchKey);
						break;
					}
					case 3:
					{
						summaryValue =
							datasheet.data_max(j, searchKey);
						break;
					}
					case 4:
					{
						summaryValue =
							datasheet.data_min(j, searchKey);
						break;
					}
					case 5:
					{
						summaryValue = datasheet.data_sum(
								ct.Xt1q() * 1, searchKey);
						break;
					}
					}

					newTitle.setCaption(summaryValue);

					xaUbQ.addComponent(newTitle);
					//set Value cell

					if (ct.XQRq()) {
						xvUbQ.setLeft(
							xvUbQ.getLeft() +
							newTitle.getWidth());
					} else {
						xvUbQ.setTop(xvUbQ.getTop() + newTitle.getHeight());
					}

				}

				if (!ct.XQRq()) {
					xvUbQ.setLeft(xvUbQ.getLeft() +
						((newTitle == null) ? 10 : newTitle.getWidth()));
					xvUbQ.setTop(startTop);
				}

				number--;
			}
		}

		// The row total keys only on the main row and uses hasSummary(2), aggregating every sub
		// row and column.
		if (ct.getTFlag(5)) {
			searchKey.clear();
			searchKey.@add(dataKey.getKey(0)/*SB*/, 0);

			if (number == 0) {
				nextPage();
				number = count.GetAt(xJTbQ);
				if (ct.XB1q()) {
					xvUbQ.setLeft(
						xvUbQ.getLeft() + ct.Xk1q().getWidth());
				}
			}

			for (int j = 0; j < ct.Xt1q(); j++) {
				newTitle =
					(CrossTabLabel)ct.getVShape(VIndex + 2, j).copyMe();
				newTitle.setTop(xvUbQ.getTop());
				newTitle.setLeft(xvUbQ.getLeft());

				switch (ct.hasSummary(2)) {
				case 1:
				{
					summaryValue = datasheet.data_sum(j, searchKey);
					break;
				}
				case 2:
				{
					summaryValue = datasheet.data_ave(j, searchKey);
					break;
				}
				case 3:
				{
					summaryValue = datasheet.data_max(j, searchKey);

					break;
				}
				case 4:
				{
					summaryValue = datasheet.data_min(j, searchKey);

					break;
				}
				case 5:
				{
					summaryValue = datasheet.data_sum(
							ct.Xt1q() * 1, searchKey);

					break;
				}
				}
				newTitle.setCaption(summaryValue);

				xaUbQ.addComponent(newTitle);

				if (ct.XQRq()) {
					xvUbQ.setLeft(
						xvUbQ.getLeft() + newTitle.getWidth());
				} else {
					xvUbQ.setTop(xvUbQ.getTop() + newTitle.getHeight());
				}
			}
			if (!ct.XQRq()) {
				xvUbQ.setLeft(
					xvUbQ.getLeft() +
					((newTitle == null) ? 10 : newTitle.getWidth()));
				xvUbQ.setTop(startTop);
			}
		}
		number--;
		Xjibq();
		return true;
	}

}
