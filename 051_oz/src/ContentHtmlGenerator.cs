/*
 * Converts a content tree of ContentList regions and their blocks into a tree of TagElement HTML
 * nodes. Generate creates a root and hands it to ProcessRegion, which walks the blocks one by one.
 * For each text-like block, the font values that differ from the enclosing region are wrapped in
 * font, b, i, u, s, sup and sub elements, nested in that order. The block's own content then goes
 * inside the innermost wrapper. Nested regions recurse through ProcessRegion, and tables go
 * through ProcessTable, which builds table, tr and td markup and recurses into each cell's region.
 * Generate passes the document as rootRegion, and every recursive call forwards it unchanged, so
 * relative font sizes are computed against the top document.
 */
using System;

internal class ContentHtmlGenerator {
	public const int xsjdQ = 1;

	public const int xtjdQ = 2;

	public const int xujdQ = 3;

	public const int xvjdQ = 4;

	public const int xwjdQ = 5;

	public const int xxjdQ = 6;

	public const int xyjdQ = 7;

	public const int xzjdQ = 8;

	public const int xAjdQ = 9;

	/// <summary>
	/// Builds a fresh RootTagElement and fills it from document. The document is passed twice: once
	/// as the region being walked and once as the reference for relative font sizes.
	/// </summary>
	public static TagElement Generate(ContentList document, bool bAlwaysFontTag, bool bHtmlCompatibility) {
		TagElement root = new RootTagElement();
		ContentHtmlGenerator.ProcessRegion(document, document, root, bAlwaysFontTag, bHtmlCompatibility);
		return root;
	}

