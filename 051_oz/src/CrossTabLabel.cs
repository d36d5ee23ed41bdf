/*
 * A label cell of a cross-tab report that keeps its own display settings and computes summaries
 * over the cross data it is handed. After construction, callers supply the data table, value key,
 * key length and either a data key or a search key with a row-key count. getSummary, getRowTitle
 * and getColTitle then read crossData through those. The blank, blank-type, pivot-summary, row,
 * column, value and row-priority settings live in the inherited xmKbQ map, and writeMe and the
 * stream constructor persist the first three in a fixed order. paintLabel uses the blank settings
 * to draw lines instead of text when the caption is empty.
 */
using System;
using System.Text;
using System.Windows;
using common.io;
using System.Windows.Controls;
using System.Windows.Ink;

internal class CrossTabLabel : LabelComponent {
	// Blank types: the diagonal lines paintLabel draws, an empty cell, or a zero.
	public const int DIONAL_LINE = 2;
	public const int DIONAL_BACKLINE = 3;
	public const int DIONAL_CROSS = 4;
	public const int CONST_EMPTY = 5;
	public const int CONST_ZERO = 6;

	// Pivot summary types: the cell's own function over the row's and column's summary types.
	public const int SUMMARY_TYPE_DEFAULT = 0;
	public const int SUMMARY_TYPE_SUM = 1;
	public const int SUMMARY_TYPE_MAX = 2;
	public const int SUMMARY_TYPE_MIN = 3;
	public const int SUMMARY_TYPE_AVG = 4;

	/// <summary>
	/// Cached result of getGroupTableType, where -1 means it has not been worked out yet; both
	/// constructors start it there.
	/// </summary>
	private int groupTableType = 0;

	/// <summary>
	/// Caption as last passed to setCaption or setCaption2, returned unformatted by
	/// getValueNoFormat.
	/// </summary>
	private String rawCaption = "";

	protected int dataRowIndex = 0;

	private oz.client.util.OZCIntDataKey dataKey = null;
	private oz.client.util.OZCIntSearchKey searchKey = null;
	private oz.client.util.OZDataTable_Cross crossData = null;
	/// <summary>
	/// Passed as the first argument to every OZsum, OZave, OZmax and OZmin call in getSummary.
	/// </summary>
	private int valueKey = 0;
	/// <summary>
	/// Sizes each OZCSearchKey built in getSummary and caps how many keys the single-array overload
	/// accepts.
	/// </summary>
	private int dataKeyLength = 0;
	/// <summary>
	/// Count of leading key levels that belong to rows, with column levels following them;
	/// getRowTitle and getColTitle use it to split one key list.
	/// </summary>
	private int rowKeyCount = 0;

	public OZXCrossNode rowCell;
	public OZXCrossNode colCell;

	public CrossTabLabel( CrossTabLabel comp, OZContainer p )
		: base( comp, p ) {
		// Reset rather than copied, so the copy works out its group table type again from its own
		// row and column.
		groupTableType = -1;
		rawCaption = comp.rawCaption;
		rowKeyCount = comp.rowKeyCount;
		dataKey = comp.dataKey;
		searchKey = comp.searchKey;
		crossData = comp.crossData;
		valueKey = comp.valueKey;
		dataKeyLength = comp.dataKeyLength;
		rowCell = comp.rowCell;
		colCell = comp.colCell;

		dataRowIndex = comp.dataRowIndex;
	}

	public override OZCBaseComponent Clone( OZContainer p ) {
		XMbbq();
		CrossTabLabel newObj = new CrossTabLabel( this, p );
		return newObj;
	}

	public override void DisposeMe() {
		base.DisposeMe();
		rowCell = null;
		colCell = null;
		crossData = null;
		dataKey = null;
		searchKey = null;
	}

	public CrossTabLabel( OZContainer p )
		: base( p ) {
		setType( 64 );
		groupTableType = -1;
		rowKeyCount = 0;
		dataKey = null;
		searchKey = null;
		crossData = null;
		valueKey = 0;
		dataKeyLength = 0;

		setRowPriority( true );
		// With row and column both empty, no branch of getGroupTableType matches, so it returns 0
		// until they are set.
		setRow( "" );
		setCol( "" );
		setValue( "" );

		rowCell = null;
		colCell = null;

		// Null type and blank type both start at 5, which is CONST_EMPTY, and pivot summary type
		// starts at SUMMARY_TYPE_DEFAULT.
		setNullType( 5 );
		setIsBlank( false );
		setBlankType( 5 );
		setPivotSummaryType( 0 );

		dataRowIndex = 0;
	}

