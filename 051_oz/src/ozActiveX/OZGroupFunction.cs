// The engine's files name the group function calculator zoxZ.
global using zoxZ = ozActiveX.OZGroupFunction;
using System;
using System.Windows;

#pragma warning disable 0219

namespace ozActiveX
{
    class OZGroupFunction
    {
        //-----------------------------------------------------------
        public const int FUNC_SUM = 1;
        public const int FUNC_AVERAGE = 2;
        public const int FUNC_MAXIMUM = 3;
        public const int FUNC_MINIMUM = 4;
        /// <summary>
        /// FUNC_FREQ has no case in getCalculatedValue2 or getCalculatedValue_decimal2, so passing
        /// it there yields 0; frequencies go through freq instead.
        /// </summary>
        public const int FUNC_FREQ = 5;
        public const int FUNC_COUNT = 6;

        /// <summary>
        /// The OPERATOR_ ids are accepted as func_id by both getCalculatedValue2 variants, where
        /// each reads a whole-dataset total straight from the data set instead of running a
        /// band-aware job; OPERATOR_LESS_OR_EQUAL has no case there and yields 0.
        /// </summary>
        public const int OPERATOR_EQUAL = 11;
        public const int OPERATOR_NOT_EQUAL = 12;
        public const int OPERATOR_LESS = 13;
        public const int OPERATOR_GREATER = 14;
        public const int OPERATOR_LESS_OR_EQUAL = 15;
        public const int OPERATOR_GREATER_OR_EQUAL = 16;

        /// <summary>
        /// Set true by InitDataOwners; findBandPath retries a failed lookup after rebuilding the
        /// data owners only while this is true.
        /// </summary>
        private bool m_bFindFromAbsoluteBand = false;
        public OZReportTemplate m_pReport = null;
        /// <summary>
        /// Components returned by OZDataSourceFinder.getDataOwners for the last container given to
        /// InitDataOwners; each call replaces the list, and getBandByDataSetName's fallback loops
        /// scan it in order.
        /// </summary>
        public OZList<OZCBaseComponent> m_boDataOwners = null;//with grand-children bands

        /// <summary>
        /// Set only through setParent; its type code picks the branch in calculator_, and while it
        /// is null every job takes the default whole-dataset path.
        /// </summary>
        public OZContainer m_pOwnerBand = null; //owner band

        /// <summary>
        /// Keyed as "reportName/bandName", or the bare band name when the component has no report,
        /// matching the key getBandByName builds; nothing clears it, so entries from every
        /// InitDataOwners call accumulate.
        /// </summary>
        public JavaMap<string, OZCBaseComponent> m_pDataOwners = new JavaMap<string, OZCBaseComponent>();

        public OZGroupFunction()
            : this(null, null)
        {
        }

        public OZGroupFunction(OZReportTemplate temp)
            : this(temp, null)
        {
        }

        public OZGroupFunction(OZContainer _parent)
            : this(null, _parent)
        {
        }

        /// <summary>
        /// The parent argument only seeds the data-owner tables; it does not become m_pOwnerBand,
        /// which stays null until setParent.
        /// </summary>
        public OZGroupFunction(OZReportTemplate temp, OZContainer _parent)
        {
            m_pReport = temp;
            m_pOwnerBand = null;

            InitDataOwners(_parent);

            // This resets the flag that InitDataOwners just set, so right after construction it is
            // false even when a parent was given; only later InitDataOwners calls made during
            // lookups leave it true.
            m_bFindFromAbsoluteBand = false;
        }

        private void InitDataOwners(OZContainer _parent)
        {
            // A null container leaves the list, the map and the flag unchanged.
            if (_parent == null)
                return;

            m_bFindFromAbsoluteBand = true;
            m_boDataOwners = new OZList<OZCBaseComponent>();
            OZDataSourceFinder.getDataOwners(m_boDataOwners, _parent);

            m_boDataOwners.length();//to display

            OZCBaseComponent dataOwner;
            string owner;
            // Walking from last to first means an earlier list entry is put after any later entry
            // that shares its key.
            for (int i = m_boDataOwners.size() - 1; i >= 0; --i)
            {
                dataOwner = m_boDataOwners.get(i);

                // For example, a band named "Detail" in report "R1" is stored under "R1/Detail"; a
                // band without a report is stored under "Detail".
                if (dataOwner.getPReport() != null)
                {
                    owner = dataOwner.getPReport().getName() + "/" + dataOwner.getName();
                }
                else
                {
                    owner = dataOwner.getName();
                }
                m_pDataOwners.put(owner, dataOwner);
            }
        }