	/// <summary>
	/// Appends HTML for each block of region under element. current tracks the innermost wrapper
	/// built for the present block. It is reset to element at the start of every non-table block,
	/// so wrappers never carry over from one block to the next.
	/// </summary>
	private static void ProcessRegion(ContentList region, ContentList rootRegion, TagElement element, bool bAlwaysFontTag, bool bHtmlCompatibility) {
		TagElement current = element;
		string regionTag = region.Xrlcq();
		// Only a DIV region gets an align attribute, and it goes on element, the parent passed in.
		// An alignment code other than 1, 0, 2 or 4 adds nothing.
		if (JavaStringMethods.equals(regionTag, "DIV")) {
			int align = region.Xckcq();
			switch (align) {
			case 1:
				element.XVncq().put("align", "left");
				break;
			case 0:
				element.XVncq().put("align", "center");
				break;
			case 2:
				element.XVncq().put("align", "right");
				break;
			case 4:
				element.XVncq().put("align", "justify");
				break;
			}
		}
		for (int i = 0; i < region.GetCount(); i = i + 1) {
			FlowBlock block = region.GetBlock(i);
			// Tables are attached straight to element, without font or style wrappers.
			// ListItemMark blocks produce no output at all.
			if (block is TableObject) {
				ContentHtmlGenerator.ProcessTable((TableObject)((object)block), rootRegion, element, bAlwaysFontTag);
			}
			else if (!(block is ListItemMark)) {
				current = element;
				// A font wrapper is needed when any of the attribute codes 1, 2, 3, 8 or 9 differs
				// between the block and its region. Codes 4 to 7 become separate tags below.
				if (!ContentHtmlGenerator.CompareFont(region, block, 1, bAlwaysFontTag) || !ContentHtmlGenerator.CompareFont(region, block, 2, bAlwaysFontTag) || !ContentHtmlGenerator.CompareFont(region, block, 3, bAlwaysFontTag) || !ContentHtmlGenerator.CompareFont(region, block, 8, bAlwaysFontTag) || !ContentHtmlGenerator.CompareFont(region, block, 9, bAlwaysFontTag)) {
					TagElement fontElement = new TagElement("font");
					string style = "";
					// When XKmcq is true the colour goes into the CSS style string; otherwise it
					// goes into a lowercased color attribute.
					if (!ContentHtmlGenerator.CompareFont(region, block, 3, bAlwaysFontTag)) {
						if (block.Xgkcq().XKmcq()) {
							style = style + "color:" + HtmlAttributeConverter.ToWebColor(block.Xgkcq().XFmcq()) + ";";
						}
						else {
							string webColor = HtmlAttributeConverter.ToWebColor(block.Xgkcq().XFmcq());
							webColor = webColor.ToLower();
							fontElement.XVncq().put("color", webColor);
						}
					}
					// Background colour is written only as CSS, and only when XLmcq is true, even
					// if attribute 9 differs.
					if (!ContentHtmlGenerator.CompareFont(region, block, 9, bAlwaysFontTag) && block.Xgkcq().XLmcq()) {
						style = style + "background-color:" + HtmlAttributeConverter.ToWebColor(block.Xgkcq().X2kcq()) + ";";
					}
					if (!ContentHtmlGenerator.CompareFont(region, block, 1, bAlwaysFontTag)) {
						fontElement.XVncq().put("face", block.Xgkcq().GetFontName());
					}
					if (!ContentHtmlGenerator.CompareFont(region, block, 2, bAlwaysFontTag)) {
						// Size is written one of four ways, tried in order. bAlwaysFontTag gives
						// CSS points from GetFontSize. bHtmlCompatibility gives a size attribute.
						// A non-negative Xxmcq gives CSS points from that value. Otherwise the
						// size is matched against a scale of the root's XHmcq.
						if (bAlwaysFontTag) {
							int fontSize = block.Xgkcq().GetFontSize();
							style = style + "font-size:" + fontSize + "pt;";
						}
						else if (bHtmlCompatibility) {
							// Size is taken relative to the root font, scaled so equal sizes give
							// 3, and rounded half up by the +0.5 and the int cast. A 15pt block in
							// a 10pt root gives 15/10*3+0.5 = 5.0, so size 5; an 8pt block gives
							// 2.9, so size 2.
							int htmlSize = (int)((float)block.Xgkcq().GetFontSize() / (float)rootRegion.Xgkcq().GetFontSize() * 3f + 0.5);
							fontElement.XVncq().put("size", Convert.ToString(htmlSize));
						}
						else if (block.Xgkcq().Xxmcq() >= 0) {
							int pointSize = block.Xgkcq().Xxmcq();
							style = style + "font-size:" + Convert.ToString(pointSize) + "pt;";
						}
						else {
							int blockSize = block.Xgkcq().GetFontSize();
							// Each factor maps an exact rounded size to HTML size 1 to 7. With
							// XHmcq 16 the targets are 9, 13, 16, 18, 24, 32 and 48, so an 18pt
							// block gets size 4. Any size off this scale falls back to CSS points.
							if (zyuZ._round(rootRegion.Xgkcq().XHmcq() * 0.5625) == blockSize) {
								fontElement.XVncq().put("size", zyuZ.valueOf((object)1));
							}
							else if (zyuZ._round(rootRegion.Xgkcq().XHmcq() * 0.8125) == blockSize) {
								fontElement.XVncq().put("size", zyuZ.valueOf((object)2));
							}
							else if (zyuZ._round(rootRegion.Xgkcq().XHmcq() * 1d) == blockSize) {
								fontElement.XVncq().put("size", zyuZ.valueOf((object)3));
							}
							else if (zyuZ._round(rootRegion.Xgkcq().XHmcq() * 1.125) == blockSize) {
								fontElement.XVncq().put("size", zyuZ.valueOf((object)4));
							}
							else if (zyuZ._round(rootRegion.Xgkcq().XHmcq() * 1.5) == blockSize) {
								fontElement.XVncq().put("size", zyuZ.valueOf((object)5));
							}
							else if (zyuZ._round(rootRegion.Xgkcq().XHmcq() * 2d) == blockSize) {
								fontElement.XVncq().put("size", zyuZ.valueOf((object)6));
							}
							else if (zyuZ._round(rootRegion.Xgkcq().XHmcq() * 3d) == blockSize) {
								fontElement.XVncq().put("size", zyuZ.valueOf((object)7));
							}
							else {
								style = style + "font-size:" + blockSize + "pt;";
							}
						}
					}
					// Line height is written only when the block has a non-empty font name.
					if (!ContentHtmlGenerator.CompareFont(region, block, 8, bAlwaysFontTag)) {
						string fontName = block.Xgkcq().GetFontName();
						if (!zyuZ.IsEmpty(fontName)) {
							float fontHeight = 0f;
							// The OZCDC.CalFontHeight value is added only when XJmcq is non-zero
							// and Xymcq is -1. The sum is truncated to int and skipped when it
							// equals -1, as happens with Xymcq -1 and XJmcq 0.
							if (block.Xgkcq().XJmcq() != 0 && block.Xgkcq().Xymcq() == -1) {
								fontHeight = (float)OZCDC.CalFontHeight(block.Xgkcq().GetFontSize());
							}
							int lineHeight = (int)(block.Xgkcq().Xymcq() + block.Xgkcq().XJmcq() + fontHeight);
							if (lineHeight != -1) {
								style = style + "line-height:" + lineHeight + "pt;";
							}
						}
					}
					if (!zyuZ.IsEmpty(style)) {
						fontElement.XVncq().put("style", style);
					}
					// The font element is pushed under element and becomes current, so the b, i,
					// u, s, sup and sub wrappers and the block content all nest inside it.
					current.XWncq().push(fontElement);
					current = fontElement;
				}
				// Each call may wrap current in one more tag and returns the new innermost
				// element, which gives the nesting order b, i, u, s.
				current = ContentHtmlGenerator.ApplyFontStyle(current, region, block, 4, "b", bAlwaysFontTag);
				current = ContentHtmlGenerator.ApplyFontStyle(current, region, block, 5, "i", bAlwaysFontTag);
				current = ContentHtmlGenerator.ApplyFontStyle(current, region, block, 6, "u", bAlwaysFontTag);
				current = ContentHtmlGenerator.ApplyFontStyle(current, region, block, 7, "s", bAlwaysFontTag);
				// Script entries are applied only when the block's script settings differ from the
				// region's. Each true entry nests a sup and each false entry nests a sub, in list
				// order.
				if (!region.Xgkcq().equalScript(block.Xgkcq())) {
					OZList<bool> scripts = block.Xgkcq().Script();
					for (int j = 0; j < scripts.GetCount(); j = j + 1) {
						if (scripts.get(j)) {
							TagElement supElement = new TagElement("sup");
							current.XWncq().Add(supElement);
							current = supElement;
						}
						else {
							TagElement subElement = new TagElement("sub");
							current.XWncq().Add(subElement);
							current = subElement;
						}
					}
				}
				ContentList subRegion = block as ContentList;
				if (subRegion != null) {
					// A nested region gets its own element only when it has a tag name and at
					// least one block. Otherwise its blocks are emitted directly into current.
					if (JavaStringMethods.length(subRegion.Xrlcq()) > 0 && subRegion.GetCount() > 0) {
						string tagName = subRegion.Xrlcq().ToLower();
						TagElement regionElement = new TagElement(tagName);
						// An li keeps its explicit number from xsKQ; the number is left out when
						// xsKQ is -1.
						if (JavaStringMethods.equals(tagName, "li") && subRegion.xsKQ != -1) {
							regionElement.XVncq().put("value", zyuZ.valueOf((object)subRegion.xsKQ));
						}
						// Unlike the DIV case above, align is written for every code except -1, so
						// a code outside 1, 0, 2 and 4 yields an empty align value.
						if (subRegion.Xckcq() != -1) {
							string alignText = "";
							switch (subRegion.Xckcq()) {
							case 1:
								alignText = "left";
								break;
							case 0:
								alignText = "center";
								break;
							case 2:
								alignText = "right";
								break;
							case 4:
								alignText = "justify";
								break;
							}
							regionElement.XVncq().put("align", alignText);
						}
						if (JavaStringMethods.length(block.GetStyleSheet()) > 0) {
							regionElement.XVncq().put("style", block.GetStyleSheet());
						}
						current.XWncq().push(regionElement);
						current = regionElement;
					}
					// The recursion uses current as the parent, so the nested region's content
					// sits inside this block's font and style wrappers. For a DIV region, its
					// alignment lands on that parent.
					ContentHtmlGenerator.ProcessRegion(subRegion, rootRegion, current, bAlwaysFontTag, bHtmlCompatibility);
				}
				else if (block is FlowImage) {
					FlowImage image = (FlowImage)((object)block);
					TagElement imageElement = new TagElement("img");
					// Images and line breaks have no end tag and are attached to element itself,
					// outside any wrappers built for this block. Width and height pass the unit
					// code 2 to SizeToString.
					imageElement.SetEndTagNeed(false);
					imageElement.XVncq().put("src", image.GetData());
					int width = image.GetWidth();
					int height = image.GetHeight();
					imageElement.XVncq().put("width", HtmlAttributeConverter.SizeToString(2, width));
					imageElement.XVncq().put("height", HtmlAttributeConverter.SizeToString(2, height));
					if (JavaStringMethods.length(block.GetStyleSheet()) > 0) {
						imageElement.XVncq().put("style", block.GetStyleSheet());
					}
					element.XWncq().Add(imageElement);
				}
				else if (block is FlowTextRun) {
					ContentHtmlGenerator.ProcessTextBlock((FlowTextRun)((object)block), current);
				}
				else if (block is FlowLineBreak) {
					FlowLineBreak lineBreak = (FlowLineBreak)((object)block);
					// A line break with XIlcq set produces no br.
					if (!lineBreak.XIlcq()) {
						TagElement breakElement = new TagElement("br");
						breakElement.SetEndTagNeed(false);
						element.XWncq().push(breakElement);
					}
				}
			}
		}
	}