	public void setVKey( int v ) { valueKey = v; }
	public void setDataKeyLength( int l ) { dataKeyLength = l; }

	public void setCtData( oz.client.util.OZDataTable_Cross t ) { crossData = t; }
	public override String getValueNoFormat() {
		return rawCaption;
	}

	public override bool setCaption( String s ) {
		setCaption_internal( s );
		rawCaption = s;

		// A caption of exactly "-" is stored but does not call X8bbq.
		if( JavaStringMethods.equals( s, "-" ) )
			return true;

		X8bbq();

		return true;
	}

	public bool setCaption2( String s ) {
		setCaption_internal( s );
		rawCaption = s;
		base.setBindCaption();
		return true;
	}

	public bool setCaption3( String s, bool bSingleLine ) {
		// rawCaption is left unchanged here, so getValueNoFormat keeps returning the caption given
		// to setCaption or setCaption2.
		setCaption_internal( s );
		XdLq();
		// When Xoebq returns true, every occurrence of xYRbQ in the caption is replaced with a
		// newline.
		if( Xoebq() )
			setCaption_internal( zyuZ.Replace( getCaption(), xYRbQ, "\n" ) );

		if( bSingleLine == true ) {
			X8bbq();
		}

		return true;
	}
	/// <summary>
	/// keys[0] names the operation (SUM, AVG, MAX or MIN, compared with zyuZ.CompareNoCase) and
	/// keys[1..] are key values for levels 0, 1, 2 and so on. An empty array, more than
	/// dataKeyLength keys after the operation, or an unknown operation gives 0.
	/// </summary>
	public double getSummary( String[] keys ) {
		if( keys.Length < 1 )
			return 0;

		if( keys.Length > dataKeyLength + 1 )
			return 0;

		oz.client.util.OZCSearchKey searchkey = new oz.client.util.OZCSearchKey( dataKeyLength );
		bool bSet = false;

		int lvl = 0;
		for( int i = 1; i < keys.Length; i++ ) {
			String key = keys[i];
			OZList<string> key_value = new OZList<String>();
			// Candidates for this level come from crossData, with the search key built so far
			// passed in.
			crossData.getkeys( lvl, key_value, searchkey );
			bSet = false;
			for( int j = 0; j < key_value.length(); j++ ) {
				if( zyuZ.CompareNoCase( key_value.get( j ), key ) == 0 ) {
					bSet = true;
					break;
				}
			}
			// A key that matches no candidate is dropped, but lvl still advances so later keys
			// stay on their own levels. With keys {"SUM","A","X","B"} and X unknown, searchkey
			// holds A at level 0 and B at level 2 only.
			if( bSet == true )
				searchkey.add( key, lvl );

			lvl++;
		}

		String opt = keys[0];
		String result_s = "";
		double result_d = 0;


		if( zyuZ.CompareNoCase( opt, "SUM" ) == 0 ) {
			result_s = crossData.OZsum( valueKey, searchkey );
			// Each summary comes back as a string and is parsed to a double with zyuZ._ttof.
			result_d = zyuZ._ttof( result_s );

		} else if( zyuZ.CompareNoCase( opt, "AVG" ) == 0 ) {
			result_s = crossData.OZave( valueKey, searchkey );
			result_d = zyuZ._ttof( result_s );

		} else if( zyuZ.CompareNoCase( opt, "MAX" ) == 0 ) {
			result_s = crossData.OZmax( valueKey, searchkey );
			result_d = zyuZ._ttof( result_s );

		} else if( zyuZ.CompareNoCase( opt, "MIN" ) == 0 ) {
			result_s = crossData.OZmin( valueKey, searchkey );
			result_d = zyuZ._ttof( result_s );

		} else {
			return 0;
		}

		return result_d;
	}