        /// <summary>
        /// Without this call calculator_ sees a null owner band and aggregates the whole data set;
        /// getParent hands back the same reference.
        /// </summary>
        public void setParent(OZContainer band)
        {
            m_pOwnerBand = band;
        }

        public OZContainer getParent()
        {
            return m_pOwnerBand;
        }

        /// <summary>
        /// Runs the band-aware pipeline in calculator_ with job w, then reads the double result
        /// from that same job, which holds the accumulated state between the two calls.
        /// </summary>
        private double calculator(AggregateJob w, OZGroupedDataSet tmpDataSet, int gds, string fieldName,
            int distinctField, int conditionField, bool bIgnoreError)
        {
            calculator_(w, tmpDataSet, gds, fieldName, distinctField, conditionField, bIgnoreError);
            return w.getResult();
        }

        /// <summary>
        /// Same pipeline as calculator, but reads the job's decimal result; the job passed in
        /// decides whether a decimal result is meaningful.
        /// </summary>
        private Decimal? calculator_decimal(AggregateJob w, OZGroupedDataSet tmpDataSet, int gds, string fieldName,
            int distinctField, int conditionField, bool bIgnoreError)
        {
            calculator_(w, tmpDataSet, gds, fieldName, distinctField, conditionField, bIgnoreError);
            return w.getResult_decimal();
        }