	/// <summary>
	/// The text node is pushed under parent, which is the innermost wrapper ProcessRegion built for
	/// this run.
	/// </summary>
	private static void ProcessTextBlock(FlowTextRun block, TagElement parent) {
		string text = block.GetData();
		text = HtmlEntityUtil.ProcessHTML4EntityReverse(text);
		HtmlTextNode element = new HtmlTextNode(text);
		parent.XWncq().push(element);
	}

	/// <summary>
	/// Maps the codes 1 to 9 used throughout this class to the block's font values. The values are
	/// boxed as object so CompareFont can compare them with Equals; any other code yields null.
	/// </summary>
	public static object GetFontAttribute(FlowBlock block, int fontAttribute) {
		object result = null;
		switch (fontAttribute) {
		case 1:
			result = block.Xgkcq().GetFontName();
			break;
		case 2:
			result = block.Xgkcq().GetFontSize();
			break;
		case 3:
			result = block.Xgkcq().XFmcq();
			break;
		case 4:
			result = block.Xgkcq().GetBold();
			break;
		case 5:
			result = block.Xgkcq().GetItalic();
			break;
		case 6:
			result = block.Xgkcq().XJGbq();
			break;
		case 7:
			result = block.Xgkcq().GetStrikeOut();
			break;
		case 8:
			result = block.Xgkcq().Xymcq();
			break;
		case 9:
			result = block.Xgkcq().X2kcq();
			break;
		}
		return result;
	}