	/// <summary>
	/// Row keys map to levels 0 upward and column keys to levels after the first group, so either
	/// side may be given only in part. Both arrays empty, or an unknown opt, gives 0.
	/// </summary>
	public double getSummary( String opt, String[] rkeys, String[] ckeys ) {
		if( rkeys.Length < 1 && ckeys.Length < 1 )
			return 0;

		oz.client.util.OZCSearchKey searchkey = new oz.client.util.OZCSearchKey( dataKeyLength );
		bool bSet = false;
		for( int i = 0; i < rkeys.Length; i++ ) {
			String key = rkeys[i];
			var key_value = new OZList<string>();
			// Unlike the single-array overload, candidates are fetched without the search key, and
			// the key count is not checked against dataKeyLength.
			crossData.getkeys( i, key_value );
			bSet = false;
			for( int j = 0; j < key_value.GetCount(); j++ ) {
				if( zyuZ.CompareNoCase( key_value.GetAt( j ), key ) == 0 ) {
					bSet = true;
					break;
				}
			}
			if( bSet == true )
				searchkey.add( key, i );
		}

		// Column keys start at this level; with a first group size of 2, ckeys[0] is matched at
		// level 2 and ckeys[1] at level 3.
		int rlevel = crossData.getFirstGroupSize();

		for( int i = 0; i < ckeys.Length; i++ ) {
			String key = ckeys[i];
			var key_value = new OZList<string>();
			crossData.getkeys( rlevel + i, key_value );
			bSet = false;
			for( int j = 0; j < key_value.GetCount(); j++ ) {
				if( zyuZ.CompareNoCase( key_value.GetAt( j ), key ) == 0 ) {
					bSet = true;
					break;
				}
			}
			if( bSet == true )
				searchkey.add( key, rlevel + i );
		}

		String result_s = "";
		double result_d = 0;


		if( zyuZ.CompareNoCase( opt, "SUM" ) == 0 ) {
			result_s = crossData.OZsum( valueKey, searchkey );
			result_d = zyuZ._ttof( result_s );

		} else if( zyuZ.CompareNoCase( opt, "AVG" ) == 0 ) {
			result_s = crossData.OZave( valueKey, searchkey );
			result_d = zyuZ._ttof( result_s );

		} else if( zyuZ.CompareNoCase( opt, "MAX" ) == 0 ) {
			result_s = crossData.OZmax( valueKey, searchkey );
			result_d = zyuZ._ttof( result_s );

		} else if( zyuZ.CompareNoCase( opt, "MIN" ) == 0 ) {
			result_s = crossData.OZmin( valueKey, searchkey );
			result_d = zyuZ._ttof( result_s );

		} else {
			return 0;
		}

		return result_d;
	}

	/// <summary>
	/// Either setter also sets rowKeyCount, and the title getters use the data key ahead of the
	/// search key whenever it is non-null.
	/// </summary>
	public void setDataKey( oz.client.util.OZCIntDataKey key, int r ) {
		dataKey = key;
		rowKeyCount = r;
	}

	public void setSearchKey( oz.client.util.OZCIntSearchKey key, int r ) {
		searchKey = key;
		rowKeyCount = r;
	}

	/// <summary>
	/// Returns an empty string when neither key is set, or when level is negative or not below both
	/// the key count and rowKeyCount.
	/// </summary>
	public String getRowTitle( int level ) {
		String retVal = "";
		IntArray strKeyValueList = null;

		if ( dataKey != null ) {
			strKeyValueList = dataKey.getKeys();
		} else if ( searchKey != null ) {
			strKeyValueList = searchKey.getKeys();
		} else {
			return retVal;
		}

		if ( level >= strKeyValueList.length() || level >= rowKeyCount  || level < 0 )
			return retVal;

		retVal = crossData.getkeyName( level, strKeyValueList );

		return retVal;
	}



	public string getColTitle( int level ) {
		String retVal = "";
		IntArray strKeyValueList = null;

		if ( dataKey != null ) {
			strKeyValueList = dataKey.getKeys();
		} else if ( searchKey != null ) {
			strKeyValueList = searchKey.getKeys();
		} else {
			return retVal;
		}

		// Column levels are offset by rowKeyCount: with 2 row levels, column level 1 reads key
		// index 3, so the list must hold at least 4 keys.
		if ( level + rowKeyCount >= strKeyValueList.length() || level < 0 )
			return retVal;

		retVal = crossData.getkeyName( rowKeyCount + level, strKeyValueList );

		return retVal;
	}

