using System;

using System.Xml.Serialization;

	/// <summary>
	///The class is defined for detail band category.
	/// </summary>
	//_@JaFinalClass
	internal class OZDataBand : OZBand, OZBandDataInfo
	{		
		/// <summary>
		/// Separator that joins band and field names into one attribute string; setDataBandName,
		/// setUMDFieldName and the X52q/X82q joins must agree on it.
		/// </summary>
		private const string DataListSeparator = "#%$oz*&^";
		private const int SubReportBandType = 77;
		private const int ReportType = 42;
		private const int GroupHeaderBandType = 75;

		//_@CO
		protected bool fixedHeader;
		//_@CO
		protected bool fixedMaster;
		//_@CO
		protected bool fixedMasterInternal;
		//_@CO
		protected bool fixedGroupHeader;
		//_@CO
		protected bool checkInMaster;
		//_@CO
		protected string masterName = "";
		//_@CO
		protected string masterNameInternal = "";
		//_@CO
		protected string dataSourceName = "";
		//_@CO
		protected string odiName = "";

		//_@CO
		protected OZGroupedDataSet dataSource;
		//_@CO
		protected OZList<String> dataBandNames;
		//_@CO
		protected OZList<String> umdFieldNames;
		//_@CO
		protected int gdsIndex = 0;
		//_@CO
		public bool xuMbQ = false;

		/// <summary>
		///The constructor method of base class.

		public OZDataBand(OZContainer p) : base(p)
		{
		}

		/// <summary>
		/// Copy constructor used by Clone. The name lists and the dataset are shared with the
		/// source band, so changing a list in place also changes it in the clone.
		/// </summary>
		public OZDataBand(OZDataBand comp, OZContainer p) : base(comp, p)
		{	
			this.gdsIndex = comp.gdsIndex;
			this.fixedHeader = comp.fixedHeader;
			this.fixedMaster = comp.fixedMaster;
			this.fixedMasterInternal = comp.fixedMasterInternal;
			this.fixedGroupHeader = comp.fixedGroupHeader;
			this.checkInMaster = comp.checkInMaster;
			this.masterName = comp.masterName;
			this.masterNameInternal = comp.masterNameInternal;
			this.dataSourceName = comp.dataSourceName;
			this.odiName = comp.odiName;
			this.dataSource = comp.dataSource;
			this.dataBandNames = comp.dataBandNames;
			this.umdFieldNames = comp.umdFieldNames;
			this.xuMbQ = comp.xuMbQ;
		}

		/// <summary>
		///Return an object that was copied by calling clone method of this band.
		/// <returns>Band
		/// </returns>

		public override OZCBaseComponent Clone(OZContainer p)
		{
			OZDataBand newZdz = new OZDataBand(this, p);
			return newZdz;
		}

		/// <summary>
		///Get a ODI name.
		/// <returns>String
		/// </returns>

		public String getODIName() 
		{
			return this.odiName;
		}

		/// <summary>
		///Set a name(full path) of ODI.
		/// <returns>void
		/// </returns>

		public void setODIName(String s) 
		{
			this.odiName = s;
		}

		/// <summary>
		///Set a band list to be printed.
		/// <returns>void
		/// </returns>

		public void setDataBandName(String s, bool bIgnoreContains) 
		{
			// A new list replaces the old one on every call, so an empty or null string leaves the
			// band with an empty list rather than the previous names.
			this.dataBandNames = new OZList<String>();
		
			if(JavaStringMethods.length(s) < 1) return;

			// SUBDATALIST parsing passes true here, so attribute reads use split2 and other
			// callers may use split.
			if(bIgnoreContains)
				this.dataBandNames.add(StringUtil.split2(DataListSeparator, s));
			else
				this.dataBandNames.add(StringUtil.split(DataListSeparator, s));
			
		}

		/// <summary>
		///Add a band name into band list.
		/// <returns>void
		/// </returns>

		public void addDataBandName(String name) 
		{
			if(this.dataBandNames == null) 
			{
				this.dataBandNames = new OZList<String>();
			}
			// New names go to the front, so the most recently added band comes first in X62q and
			// in the joined SUBDATALIST value.
			this.dataBandNames.InsertAt(0, name);
		}

		/// <summary>
		///Return a band list to be printed.
		/// <returns>String list
		/// </returns>

		public OZList<String> X62q() 
		{
			return this.dataBandNames;
		}

		/// <summary>
		/// Builds the SUBDATALIST attribute value; returns "" for a null or empty list so getAttr
		/// never hands back null for it.
		/// </summary>
		public String X52q() 
		{
			if(this.dataBandNames == null || this.dataBandNames.length() == 0) 
			{
				return "";
			}
			// The copy is sized to the source, and empty entries are not set, so they keep the new
			// list's default at that index and the positions stay aligned.
			OZList<String> a = new OZList<String>(this.dataBandNames.length());
			String c;
			for(int i=0; i<this.dataBandNames.length(); i++) 
			{
				c = this.dataBandNames.get(i);
				if(!zyuZ.isEmpty(c))
				{
					a.set(i, c);
				}
			}
			return StringUtil.join(DataListSeparator, a);
		}

		/// <summary>
		///Set a setting of fixed header.
		/// <returns>void
		/// </returns>

		public void setFixedHeader(bool b) 
		{
			this.fixedHeader = b;
		}

		/// <summary>
		///Return a status of fixed header.
		/// <returns>bool
		/// </returns>

		public bool Xb3q() 
		{
			return this.fixedHeader;
		}

		/// <summary>
		///Set a setting of fixed master.
		/// <returns>void
		/// </returns>

		public void setFixedMaster(bool b) 
		{
			this.fixedMaster = b;
		}

		/// <summary>
		///Set a setting of fixed master(internal).
		/// <returns>void
		/// </returns>

		public void setFixedMaster_(bool b) 
		{
			// Attribute loading goes through this setter so that the internal flag keeps the value
			// read from the report; setFixedMaster alone changes only the public flag.
			this.fixedMaster = b;
			this.fixedMasterInternal = b;
		}

		/// <summary>
		///Return a status of fixed master.
		/// <returns>bool
		/// </returns>

		public bool Xc3q() 
		{
			return this.fixedMaster;
		}

		/// <summary>
		///Return a status of fixed master(internal).
		/// <returns>bool
		/// </returns>

		public bool Xd3q() 
		{
			return this.fixedMasterInternal;
		}

		/// <summary>
		///Return a status of fixed group header.
		/// <returns>bool
		/// </returns>

		public bool Xa3q() 
		{
			return this.fixedGroupHeader;
		}

		/// <summary>
		///Set a setting of fixed group header.
		/// <returns>void
		/// </returns>

		public void setFixedGroupHeaer(bool b) 
		{
			this.fixedGroupHeader = b;
		}

		/// <summary>
		///Set a setting of crosstab in master.
		/// <returns>void
		/// </returns>

		public void setCheckInMaster(bool b) 
		{
			this.checkInMaster = b;
		}

		/// <summary>
		///Return a status of crosstab in master.
		/// <returns>bool
		/// </returns>

		public bool X42q() 
		{
			return this.checkInMaster;
		}

		/// <summary>
		///Set a datasource name.
		/// <returns>void
		/// </returns>

		public void setDataSourceName(String name) 
		{
			this.dataSourceName = name;
		}

		/// <summary>
		///Return a datasource name.
		/// <returns>String
		/// </returns>

		public String getDataSourceName() 
		{
			return this.dataSourceName;
		}

		/// <summary>
		///Return a dataset component.
		/// <returns>Data source
		/// </returns>

		public OZGroupedDataSet getDataSource() 
		{
			return this.dataSource;
		}

		/// <summary>
		///Set a masterName of binding datasource.
		/// <returns>void
		/// </returns>

		public void setMasterName(String name) 
		{
			this.masterName = name;
		}

		/// <summary>
		///Set a masterName of binding datasource to be sure its relation(internal).
		/// <returns>void
		/// </returns>

		public void setMasterName_(String name) 
		{
			// Keeps masterNameInternal as the loaded value even if setMasterName later changes
			// masterName; getAttr("MASTER") reports the internal one.
			this.masterName = name;
			this.masterNameInternal = name;
		}

		/// <summary>
		///Return a masterName of binding datasource.
		/// <returns>String
		/// </returns>

		public String getMasterName() 
		{
			return this.masterName;
		}

		/// <summary>
		///Return a masterName of binding datasource to be sure its relation.
		/// <returns>String
		/// </returns>

		public String X72q() 
		{
			return this.masterNameInternal;
		}

		/// <summary>
		/// The dataset is resolved by ODI name and dataset name before the base pass, so it is
		/// still null until this second cross-reference pass runs.
		/// </summary>
		public override void makeCrossRef2() 
		{
			this.dataSource = this.xmjbQ.getDataSourceByName(this.odiName, this.dataSourceName);
			base.makeCrossRef2();
		}

		/// <summary>
		///Make cross reference of this component.
		/// <returns>void
		/// </returns>

		public override void makeCrossRef() 
		{
			base.makeCrossRef();
			// Runs after the base pass and caches whether any band tied to this one moves with
			// this dataset's rows.
			this.xuMbQ = this.X32q();
		}

		/// <summary>
		///Set a name of data field.
		/// <returns>void
		/// </returns>

		public void setUMDFieldName(String s) 
		{			
			// The existing list is emptied in place rather than replaced, so a clone sharing it
			// sees the change too.
			if(this.umdFieldNames != null)
			{
				this.umdFieldNames.setLength(0);			
			}
			else
			{
				this.umdFieldNames = new OZList<String>();								
			}

			if(JavaStringMethods.length(s) < 1) return;
			this.umdFieldNames.add(StringUtil.split(DataListSeparator, s));
		}

		/// <summary>
		///Return a name of data field list.
		/// <returns>String list
		/// </returns>

		public OZList<String> X92q() 
		{
			return this.umdFieldNames;
		}

		/// <summary>
		///Return a name of data field list.
		/// <returns>String
		/// </returns>

		public String X82q() 
		{
			if(this.umdFieldNames == null || this.umdFieldNames.length() == 0) 
			{
				return "";
			}
			OZList<String> a = new OZList<String>(this.umdFieldNames.length());
			String c;
			for(int i=0; i<this.umdFieldNames.length(); i++) 
			{
				c = this.umdFieldNames.get(i);
				if(!zyuZ.isEmpty(c))
				{
					a.set(i, c);
				}
			}
			return StringUtil.join(DataListSeparator, a);
		}

		public override bool setAttr(String name, String v) 
		{
			// Base attributes win; only names the base does not handle reach the checks below.
			if(base.setAttr(name, v))
				return true;
			
			if(JavaStringMethods.equals(name, "MASTER"))
			{
				this.setMasterName_(v);
			}
			else if(JavaStringMethods.equals(name, "DATASOURCENAME"))
			{
				this.setDataSourceName(v);
			}
			else if(JavaStringMethods.equals(name, "ODINAME"))
			{
				this.setODIName(v);
			}
			else if(JavaStringMethods.equals(name, "SUBDATALIST"))
			{
				this.setDataBandName(v, true);
			}
			else if(JavaStringMethods.equals(name, "FIXEDTITLE"))
			{
				// Boolean attributes are true only for a case-insensitive "true"; any other value,
				// including empty, gives false.
				this.setFixedHeader(zyuZ.CompareNoCase(v, "true")==0);
			}
			else if(JavaStringMethods.equals(name, "FIXEDMASTER"))
			{
				this.setFixedMaster_(zyuZ.CompareNoCase(v, "true")==0);
			}
			else if(JavaStringMethods.equals(name, "FIXEDGROUPHEADER"))
			{
				this.setFixedGroupHeaer(zyuZ.CompareNoCase(v, "true")==0);
			}
			else if(JavaStringMethods.equals(name, "UMDFIELDLIST"))
			{
				this.setUMDFieldName(v);
			}
			else if(JavaStringMethods.equals(name, "CHECKINMASTER"))
			{
				this.setCheckInMaster(zyuZ.CompareNoCase(v, "true")==0);
			}
			else
			{
				return false;
			}

			return true;
		}

		public override Object getAttr(String name) 
		{
			Object obj = base.getAttr(name);
			// xT5cQ marks "not handled", so a base value of null is still returned as is.
			if(obj != zyuZ.xT5cQ) return obj;

			if(JavaStringMethods.equals(name, "MASTER"))
			{
				// Returns the internal master name, not getMasterName, so MASTER round-trips the
				// value that was loaded.
				return this.X72q();
			}
			else if(JavaStringMethods.equals(name, "DATASOURCENAME"))
			{
				return this.getDataSourceName();
			}
			else if(JavaStringMethods.equals(name, "ODINAME"))
			{
				return this.getODIName();
			}
			else if(JavaStringMethods.equals(name, "SUBDATALIST"))
			{
				return this.X52q();
			}
			else if(JavaStringMethods.equals(name, "FIXEDTITLE"))
			{
				return this.Xb3q();
			}
			else if(JavaStringMethods.equals(name, "FIXEDMASTER"))
			{
				// FIXEDMASTER reports the internal flag for the same round-trip reason as MASTER.
				return this.Xd3q();
			}
			else if(JavaStringMethods.equals(name, "FIXEDGROUPHEADER"))
			{
				return this.Xa3q();
			}
			else if(JavaStringMethods.equals(name, "UMDFIELDLIST"))
			{
				return this.X82q();
			}
			else if(JavaStringMethods.equals(name, "CHECKINMASTER"))
			{
				return this.X42q();
			}
			else
			{
				return zyuZ.xT5cQ;
			}
		}

		//_@E[]
		public int getGDSIndex() {
			return this.gdsIndex;
		}

		//_@E[]
		public void setGDSIndex(int gds) {
			this.gdsIndex = gds;
		}


		//_@E[]
		public OZBandDataInfo findSourceInDetail(String odi_key, String dset_name,
				String field_name) {
			// Depth-first search: listed bands in order first, then child subreport objects; the
			// first match wins.
			OZList<OZBand> find_list = new OZList<OZBand>();
			if(this.XPCq() != null)
			{
				this.XPCq().getDataBandListByName(this.X62q(), find_list);
			}

			OZCBaseComponent elm;
			OZBandDataInfo g, fs = null;
			int cnt = find_list.size();
			for (int i = 0; i < cnt; ++i) {
				elm = find_list.get(i);
				// Subreport bands delegate to their report; other bands are checked through their
				// grouped source.
				if(elm.getType() == SubReportBandType)
				{
					fs = ((OZSubReportBand)elm).findSourceInDetail(odi_key, dset_name, field_name);
					if (fs != null) {
						return fs;
					}
				}
				else
				{
					g = elm.XBYq();
					if (g != null) {
						IReportDataSource rais1;
						if (((rais1 = g.getDataSource()) != null)
								&& JavaStringMethods.equals(rais1.getDataSourceName(), dset_name)) {
							if ((JavaStringMethods.length(odi_key) == 0)
									|| JavaStringMethods.equals(rais1.getODIName(), odi_key)) {

								// With no ODI key but a field name, the dataset only matches if it
								// knows the field; getFieldIndex throwing means no match and the
								// search goes deeper.
								if ((JavaStringMethods.length(odi_key) == 0)
										&& JavaStringMethods.length(field_name) != 0) {
									try {
										rais1.getFieldIndex(field_name);
										return g;
									} catch (System.Exception) {
									}

								} else {
									return g;
								}

							}
						}

						// A source that does not match is still searched, so nested bands under it
						// can match.
						fs = g.findSourceInDetail(odi_key, dset_name, field_name);
						if (fs != null) {
							return fs;
						}

					}
				}
			}


			int find_list_size1 = this.xvKbQ.size();
			for (int i4 = 0; i4 < find_list_size1; ++i4) {
				elm = this.xvKbQ.get(i4);
				if (elm.getType() == ReportType) { // 서브리포트 때문에 필요함.
					fs = ((OZReportForm) elm).findSourceInDetail(odi_key,
							dset_name, field_name);
					if (fs != null) {
						return fs;
					}
				}
			}

			return null;
		}

		//_@E[]
		public void detailGPSet(int index, int hcIndex) {
		
			// Without a resolved dataset nothing moves; this also covers calls before
			// makeCrossRef2.
			OZGroupedDataSet ds = this.getDataSource();
			int gds = this.getGDSIndex();

			// _@ELOG
			if (ds == null) {
				return;
			}
			// The group position must be set before nextRow so the row and cumulative counts below
			// belong to the new group.
			ds.setGroupPosition(gds, index, hcIndex);
			
			if (ds.nextRow(gds)) {
				OZList<OZBand> find_list = new OZList<OZBand>();
				OZReportForm rai1;
				if ((rai1 = this.XPCq()) != null) {
					rai1.getDataBandListByName(this.X62q(), find_list);
				}


				// These cumulative counts become the index pair handed to every nested band.
				int detail_cum_rows = ds.getCumulativeRows(gds);
				int detail_hc_cum_rows = ds.getHCCumulativeRows(gds);
				int cnt;
				if ((cnt = find_list.size()) > 0) {
					OZCBaseComponent elm2;
					for (int i6 = 0; i6 < cnt; ++i6) {
						elm2 = find_list.get(i6);
						if (elm2.getType() == SubReportBandType) {
							((OZSubReportBand) elm2).detailGPSet(ds.getODIName(),
									ds.getDataSourceName(), index,
									hcIndex, detail_cum_rows,
									detail_hc_cum_rows);
						}else{
							((OZDataBand) elm2).detailGPSet_subband(ds.getODIName(),
									ds.getDataSourceName(), index,
									hcIndex, detail_cum_rows,
									detail_hc_cum_rows, this.getName());
							((OZDataBand)elm2).detailGPSet(detail_cum_rows,
									detail_hc_cum_rows);
						}
					}
				}
			}
		}

		//_@E[]
		public bool X32q() {
			OZGroupedDataSet ds = this.getDataSource();
			if (ds == null) {
				return false;
			}

			// True if a band bound to this dataset is found among the listed bands, their
			// sub-bands, or, for a group header, its footer and the footer's sub-bands.
			if (this.find_detailGPSet_(ds.getODIName(), ds.getDataSourceName())) {
				return true;
			}

			OZList<OZBand> find_list = new OZList<OZBand>();
			OZReportForm rai1;
			if ((rai1 = this.XPCq()) != null) {
				rai1.getSubBandListByName(this.X3Kq(),
						find_list);
			}

			OZList<OZBand> find_list_i;
			OZBand band;
			for (int i = 0; i < find_list.size(); ++i) {
				band = find_list.get(i);
				if (band.find_detailGPSet_(ds.getODIName(), ds.getDataSourceName())) {
					return true;
				}
			}

			// Group headers also check their matching footer, since the footer prints within the
			// same group.
			if (rai1 != null && this.getType() == GroupHeaderBandType) {
				OZBand elm2;

				if ((elm2 = rai1
						.getGroupFooterBandByHeader(this.getName())) != null) {

					if (elm2.find_detailGPSet_(ds.getODIName(),
							ds.getDataSourceName())) {
						return true;
					}

					find_list_i = new OZList<OZBand>();
					if (rai1 != null) {
						rai1.getSubBandListByName(elm2
								.X3Kq(), find_list_i);
					}

					for (int i3 = 0; i3 < find_list_i.size(); ++i3) {
						OZBand el;
						el = find_list_i.get(i3);
						if (el.find_detailGPSet_(ds.getODIName(),
								ds.getDataSourceName())) {
							return true;
						}
					}
				}

			}

			return false;
		}
	}