        private void calculator_(AggregateJob w, OZGroupedDataSet tmpDataSet, int gds, string fieldName,
            int distinctField, int conditionField, bool bIgnoreError)
        {
            // Index 0 stays in use when fieldName is empty, which is what count relies on.
            int fieldIndex = 0;
            string err;
            try
            {
                if (!zyuZ.isEmpty(fieldName))
                    fieldIndex = tmpDataSet.getFieldIndex(fieldName);
            }
            catch (OZDataBindException ex)
            {
                err = "Group Function: ";
                err += ex.GetErrorMessageSuper();
                zyuZ.SEND_ERROR(err);
                // Returning here skips every doJob call, so the caller reads whatever result the
                // fresh job reports before seeing any data.
                return;
            }

            string owner_name = "";
            OZBandDataInfo mandatoryBand;
            // A null owner band maps to 200, which matches no case and falls to default.
            int bandType = m_pOwnerBand == null ? 200 : m_pOwnerBand.getType();
            switch (bandType)
            {
                //work partially
                case 8:
                    // Type 8 runs doJobSummary on tmpDataSet directly, without the gds index or
                    // any band path.
                    w.doJobSummary(tmpDataSet, fieldIndex, distinctField, conditionField, bIgnoreError);
                    break;
                case 4:
                case 5:
                case 6:
                case 7:
                case 10:
                case 11:
                case 13:
                case 14:
                case 15:
                case 19:
                case 20:
                case 21:
                case 72:
                case 73:
                case 75:
                case 76:
                case 77:
                case 78:
                    //in these cases, owner_name specifies the current dataset and not the parentDS of these.
                    if (bandType != 6 && bandType != 10)
                    {
                        // Types 6 and 10 skip this block and keep owner_name empty, so the later
                        // lookups search from a band named by an empty string.
                        if (bandType == 78)
                        {
                            // Type 78 requires m_pOwnerBand to be an OZPDFPageBand or the cast
                            // throws; a detail band bound to this dataset is preferred, and the
                            // data-owner tables are rebuilt from it so getBandByName can find its
                            // descendants.
                            mandatoryBand = ((OZPDFPageBand)m_pOwnerBand).findSourceInDetail(tmpDataSet.getODIName(), tmpDataSet.getDataSourceName(), "");
                            if (mandatoryBand != null)
                            {
                                InitDataOwners(mandatoryBand as OZContainer);
                                owner_name = mandatoryBand.getName();
                            }
                            else
                            {
                                // Without such a detail band, the owner's connected child names
                                // the search start, as for the other types.
                                mandatoryBand = m_pOwnerBand.getConnectedChild();
                                if (mandatoryBand != null)
                                {
                                    owner_name = mandatoryBand.getName();
                                }
                            }
                        }
                        else
                        {
                            mandatoryBand = m_pOwnerBand.getConnectedChild();
                            if (mandatoryBand != null)
                            {
                                owner_name = mandatoryBand.getName();
                            }
                        }
                    }

                    // For types 11 and 77, the dataset must be reachable from owner_name;
                    // otherwise the owner's own detail bands are searched and, if one matches, it
                    // becomes the new start.
                    if (bandType == 11 || bandType == 77)
                    {
                        //verify this band is a child of mastered band
                        int m2 = 0;
                        // m2 only receives the relation code; this lookup can itself call
                        // InitDataOwners when it finds the dataset in a detail band.
                        OZBandDataInfo mandatoryBand2 = getBandByDataSetName(
                            m_pOwnerBand.getPReport(), tmpDataSet.getODIName(), tmpDataSet.getDataSourceName(), owner_name, ref m2);
                        if (mandatoryBand2 == null)
                        {
                            OZBandDataInfo sourceDetail;
                            if (bandType == 11)
                            {
                                // Type 11 requires an OZSideBand and type 77 an OZSubReportBand,
                                // otherwise the cast throws.
                                sourceDetail = ((OZSideBand)m_pOwnerBand).findSourceInDetail(tmpDataSet.getODIName(), tmpDataSet.getDataSourceName(), "");
                            }
                            else if (bandType == 77)
                            {
                                sourceDetail = ((OZSubReportBand)m_pOwnerBand).findSourceInDetail(tmpDataSet.getODIName(), tmpDataSet.getDataSourceName(), "");
                            }
                            else
                            {
                                sourceDetail = null;
                            }

                            if (sourceDetail != null)
                            {
                                InitDataOwners(sourceDetail as OZContainer);
                                owner_name = sourceDetail.getName();
                            }
                        }
                    }

                    // The path runs from the outermost ancestor band to the band bound to the
                    // dataset, and its length picks how the job walks the data.
                    OZList<OZBandDataInfo> bandPath = new OZList<OZBandDataInfo>();
                    findBandPath(m_pOwnerBand.getPReport(), bandPath, tmpDataSet.getODIName(), tmpDataSet.getDataSourceName(), owner_name);
                    // An empty path means no band was found, so the job totals tmpDataSet at the
                    // caller's gds index; distinct values are cleared first so a previous run's
                    // distinct set does not carry over.
                    if (bandPath.GetSize() < 1)
                    {
                        tmpDataSet.clearDistinctValues();
                        w.doJobTotal(tmpDataSet, gds, fieldIndex, distinctField, conditionField, bIgnoreError);
                    }
                    else if (bandPath.GetSize() < 2)
                    {
                        // A single band means no master chain, so the total uses that band's own
                        // data source and GDS index rather than the tmpDataSet passed in.
                        OZBandDataInfo mandatoryBand1 = bandPath.get(0);

                        mandatoryBand1.getDataSource().clearDistinctValues();
                        w.doJobTotal(mandatoryBand1.getDataSource(), mandatoryBand1.getGDSIndex(),
                            fieldIndex, distinctField, conditionField, bIgnoreError);
                    }
                    else
                    {
                        // bFirst is true only for types 4, 75, 76, 21 and 14, and doJob receives
                        // it together with the full path.
                        bool bFirst = (bandType == 4) || (bandType == 75) || (bandType == 76) || (bandType == 21) || (bandType == 14);
                        w.doJob(bandPath, bFirst, fieldIndex, distinctField, conditionField, bIgnoreError);
                    }
                    break;
                default:
                    // Same as the empty-path case: a total over tmpDataSet at gds after clearing
                    // distinct values.
                    tmpDataSet.clearDistinctValues();
                    w.doJobTotal(tmpDataSet, gds, fieldIndex, distinctField, conditionField, bIgnoreError);
                    break;
            }
        }