	/// <summary>
	/// Row and column names fall into three classes: the _1 group pivot, the _1 summary pivot or _0
	/// group pivot, and the _0 summary pivot. With both set, the result is 3 times the row class
	/// plus the column class (0 to 8); with only one set, it is 100, 101 or 102 by that one's
	/// class.
	/// </summary>
	public int getGroupTableType() {
		// Once a match is found the value is kept and these comparisons are skipped on later
		// calls; unmatched names leave -1 and are checked again next time.
		if ( groupTableType < 0 ) {
			String row = getRow();
			String col = getCol();

			if ( JavaStringMethods.equals( row, "" ) ) {
				if ( JavaStringMethods.equals( col, "OZCTGroupPivot_COL_1" ) ) {
					groupTableType = 100;
				} else if ( JavaStringMethods.equals( col, "OZCTSummaryPivot_COL_1" ) || JavaStringMethods.equals( col, "OZCTGroupPivot_COL_0" ) ) {
					groupTableType = 101;
				} else if ( JavaStringMethods.equals( col, "OZCTSummaryPivot_COL_0" ) ) {
					groupTableType = 102;
				}
			} else if ( JavaStringMethods.equals( col, "" ) ) {
				if ( JavaStringMethods.equals( row, "OZCTGroupPivot_ROW_1" ) ) {
					groupTableType = 100;
				} else if ( JavaStringMethods.equals( row, "OZCTSummaryPivot_ROW_1" ) || JavaStringMethods.equals( row, "OZCTGroupPivot_ROW_0" ) ) {
					groupTableType = 101;
				} else if ( JavaStringMethods.equals( row, "OZCTSummaryPivot_ROW_0" ) ) {
					groupTableType = 102;
				}
			} else {
				if ( JavaStringMethods.equals( row, "OZCTGroupPivot_ROW_1" ) ) {
					if ( JavaStringMethods.equals( col, "OZCTGroupPivot_COL_1" ) ) {
						groupTableType = 0;
					} else if ( JavaStringMethods.equals( col, "OZCTSummaryPivot_COL_1" ) || JavaStringMethods.equals( col, "OZCTGroupPivot_COL_0" ) ) {
						groupTableType = 1;
					} else if ( JavaStringMethods.equals( col, "OZCTSummaryPivot_COL_0" ) ) {
						groupTableType = 2;
					}
				} else if ( JavaStringMethods.equals( row, "OZCTSummaryPivot_ROW_1" ) || JavaStringMethods.equals( row, "OZCTGroupPivot_ROW_0" ) ) {
					if ( JavaStringMethods.equals( col, "OZCTGroupPivot_COL_1" ) ) {
						groupTableType = 3;
					} else if ( JavaStringMethods.equals( col, "OZCTSummaryPivot_COL_1" ) || JavaStringMethods.equals( col, "OZCTGroupPivot_COL_0" ) ) {
						groupTableType = 4;
					} else if ( JavaStringMethods.equals( col, "OZCTSummaryPivot_COL_0" ) ) {
						groupTableType = 5;
					}
				} else if ( JavaStringMethods.equals( row, "OZCTSummaryPivot_ROW_0" ) ) {
					if ( JavaStringMethods.equals( col, "OZCTGroupPivot_COL_1" ) ) {
						groupTableType = 6;
					} else if ( JavaStringMethods.equals( col, "OZCTSummaryPivot_COL_1" ) || JavaStringMethods.equals( col, "OZCTGroupPivot_COL_0" ) ) {
						groupTableType = 7;
					} else if ( JavaStringMethods.equals( col, "OZCTSummaryPivot_COL_0" ) ) {
						groupTableType = 8;
					}
				}
			}
		}

		// Unrecognised combinations report 0, the same as two _1 group pivots.
		if ( groupTableType < 0 )
			return 0;

		return groupTableType;

	}

