using System;

using System.Xml.Serialization;

	/// <summary>
	///The class is defined for detail class that have header and footer.
	/// </summary>
	//_@JaFinalClass
	internal class OZDataExpanderBand : OZBand, OZBandDataInfo
	{		
		/// <summary>
		/// Same separator as the other band classes, so SUBDATALIST strings move between them
		/// unchanged.
		/// </summary>
		private const string DataListSeparator = "#%$oz*&^";
		private const int ReportType = 42;

		/// <summary>
		/// The page manager whose expanders and listed components this band looks up by name;
		/// null when the band has none.
		/// </summary>
		public OZSideBand xaNbQ;

		//_@CO
		protected bool fixedTitle;
		//_@CO
		protected bool fixedMaster;
		//_@CO
		protected string masterName = "";
		//_@CO
		protected string dataSourceName = "";
		//_@CO
		protected string odiName = "";
		//_@CO
		protected string headerName = "";
		//_@CO
		protected string footerName = "";
		
		//_@CO
		protected OZGroupedDataSet dataSource = null;
		//_@CO
		protected OZList<String> dataBandNames;
		//_@CO
		protected int gdsIndex = 0;
		//_@CO
		public bool xuMbQ = false;

		/// <summary>
		///The constructor method of base class.

		public OZDataExpanderBand(OZContainer p) : base(p)
		{
		}

		/// <summary>
		/// Copy constructor for Clone; the dataset and the name list are shared with the source,
		/// not copied.
		/// </summary>
		public OZDataExpanderBand(OZDataExpanderBand comp, OZContainer p) : base(comp, p)
		{	
			this.gdsIndex = comp.gdsIndex;
			this.fixedTitle = comp.fixedTitle;
			this.fixedMaster = comp.fixedMaster;
			this.masterName = comp.masterName;
			this.dataSourceName = comp.dataSourceName;
			this.odiName = comp.odiName;
			this.headerName = comp.headerName;
			this.footerName = comp.footerName;
			this.dataSource = comp.dataSource;
			this.dataBandNames = comp.dataBandNames;
			this.xuMbQ = comp.xuMbQ;
		}

		/// <summary>
		///Return an object that was copied by calling clone method of this band.
		/// <returns>Band
		/// </returns>

		public override OZCBaseComponent Clone(OZContainer p)
		{
			OZDataExpanderBand newZdz = new OZDataExpanderBand(this, p);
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
			// Replaced on every call, so an empty value clears the list.
			this.dataBandNames = new OZList<String>();
		
			if(JavaStringMethods.length(s) < 1) 
				return;

			if(bIgnoreContains)
				this.dataBandNames.add(StringUtil.split2(DataListSeparator, s));
			else
				this.dataBandNames.add(StringUtil.split(DataListSeparator, s));
			
		}

		/// <summary>
		///Return a band list to be printed.
		/// <returns>String list
		/// </returns>

		public OZList<String> X62q() 
		{
			return this.dataBandNames;
		}

		public String X52q() 
		{
			if(this.dataBandNames == null || this.dataBandNames.length() == 0) 
			{
				return "";
			}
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
		///Set a status of fixed title.
		/// <returns>void
		/// </returns>

		public void setFixedTitle(bool b) 
		{
			this.fixedTitle = b;
		}

		/// <summary>
		///Return a status of fixed title.
		/// <returns>bool
		/// </returns>

		public bool Xm2q() 
		{
			return this.fixedTitle;
		}

		/// <summary>
		///Set a fixed master setting.
		/// <returns>void
		/// </returns>

		public void setFixedMaster(bool b) 
		{
			this.fixedMaster = b;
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
		///Set a name of data source component.
		/// <returns>void
		/// </returns>

		public void setDataSourceName(String name) 
		{
			this.dataSourceName = name;
		}

		/// <summary>
		///Return a data source component name.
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
		///Return a masterName of binding datasource.
		/// <returns>String
		/// </returns>

		public String getMasterName() 
		{
			return this.masterName;
		}

		/// <summary>
		///Set a binded header name.
		/// <returns>void
		/// </returns>

		public void setHeaderName(String name) 
		{
			this.headerName = name;
		}

		/// <summary>
		///Return a binded header name.
		/// <returns>String
		/// </returns>

		public String XE3q() 
		{
			return this.headerName;
		}

		/// <summary>
		///Set a binded footer name.
		/// <returns>void
		/// </returns>

		public void setFooterName(String name) 
		{
			this.footerName = name;
		}

		/// <summary>
		///Return a binded footer name.
		/// <returns>String
		/// </returns>

		public String XD3q() 
		{
			return this.footerName;
		}

		/// <summary>
		/// The dataset is resolved before the base pass; until then getDataSource returns null.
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
			// Caches whether a listed band is moved along with this dataset's rows.
			this.xuMbQ = this.X32q();
		}

		public override bool setAttr(String name, String v) 
		{
			if(base.setAttr(name, v))
				return true;
			
			// This class reads the dataset name from DATASET, while OZDataBand uses DATASOURCENAME.
			if(JavaStringMethods.equals(name, "DATASET"))
			{
				this.setDataSourceName(v);
			}
			else if(JavaStringMethods.equals(name, "ODINAME"))
			{
				this.setODIName(v);
			}
			else if(JavaStringMethods.equals(name, "MASTER"))	
			{
				this.setMasterName(v);
			}
			else if(JavaStringMethods.equals(name, "HEADERNAME"))
			{
				this.setHeaderName(v);
			}
			else if(JavaStringMethods.equals(name, "FOOTERNAME"))	
			{
				this.setFooterName(v);
			}
			else if(JavaStringMethods.equals(name, "FIXEDTITLE"))	
			{
				// Only a case-insensitive "true" sets the flag.
				this.setFixedTitle(zyuZ.CompareNoCase(v, "true")==0);
			}
			else if(JavaStringMethods.equals(name, "SUBDATALIST"))
			{
				this.setDataBandName(v, true);
			}
			else if(JavaStringMethods.equals(name, "FIXEDMASTER"))	
			{
				this.setFixedMaster(zyuZ.CompareNoCase(v, "true")==0);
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
			// xT5cQ means the base did not handle the name; other results, null included, are
			// returned.
			if(obj != zyuZ.xT5cQ) return obj;
			
			if(JavaStringMethods.equals(name, "DATASET"))
			{
				return this.getDataSourceName();
			}
			else if(JavaStringMethods.equals(name, "ODINAME"))
			{
				return this.getODIName();
			}
			else if(JavaStringMethods.equals(name, "MASTER"))	
			{
				return this.getMasterName();
			}
			else if(JavaStringMethods.equals(name, "HEADERNAME"))
			{
				return this.XE3q();
			}
			else if(JavaStringMethods.equals(name, "FOOTERNAME"))	
			{
				return this.XD3q();
			}
			else if(JavaStringMethods.equals(name, "FIXEDTITLE"))	
			{
				return this.Xm2q();
			}
			else if(JavaStringMethods.equals(name, "SUBDATALIST"))
			{
				return this.X52q();
			}
			else if(JavaStringMethods.equals(name, "FIXEDMASTER"))	
			{
				return this.Xc3q();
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
			// Only listed components found through xaNbQ are searched, then child subreports; the
			// first match wins.
			OZList<OZBand> find_list = new OZList<OZBand>();
			if(this.xaNbQ != null)
			{
				this.xaNbQ.getComponentsByName<OZBand>(this.X62q(), find_list);
			}
		
			OZCBaseComponent elm;
			OZBandDataInfo g, fs;
			int cnt = find_list.size();

			for (int i = 0; i < cnt; ++i) {
				elm = find_list.get(i);
				g = elm.XBYq();
				if (g != null) {
					IReportDataSource rais1;
					if (((rais1 = g.getDataSource()) != null)
							&& JavaStringMethods.equals(rais1.getDataSourceName(), dset_name)) {
						if ((JavaStringMethods.length(odi_key) == 0)
								|| JavaStringMethods.equals(rais1.getODIName(), odi_key)) {

							// With no ODI key but a field name, a match needs getFieldIndex to
							// succeed; an exception falls through to the nested search.
							if ((JavaStringMethods.length(odi_key) == 0)
									&& JavaStringMethods.length(field_name)!=0) {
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

					fs = g.findSourceInDetail(odi_key, dset_name, field_name);
					if (fs != null) {
						return fs;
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
		
			// No null check here, unlike OZDataBand.detailGPSet, so the dataset must already be resolved
			// by makeCrossRef2 before this runs.
			OZGroupedDataSet ds = this.getDataSource();

			int gds = this.getGDSIndex();
	
			// _@ELOG
			ds.setGroupPosition(gds, index, hcIndex);

			// Nested bands move only when the dataset has a row for this group.
			if (ds.nextRow(gds)) {
				OZList<OZBand> find_list = new OZList<OZBand>();
				if(this.xaNbQ != null)
				{
					this.xaNbQ.getComponentsByName<OZBand>(this.X62q(), find_list);
				}

				int detail_cum_rows = ds.getCumulativeRows(gds);
				int detail_hc_cum_rows = ds.getHCCumulativeRows(gds);
				int cnt;
				if ((cnt = find_list.size()) > 0) {
					for (int i7 = 0; i7 < cnt; ++i7) {
						// Every listed component is cast to OZDataExpanderBand, so the list must name only bands
						// of this class or the cast throws.
						OZDataExpanderBand el = (OZDataExpanderBand) find_list.get(i7);

						el.detailGPSet(detail_cum_rows,
								detail_hc_cum_rows);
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

			return this.find_detailGPSet_(ds.getODIName(), ds.getDataSourceName());

		}
	}