        private void findBandPath(OZReportForm pReport,
            OZList<OZBandDataInfo> bandPath, string odi_key,
            string dataSetName, string ownerName)
        {
            // getBandByDataSetName sets this code: 0 if the owner band itself is bound to the
            // dataset, 2 if a detail of the owner is, 1 if an ancestor is, -2 if a detail of an
            // ancestor is, -1 if a fallback scan found it.
            int nMasterDetailRelation = 0;
            OZBandDataInfo midBand = getBandByDataSetName(
                pReport,
                odi_key, dataSetName, ownerName, ref nMasterDetailRelation);

            // When no band is found, bandPath stays empty; the retry after rebuilding data owners
            // does not change that, since the method returns right after it.
            if (midBand == null)
            {
                if (!m_bFindFromAbsoluteBand)
                    return;
                InitDataOwners(m_pOwnerBand);
                midBand = getBandByDataSetName(
                    pReport,
                    odi_key, dataSetName, ownerName, ref nMasterDetailRelation);
                return;
            }

            // A band with a nonzero GDS index and type 75 is looked up again starting from its
            // parent's name instead of owner_name.
            if (midBand.getGDSIndex() > 0)
            {
                OZContainer memo1 = midBand as OZContainer;
                if (memo1 != null && memo1.getType() == 75)
                {
                    midBand = getBandByDataSetName(
                        pReport,
                        odi_key, dataSetName, memo1.getParentName(), ref nMasterDetailRelation);
                    if (midBand == null)
                    {
                        if (!m_bFindFromAbsoluteBand)
                            return;
                        InitDataOwners(m_pOwnerBand);
                        midBand = getBandByDataSetName(
                            pReport,
                            odi_key, dataSetName, memo1.getParentName(), ref nMasterDetailRelation);
                        return;
                    }
                }
            }

            // midBand goes in first and each ancestor found is inserted at index 0, so midBand
            // ends up last.
            bandPath.Add(midBand);
            OZBandDataInfo t = midBand;

            // The walk stops at relation 1 or -2, at a null band, or on reaching the band named
            // ownerName in the same report. For example, with owner "Group" and dataset bound to
            // its detail "Detail" whose master is "Group", the lookup returns Detail with code 2,
            // the loop inserts Group, reaches ownerName and stops with path [Group, Detail].
            while ((nMasterDetailRelation != 1) &&
                (nMasterDetailRelation != -2) &&
                (t != null) && //Detail-less
                (t.getName() != ownerName || ((OZCBaseComponent)t).getPReport() != pReport)) //Owner는 currentOwner의 조상이므로, currentOwner에 도달하지 못한 경우만.
            {
                //find master
                OZBandDataInfo MasterTw1 = getBandByName(((OZCBaseComponent)t).getPReport(), t.getMasterName());
                // A master found by name always goes on the path, with no dataset check.
                if (MasterTw1 != null) //i.e. Detail/Multi-column-group
                {
                    bandPath.InsertAt(0, MasterTw1);
                    t = MasterTw1;
                }
                else //Grand-child band
                {
                    // Reaching the owner's report or a band without a parent ends the walk.
                    OZContainer pDet = ((OZCBaseComponent)t).getParentBand();
                    if ((pDet == null) || (pDet == m_pOwnerBand.getPReport()))
                        break;
                    OZGroupedDataSet dataSourceOfThis = t.getDataSource();

                    // t moves to the parent's connected child whether or not it gets added, so the
                    // walk keeps climbing past a band whose dataset is not the master.
                    t = pDet.getConnectedChild();
                    if (t != null)
                    {
                        OZGroupedDataSet dataSourceofM = t.getDataSource();
                        // The connected child joins the path only if its dataset is exactly the
                        // one named as master by the current band's dataset, compared by both ODI
                        // name and dataset name.
                        if (dataSourceOfThis != dataSourceofM //to prevent self-linked subreport
                            && JavaStringMethods.equals(dataSourceOfThis.getMasterODIName(), dataSourceofM.getODIName())
                            && JavaStringMethods.equals(dataSourceOfThis.getMasterName(), dataSourceofM.getDataSourceName()))
                        {
                            bandPath.InsertAt(0, t); //found parentBand : as a result, the detail comes first
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when the prefixed key is missing or maps to null; the cast throws if the
        /// stored component is not an OZBandDataInfo.
        /// </summary>
        private OZBandDataInfo getBandByName(OZReportForm pReport, string name)
        {
            if (pReport != null)
            {
                // With report "R1" and name "Group" the key becomes "R1/Group", the same format
                // InitDataOwners stores.
                name = pReport.getName() + "/" + name;
            }

            if (m_pDataOwners.containsKey(name))
            {
                OZBandDataInfo o = (OZBandDataInfo)m_pDataOwners.get(name);
                if (o != null) return o;
            }
            return null;
        }

        private OZBandDataInfo getBandByDataSetName(
            OZReportForm pReport,
            string odi_key, string dataSetName, string ownerName,
            ref int nMasterDetailRelation)
        {
            // -1 stays as the code for every result of the fallback scans below and for a null
            // return.
            nMasterDetailRelation = -1;
            OZBandDataInfo twB = getBandByName(pReport, ownerName);
            if (twB != null)
            {
                // ODI name and dataset name must both match for a band to count as bound to the
                // dataset.
                if (JavaStringMethods.equals(twB.getODIName(), odi_key) &&
                    JavaStringMethods.equals(twB.getDataSourceName(), dataSetName))
                {
                    nMasterDetailRelation = 0;
                    return twB;
                }
                // An empty third argument is passed to findSourceInDetail; a hit rebuilds the
                // data-owner tables from that detail band so its own subtree becomes findable by
                // name.
                OZBandDataInfo mockBand = (OZBandDataInfo)twB.findSourceInDetail(odi_key, dataSetName, "");
                if (mockBand != null)
                {
                    InitDataOwners((OZContainer)mockBand);
                    nMasterDetailRelation = 2;
                    return mockBand;
                }
                OZBandDataInfo twB2 = twB;
                // Climbs from the owner toward the root, first by master name and, when no master
                // is registered, through the parent band's connected child, checking each step and
                // then each step's details.
                while (twB2 != null)
                {
                    OZBandDataInfo masterB = getBandByName(((OZCBaseComponent)twB2).getPReport(), twB2.getMasterName());
                    if (masterB != null)
                    {
                        if (JavaStringMethods.equals(masterB.getODIName(), odi_key) &&
                            JavaStringMethods.equals(masterB.getDataSourceName(), dataSetName))
                        {
                            nMasterDetailRelation = 1;
                            return masterB;
                        }
                        else
                        {
                            twB2 = masterB;
                        }
                    }
                    else
                    {
                        OZContainer band = ((OZCBaseComponent)twB2).getParentBand();
                        if (band == null)
                            break;
                        masterB = band.getConnectedChild();
                        if (masterB == null)
                            break;
                        // Strings compare here with the C# == operator, which compares values,
                        // matching JavaStringMethods.equals except perhaps for its treatment of
                        // null.
                        if (masterB.getODIName() == odi_key && masterB.getDataSourceName() == dataSetName)
                        {
                            nMasterDetailRelation = 1;
                            return masterB;
                        }
                        else
                        {
                            twB2 = masterB;
                        }
                    }
                    // Each ancestor reached also has its details searched; a hit there returns
                    // code -2, which ends findBandPath's walk right away.
                    if (twB2 != null)
                    {
                        mockBand = (OZBandDataInfo)twB2.findSourceInDetail(odi_key, dataSetName, "");
                        if (mockBand != null)
                        {
                            InitDataOwners((OZContainer)mockBand);
                            nMasterDetailRelation = -2;
                            return mockBand;
                        }
                    }
                }
            }

            int i;
            // Without a data-owner list there is nothing to scan, so the result is null.
            if (m_boDataOwners == null)
                return null;
            // First pass prefers a matching band with GDS index 0.
            for (i = 0; i < m_boDataOwners.length(); ++i)
            {
                twB = (OZBandDataInfo)(m_boDataOwners.get(i));
                if (twB != null &&
                    JavaStringMethods.equals(twB.getODIName(), odi_key) &&
                    JavaStringMethods.equals(twB.getDataSourceName(), dataSetName) &&
                    twB.getGDSIndex() == 0)
                {
                    return twB;
                }
            }
            // Second pass accepts any matching band, so a band with a nonzero GDS index is used
            // only when none has index 0.
            for (i = 0; i < m_boDataOwners.length(); ++i)
            {
                twB = (OZBandDataInfo)(m_boDataOwners.get(i));
                if (twB != null &&
                    JavaStringMethods.equals(twB.getODIName(), odi_key) &&
                    JavaStringMethods.equals(twB.getDataSourceName(), dataSetName))
                {
                    return twB;
                }
            }

            return null;
        }

//-------------------------------------------------------------------

        public int count(OZGroupedDataSet tmpDataSet, int gds)
        {
            // count passes an empty field name (index 0) and -1 for the distinct and condition
            // fields. It reads getResult2 rather than the double result.
            CountJob w = new CountJob();
            calculator(w, tmpDataSet, gds, "", -1, -1, false);
            // getResult2 gives the count as an int rather than the double result.
            return w.getResult2();
        }

        public int freq(OZGroupedDataSet tmpDataSet, int gds, string fieldName, string target, int distinctField, int conditionField)
        {
            // The target value goes to the job, and getResult2 returns how often it was counted
            // over the rows the band path selects.
            FrequencyJob w = new FrequencyJob(target);
            calculator(w, tmpDataSet, gds, fieldName, distinctField, conditionField, false);
            return w.getResult2();
        }
        public double getCalculatedValue(
            int func_id, string odi_key, string dataSetName, string columnName)
        {
            IReportDataSource ds = null;
            int gds = 0;

            // The finder searches from the report and owner band and writes the GDS index through
            // gds.
            ds = OZDataSourceFinder.getDataSource(m_pReport, null, 0, m_pOwnerBand, odi_key, dataSetName, "", ref gds);

            if (ds == null)
            {
                zyuZ.SEND_ERROR("OZExpression: unknown dataset name '" + dataSetName + "'");
                return 0d;
            }
            // A negative index from the finder is treated as 0.
            if (gds < 0) gds = 0;
            // Errors are ignored and no distinct or condition field is used; the data source must
            // be an OZGroupedDataSet or the cast throws.
            return getCalculatedValue2(func_id, (OZGroupedDataSet)ds, gds, columnName,
                -1, -1, true, -1, -1);
        }

        /// <summary>
        /// Forwards with -1 for s_idx and e_idx.
        /// </summary>
        public double getCalculatedValue2(int func_id, OZGroupedDataSet tmpDataSet, int gds, string columnName,
            int distinctField, int conditionField, bool bIgnoreError)
        {
            return getCalculatedValue2(func_id, tmpDataSet, gds, columnName,
                distinctField, conditionField, bIgnoreError, -1, -1);
        }
        /// <summary>
        /// Forwards with -1 for e_idx.
        /// </summary>
        public double getCalculatedValue2(int func_id, OZGroupedDataSet tmpDataSet, int gds, string columnName,
            int distinctField, int conditionField, bool bIgnoreError, int s_idx)
        {
            return getCalculatedValue2(func_id, tmpDataSet, gds, columnName,
                distinctField, conditionField, bIgnoreError, s_idx, -1);
        }

        public double getCalculatedValue2(int func_id, OZGroupedDataSet tmpDataSet, int gds, string columnName,
            int distinctField, int conditionField, bool bIgnoreError, int s_idx, int e_idx)
        {
            zWuZ v = null;
            double result = 0;

            AggregateJob w = null;

            // FUNC_ ids run a job through calculator, which follows the owner band and band path;
            // OPERATOR_ ids ignore bands and read totals from tmpDataSet with -1, -1, false; any
            // other id returns 0.
            switch (func_id)
            {
                case (FUNC_SUM):
                    w = new SumJob();
                    result = calculator(w, tmpDataSet, gds, columnName, distinctField, conditionField, bIgnoreError);
                    break;

                case (FUNC_AVERAGE):
                    w = new zjxZ();
                    result = calculator(w, tmpDataSet, gds, columnName, distinctField, conditionField, bIgnoreError);
                    break;

                case (FUNC_MAXIMUM):
                    w = new MaxJob();
                    result = calculator(w, tmpDataSet, gds, columnName, distinctField, conditionField, bIgnoreError);
                    break;

                case (FUNC_MINIMUM):
                    w = new MinJob();
                    result = calculator(w, tmpDataSet, gds, columnName, distinctField, conditionField, bIgnoreError);
                    break;

                case (FUNC_COUNT):
                    w = new CountJob();
                    result = calculator(w, tmpDataSet, gds, columnName, distinctField, conditionField, bIgnoreError);
                    break;

                // getFieldIndex is called outside any try block here, so an unknown column
                // propagates OZDataBindException to the caller instead of sending an error
                // message.
                case (OZGroupFunction.OPERATOR_EQUAL):
                    result = tmpDataSet.getTotalSetSum(tmpDataSet.getFieldIndex(columnName),
                        -1, -1, false);
                    break;

                case (OZGroupFunction.OPERATOR_NOT_EQUAL):
                    result = tmpDataSet.getTotalSetAvg(tmpDataSet.getFieldIndex(columnName),
                        -1, -1, false);
                    break;

                case (OZGroupFunction.OPERATOR_LESS):
                    v = tmpDataSet.getTotalSetMaxMin(tmpDataSet.getFieldIndex(columnName),
                        -1, -1, false);
                    // Element 0 of the max/min pair is returned for OPERATOR_LESS and element 1
                    // for OPERATOR_GREATER.
                    result = v.get(0);
                    break;

                case (OZGroupFunction.OPERATOR_GREATER):
                    v = tmpDataSet.getTotalSetMaxMin(tmpDataSet.getFieldIndex(columnName),
                        -1, -1, false);
                    result = v.GetAt(1);
                    break;

                case (OZGroupFunction.OPERATOR_GREATER_OR_EQUAL):
                    // Returns the whole-set row count, ignoring columnName.
                    result = tmpDataSet.getTotalSetRowCount();
                    break;
            }
            return result;
        }
        /* ---------------------------------------------------*/

        public Decimal? getCalculatedValue_decimal(
            int func_id, string odi_key, string dataSetName, string columnName)
        {
            IReportDataSource ds = null;
            int gds = 0;

            // Same lookup as getCalculatedValue; a missing dataset yields a decimal zero, not
            // null.
            ds = OZDataSourceFinder.getDataSource(m_pReport, null, 0, m_pOwnerBand, odi_key, dataSetName, "", ref gds);

            if (ds == null)
            {
                zyuZ.SEND_ERROR("OZExpression: unknown dataset name '" + dataSetName + "'");
                return new Decimal(0);
            }
            if (gds < 0) gds = 0;
            return getCalculatedValue_decimal2(func_id, (OZGroupedDataSet)ds, gds, columnName,
                -1, -1, true, -1, -1);
        }
        /// <summary>
        /// Mirrors getCalculatedValue2 with decimal jobs and decimal whole-set totals; ids without
        /// a case return decimal zero rather than null.
        /// </summary>
        public Decimal? getCalculatedValue_decimal2(int func_id, OZGroupedDataSet tmpDataSet, int gds, string columnName,
            int distinctField, int conditionField, bool bIgnoreError, int s_idx, int e_idx)
        {
            OZList<Decimal?> v = null;
            Decimal? result = new Decimal(0);

            AggregateJob w = null;

            switch (func_id)
            {
                case (FUNC_SUM):
                    w = new DecimalSumJob();
                    result = calculator_decimal(w, tmpDataSet, gds, columnName, distinctField, conditionField, bIgnoreError);
                    break;

                case (FUNC_AVERAGE):
                    w = new DecimalAvgJob();
                    result = calculator_decimal(w, tmpDataSet, gds, columnName, distinctField, conditionField, bIgnoreError);
                    break;

                case (FUNC_MAXIMUM):
                    w = new DecimalMaxJob();
                    result = calculator_decimal(w, tmpDataSet, gds, columnName, distinctField, conditionField, bIgnoreError);
                    break;

                case (FUNC_MINIMUM):
                    w = new DecimalMinJob();
                    result = calculator_decimal(w, tmpDataSet, gds, columnName, distinctField, conditionField, bIgnoreError);
                    break;

                case (FUNC_COUNT):
                    w = new CountJob();
                    // Count runs through the double calculator and is then converted; the
                    // Decimal(double) constructor throws OverflowException on NaN, infinity or
                    // values beyond the decimal range.
                    result = new Decimal(calculator(w, tmpDataSet, gds, columnName, distinctField, conditionField, bIgnoreError));
                    break;

                case (OZGroupFunction.OPERATOR_EQUAL):
                    result = tmpDataSet.getTotalSetSum_decimal(tmpDataSet.getFieldIndex(columnName),
                        -1, -1, false);
                    break;

                case (OZGroupFunction.OPERATOR_NOT_EQUAL):
                    result = tmpDataSet.getTotalSetAvg_decimal(tmpDataSet.getFieldIndex(columnName),
                        -1, -1, false);
                    break;

                case (OZGroupFunction.OPERATOR_LESS):
                    v = tmpDataSet.getTotalSetMaxMin_decimal(tmpDataSet.getFieldIndex(columnName),
                        -1, -1, false);
                    result = v.get(0);
                    break;

                case (OZGroupFunction.OPERATOR_GREATER):
                    v = tmpDataSet.getTotalSetMaxMin_decimal(tmpDataSet.getFieldIndex(columnName),
                        -1, -1, false);
                    result = v.GetAt(1);
                    break;

                case (OZGroupFunction.OPERATOR_GREATER_OR_EQUAL):
                    // The int row count converts to decimal exactly.
                    result = new Decimal(tmpDataSet.getTotalSetRowCount());
                    break;
            }
            return result;
        }
    }
}