	public override void paintLabel( OZCDC pDC, double x, double y, double margin_l, double margin_t, double margin_r, double margin_b, bool bEnable ) {

		// Only an empty caption on a blank label bypasses normal painting. Type 2 draws one line,
		// type 3 the other and type 4 both, in the left line colour at width 0.125. Any other
		// blank type except 6 and 7 paints nothing.
		if( JavaStringMethods.length( getCaption() ) == 0 ) {
			if( isBlank() && getBlankType() != 6 && isBlank() && getBlankType() != 7 ) {
				if( getBlankType() == 2 ) {
					pDC.drawThinLine( x, y + xRrQ, x + xQrQ, y, 0.125, 0, 0, getLeftLineColor() );
				} else if( getBlankType() == 3 ) {
					pDC.drawThinLine( x, y, x + xQrQ, y + xRrQ, 0.125, 0, 0, getLeftLineColor() );
				} else if( getBlankType() == 4 ) {
					pDC.drawThinLine( x, y + xRrQ, x + xQrQ, y, 0.125, 0, 0, getLeftLineColor() );
					pDC.drawThinLine( x, y, x + xQrQ, y + xRrQ, 0.125, 0, 0, getLeftLineColor() );
				}
				return;
			}
		}

		base.paintLabel( pDC, x, y, margin_l, margin_t, margin_r, margin_b, bEnable );
	}




	public override void writeMe( CJDataOutputStream out_, int version ) {
		base.writeMe( out_, version );

		// These follow the base data in the order the stream constructor reads them back.
		out_.writeBoolean( isBlank() );
		out_.writeInt( getBlankType() );
		out_.writeInt( getPivotSummaryType() );
	}

	public CrossTabLabel( OZContainer p, CJDataInputStream ins, int version )
		: this( p, ins, version, null ) {
	}

	public CrossTabLabel( OZContainer p, CJDataInputStream _in, int version, IntMap<OZProperty> props )
		: base( p, _in, version, props ) {

		// Without a property map, the extra fields are read from the stream by version: the blank
		// flag and type from 6045 and the summary type from 6085, with false, 5 and 0 for older
		// versions.
		if( props == null ) {
			if( version >= 6045 ) {
				setIsBlank( _in.readBoolean() );
				setBlankType( _in.readInt() );
			} else {
				setIsBlank( false );
				setBlankType( 5 );
			}
			if( version >= 6085 ) {
				setPivotSummaryType( _in.readInt() );
			} else {
				setPivotSummaryType( 0 );
			}
		} else {
			// With a property map, only settings absent from xmKbQ get defaults, so values already
			// present are kept.
			if( xmKbQ.ContainKey( xPHbQ ) == false ) {
				setIsBlank( false );
			}
			if( xmKbQ.ContainKey( xQHbQ ) == false ) {
				setBlankType( 5 );
			}
			if( xmKbQ.ContainKey( xRHbQ ) == false ) {
				setPivotSummaryType( 0 );
			}
		}
	}

	public void setIsBlank( bool b ) {
		// Each setter stores the map returned by its Put call back into xmKbQ; the getters read
		// the same keys.
		xmKbQ = xmKbQ.PutBool( xPHbQ, b );
	}
	public bool isBlank() {
		return xmKbQ.GetBool( xPHbQ );
	}

	public int getBlankType() {
		return xmKbQ.GetInt( xQHbQ );
	}

	public void setBlankType( int i ) {
		xmKbQ = xmKbQ.PutInt( xQHbQ, i );
	}

	public int getPivotSummaryType() {
		return xmKbQ.GetInt( xRHbQ );
	}

	public void setPivotSummaryType( int i ) {
		xmKbQ = xmKbQ.PutInt( xRHbQ, i );
	}

	public void setRow( String s ) {
		xmKbQ = xmKbQ.PutString( xLHbQ, s );
	}

	public String getRow() {
		return xmKbQ.GetString( xLHbQ );
	}

	public void setCol( String s ) {
		xmKbQ = xmKbQ.PutString( xMHbQ, s );
	}

	public String getCol() {
		return xmKbQ.GetString( xMHbQ );
	}

	public void setValue( String s ) {
		xmKbQ = xmKbQ.PutString( xNHbQ, s );
	}

	public String getValue() {
		return xmKbQ.GetString( xNHbQ );
	}

	public void setRowPriority( bool b ) {
		xmKbQ = xmKbQ.PutBool( xOHbQ, b );
	}

	public bool getRowPriority() {
		return xmKbQ.GetBool( xOHbQ );
	}

	public int getDataRowIndex() {
		return dataRowIndex;
	}
	public void setDataRowIndex( int i ) {
		dataRowIndex = i;
	}
}
