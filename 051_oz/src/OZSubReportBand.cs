using System;

using System.Xml.Serialization;

	/// <summary>
	///The class is defined for detail band category.
	/// </summary>
	//_@JaFinalClass
	internal class OZSubReportBand : OZBand
	{
		// ~Section Constructors ===================================================

		/// <summary>
		///The constructor method of base class.

		//_@CO
		protected String masterName = "";
		//_@CO
		protected String subReportName = "";
		//_@CO
		private  OZReportForm subReport = null;

		public OZSubReportBand(OZContainer p) : base(p)
		{
		}

		/// <summary>
		/// The resolved report is shared with the source, so the clone points at the same report
		/// object.
		/// </summary>
		public OZSubReportBand(OZSubReportBand comp, OZContainer p) : base(comp, p)
		{	
			this.masterName = comp.masterName;
			this.subReportName = comp.subReportName;
			this.subReport = comp.subReport;
		}

		/// <summary>
		///Return an object that was copied by calling clone method of this band.
		/// <returns>Band
		/// </returns>

		public override OZCBaseComponent Clone(OZContainer p)
		{
			OZSubReportBand newZdz = new OZSubReportBand(this, p);
			return newZdz;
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
		///Set a name of subreport in the subreport component.
		/// <returns>void
		/// </returns>

		public void setSubReportName(String name) 
		{
			this.subReportName = name;
		}

		/// <summary>
		///Return a name of subreport in the subreport component.
		/// <returns>String
		/// </returns>

		public String XMmbq() 
		{
			return this.subReportName;
		}

		public override bool setAttr(String name, String v) 
		{
			if(base.setAttr(name, v))
				return true;
			
			if(JavaStringMethods.equals(name, "MASTER"))
			{
				this.setMasterName(v);
			}
			else if(JavaStringMethods.equals(name, "SUBREPORTNAME"))
			{
				this.setSubReportName(v);
			}
			else
			{
				return false;
			}

			return true;
		}

		///<summary>
		///Return a report object corresponding a subreport name.
		///</summary> 

		public OZReportForm XLmbq() 
		{
			return this.subReport;
		}

		///<summary>
		///Set a report object(it's for internal use).
		///</summary>

		internal void SetSubReport(OZReportForm pReport) 
		{
			this.subReport = pReport;
		}

		public override Object getAttr(String name) 
		{
			Object obj = base.getAttr(name);
			// Unlike the other bands, null here means the base did not handle the name, not xT5cQ.
			if(obj != null) return obj;

			if(JavaStringMethods.equals(name, "MASTER"))
			{
				return this.getMasterName();
			}
			else if(JavaStringMethods.equals(name, "SUBREPORTNAME"))
			{
				return this.XMmbq();
			}
			else
			{
				return null;
			}
		}

		//_@E[]
		public OZBandDataInfo findSourceInDetail(String odi_key, String dset_name,
				String field_name) {
			// Without a resolved report there is nothing to search and the result is null.
			if (this.subReport != null) {
				return this.subReport.findSourceInDetail(odi_key, dset_name, 
						field_name);
			}

			return null;
		}

		//_@E[]
		public void detailGPSet(String odi_key, String dset_name,
				int master_index, int master_hcIndex, int index, int hcIndex) {
			if (this.subReport != null) {
				// Passes an empty sub-band name, so the report gets no calling band name.
				this.subReport.detailGPSet(odi_key, dset_name,
						master_index, master_hcIndex, index, hcIndex, "");
			}
		}

		//_@E[]
		public bool find_detailGPSet(String odi_key, String dset_name) {
			return ((this.subReport != null) && this.subReport.find_detailGPSet(odi_key,
					dset_name, ""));
		}

		
		public override void makeReportRef() {
			// The report is looked up only when a name is set and X8kbq returns 1; otherwise
			// subReport stays as it was.
			if ((JavaStringMethods.length(this.subReportName) != 0)
					&& this.xmjbQ.X8kbq() == 1) {
				this.subReport = this.xmjbQ.getNotSubReportByName(this.subReportName);
				if (this.subReport != null) {
					// Tells the found report which band embeds it.
					subReport.setIsSubReport(this);
				}
			}
		}
		
		//_@E[]
		public override void makeGDSRef(OZContainer pParent, JavaMap<String, OZList<GroupingInfo>> groupingInfosMap) {
			/* 
			 * 이 함수에서 서브리포트 하나당 makeGDSRef 를 한번씩 호출한다.
			 * 
			 * MASTER 에 임의로 parent 의 그릅을 선택해서. 해당 서브리포트의 하나의
			 * 데이타 영역에 생성된 것처럼 그리게 한다.
			 */
			if (this.subReport != null) {
				OZBand pbuZ = null;
				if (this.XPCq() != null)
					pbuZ = this.XPCq().getDataBandByName(
							this.getMasterName());
				// If no data band matches MASTER, the report is grouped under the owning report
				// instead.
				if (pbuZ == null) {
					this.subReport.makeGDSRef(this.XPCq(),
							groupingInfosMap);
				} else {
					this.subReport.makeGDSRef(pbuZ, groupingInfosMap);
				}
			}
		}

		

	}