	/// <summary>
	/// True means the block matches its region and nothing needs writing. With bAlwaysFontTag the
	/// result is always false, so every attribute is written for every block. Boxed numbers compare
	/// by value, so a 10pt block in a 10pt region counts as equal.
	/// </summary>
	public static bool CompareFont(ContentList region, FlowBlock block, int fontAttribute, bool bAlwaysFontTag) {
		return !bAlwaysFontTag && ContentHtmlGenerator.GetFontAttribute(region, fontAttribute).Equals(ContentHtmlGenerator.GetFontAttribute(block, fontAttribute));
	}

	/// <summary>
	/// Adds tagName under childElement when the value differs from the region's and its string form
	/// is not "False". A block with the style turned off inside a region with it on therefore gets
	/// no tag. Either way, the innermost element is returned.
	/// </summary>
	public static TagElement ApplyFontStyle(TagElement childElement, ContentList region, FlowBlock block, int fontAttribute, string tagName, bool bAlwaysFontTag) {
		TagElement result;
		if (!ContentHtmlGenerator.CompareFont(region, block, fontAttribute, bAlwaysFontTag)) {
			if (JavaStringMethods.toString(ContentHtmlGenerator.GetFontAttribute(block, fontAttribute)).Equals("False")) {
				result = childElement;
				return result;
			}
			TagElement styleElement = new TagElement(tagName);
			childElement.XWncq().push(styleElement);
			childElement = styleElement;
		}
		result = childElement;
		return result;
	}

	/// <summary>
	/// Builds a table element under parent with its rows and cells. Most attributes are written
	/// only when their value passes a check, but cellpadding and cellspacing are always written.
	/// </summary>
	public static void ProcessTable(TableObject flowTable, ContentList rootRegion, TagElement parent, bool bAlwaysFontTag) {
		TagElement tableElement = new TagElement("table");
		if (JavaStringMethods.length(flowTable.GetStyleSheet()) > 0) {
			tableElement.XVncq().put("style", flowTable.GetStyleSheet());
		}
		// A unit code of 1 leaves width out; any other code is passed to SizeToString along with
		// the width.
		if (flowTable.XClcq() != 1) {
			tableElement.XVncq().put("width", HtmlAttributeConverter.SizeToString(flowTable.XClcq(), flowTable.GetWidth()));
		}
		if (flowTable.Xylcq() != 1) {
			tableElement.XVncq().put("height", HtmlAttributeConverter.SizeToString(flowTable.Xylcq(), flowTable.GetHeight()));
		}
		if (flowTable.Xskcq()) {
			tableElement.XVncq().put("bgcolor", HtmlAttributeConverter.ToWebColor(flowTable.XBGbq()));
		}
		if (flowTable.XFkcq() > 0.0) {
			tableElement.XVncq().put("border", HtmlAttributeConverter.Float2String(flowTable.XFkcq()));
		}
		// bordercolor is skipped for black. The light and dark border colours are skipped when
		// they equal the main border colour.
		if (flowTable.XUFbq() != zyuZ.RGB(0, 0, 0)) {
			tableElement.XVncq().put("bordercolor", HtmlAttributeConverter.ToWebColor(flowTable.XUFbq()));
		}
		if (flowTable.Xmkcq() != flowTable.XUFbq()) {
			tableElement.XVncq().put("bordercolorlight", HtmlAttributeConverter.ToWebColor(flowTable.Xmkcq()));
		}
		if (flowTable.Xlkcq() != flowTable.XUFbq()) {
			tableElement.XVncq().put("bordercolordark", HtmlAttributeConverter.ToWebColor(flowTable.Xlkcq()));
		}
		tableElement.XVncq().put("cellpadding", HtmlAttributeConverter.Float2String(flowTable.XGkcq()));
		tableElement.XVncq().put("cellspacing", HtmlAttributeConverter.Float2String(flowTable.XHkcq()));
		if (flowTable.XBlcq() != 0) {
			tableElement.XVncq().put("rules", HtmlAttributeConverter.TableRules2String(flowTable.XBlcq()));
		}
		if (flowTable.Xxlcq() != 15790095) {
			tableElement.XVncq().put("frame", HtmlAttributeConverter.TableFrame2String(flowTable.Xxlcq()));
		}
		// The table is attached before its rows are built, so it appears in parent even when it
		// has no rows.
		parent.XWncq().Add(tableElement);
		for (int i = 0; i < flowTable.XMkcq(); i = i + 1) {
			TableRow row = flowTable.GetRow(i);
			TagElement rowElement = new TagElement("tr");
			if (JavaStringMethods.length(row.GetStyleSheet()) > 0) {
				rowElement.XVncq().put("style", row.GetStyleSheet());
			}
			if (row.Xylcq() != 1) {
				rowElement.XVncq().put("height", HtmlAttributeConverter.SizeToString(row.Xylcq(), row.GetHeight()));
			}
			if (row.Xskcq()) {
				rowElement.XVncq().put("bgcolor", HtmlAttributeConverter.ToWebColor(row.XBGbq()));
			}
			tableElement.XWncq().Add(rowElement);
			for (int j = 0; j < row.XUlcq(); j = j + 1) {
				TableCell cell = row.GetCell(j);
				TagElement cellElement = new TagElement("td");
				// A header cell keeps the same element and is only renamed to th.
				if (cell.XRlcq()) {
					cellElement.SetElementName("th");
				}
				if (JavaStringMethods.length(cell.GetStyleSheet()) > 0) {
					cellElement.XVncq().put("style", cell.GetStyleSheet());
				}
				// nowrap is written when XSlcq is false.
				if (!cell.XSlcq()) {
					cellElement.XVncq().put("nowrap", "true");
				}
				if (cell.XClcq() != 1) {
					cellElement.XVncq().put("width", HtmlAttributeConverter.SizeToString(cell.XClcq(), cell.GetWidth()));
				}
				if (cell.Xylcq() != 1) {
					cellElement.XVncq().put("height", HtmlAttributeConverter.SizeToString(cell.Xylcq(), cell.GetHeight()));
				}
				// Spans of 1 or less are left out.
				if (cell.Xokcq() > 1) {
					cellElement.XVncq().put("colspan", HtmlAttributeConverter.Float2String(cell.Xokcq()));
				}
				if (cell.Xrkcq() > 1) {
					cellElement.XVncq().put("rowspan", HtmlAttributeConverter.Float2String(cell.Xrkcq()));
				}
				if (cell.Xskcq()) {
					cellElement.XVncq().put("bgcolor", HtmlAttributeConverter.ToWebColor(cell.XBGbq()));
				}
				// Horizontal alignment codes 0 and -1 write nothing, and vertical code 0 writes
				// nothing.
				if (cell.Xckcq() != 0 && cell.Xckcq() != -1) {
					cellElement.XVncq().put("align", HtmlAttributeConverter.HA2String(cell.Xckcq()));
				}
				if (cell.Xdkcq() != 0) {
					cellElement.XVncq().put("valign", HtmlAttributeConverter.VA2String(cell.Xdkcq()));
				}
				// Cell content is built under its own RootTagElement with bHtmlCompatibility
				// forced off, but still against the original rootRegion. A table nested in the
				// cell recurses back into ProcessTable through ProcessRegion. A cell with no
				// region stays empty.
				if (cell.Xpkcq() != null) {
					TagElement cellRoot = new RootTagElement();
					ContentHtmlGenerator.ProcessRegion(cell.Xpkcq(), rootRegion, cellRoot, bAlwaysFontTag, false);
					cellElement.XWncq().Add(cellRoot);
				}
				rowElement.XWncq().Add(cellElement);
			}
		}
	}
}
