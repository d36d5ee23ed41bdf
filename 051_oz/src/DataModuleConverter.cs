/*
 * Copies an input data module's structure into a report data module. It sets the address parts and
 * body size first, then builds one report group per input group. Each group's meta fields are
 * converted according to its protocol, and its data sets are rebuilt with row counts, raw sizes
 * and record positions. Fields, sets and groups are created through factories keyed by type
 * numbers. Convert returns true whenever it completes; failures surface only as exceptions from
 * the calls it makes.
 */
using OZWPFViewer_Lib;
internal class DataModuleConverter
{
    private DataModuleBase inputModule;
    private ReportDataModule hcModule;

    public DataModuleConverter(DataModuleBase iDataModule, ReportDataModule hcDataModule)
    {
        inputModule = iDataModule;
        hcModule = hcDataModule;
    }

    public bool Convert()
    {
        DataModuleStreamHeader address = inputModule.GetAddress();
        hcModule.SetAddress(address.Xorq(), address.Xhcq(), address.Xprq(), address.Xnrq());
        hcModule.SetBodySize(inputModule.XHtq());
        for (int groupIndex = 0; groupIndex < inputModule.XJtq(); groupIndex++)
        {
            OZDataSetGroup group = inputModule.GetDataSetGrp(groupIndex);
            // The group's XStq value serves both as the factory argument here and as the name of
            // every data set in the group.
            DataSetGroup hcGroup = PGCntServFactoryHelper.GetInstance(17, group.XStq());
            hcGroup.setProtocolName(group.GetProtocolName());
            hcGroup.SetMasterSetName(group.X4sq());
            MetaSetCopy(group.GetProtocolName(), group.GetMetaSet(), hcGroup.GetMetaSet());
            for (int setIndex = 0; setIndex < group.XTtq(); setIndex++)
            {
                InputDataSet dataSet = group.GetDataSet(setIndex);
                ReportDataSet hcDataSet = GetHCDataSet(dataSet, group.XStq());
                // All sets of a group share the group's converted meta set rather than keeping
                // their own.
                hcDataSet.SetMetaSet(hcGroup.GetMetaSet());
                hcGroup.@add(hcDataSet);
            }

            hcModule.addList(hcGroup);
        }

        return true;
    }

    private void MetaSetCopy(string protocolName, MetaSet iMetaSet, HCFieldSet hms)
    {
        int dataSetType;
        // "ByteArraySet" selects field type 1 and every other protocol name selects 2, the same
        // numbers as InputDataSet's ByteArraySetType and UTFSetType.
        if (JavaStringMethods.equals(protocolName, "ByteArraySet"))
        {
            dataSetType = 1;
        }
        else
        {
            dataSetType = 2;
        }

        hms.XHsq();
        OZList<OZDataField> dataFields = iMetaSet.XMsq();
        OZList<HCField> hcDataFields = new OZList<HCField>();
        // A null field list yields an empty list, so the target always receives a list.
        if (dataFields != null)
        {
            for (int i = 0; i < dataFields.GetCount(); i++)
            {
                hcDataFields.push(GetHCField(dataSetType, dataFields.@get(i)));
            }
        }

        hms.SetDataFields(hcDataFields);
        OZList<OZDataField> calcFields = iMetaSet.XLsq();
        OZList<HCField> hcCalcFields = new OZList<HCField>();
        if (calcFields != null)
        {
            for (int i = 0; i < calcFields.GetCount(); i++)
            {
                hcCalcFields.push(GetHCField(dataSetType, calcFields.@get(i)));
            }
        }

        hms.SetCalcFields(hcCalcFields);
    }

    private HCField GetHCField(int dataSetType, OZDataField fld)
    {
        int type = fld.Xjtq();
        int fieldType = fld.Xitq();
        string fieldName = fld.Xhtq();
        bool isParameter = fld.Xktq();
        HCCalculatedField calcField;
        // Type 2 marks a calculated field, which keeps its expression; every other type becomes a
        // plain data field built for the set type.
        if (type == 2)
        {
            calcField = new HCCalculatedField(fieldType);
            calcField.setExpression(fld.Xgtq());
            calcField.setFieldName(fieldName);
            calcField.setIsParameter(isParameter);
            return calcField;
        }

        HCField dataField = null;
        dataField = GetHCDataField(dataSetType, type, fieldType);
        dataField.setFieldName(fieldName);
        dataField.setIsParameter(isParameter);
        return dataField;
    }

    private HCField GetHCDataField(int dataSetType, int type, int fieldType)
    {
        if (dataSetType == 2)
        {
            return HCFieldSet.GetHCUTFSetField(type, fieldType);
        }
        else
        {
            return HCFieldSet.GetHCByteArraySetField(type, fieldType);
        }

    }

    private ReportDataSet GetHCDataSet(InputDataSet iDataSet, string name)
    {
        ReportDataSet hcDataSet = null;
        // Without a report module the set is created as type 1; otherwise it takes the report
        // module's type.
        if (hcModule == null)
        {
            hcDataSet = zEgZ.GetInstance(1);
        }
        else
        {
            hcDataSet = zEgZ.GetInstance(hcModule.GetType());
        }

        int rowCount = iDataSet.GetRowCount();
        hcDataSet.setName(name);
        hcDataSet.SetRawDataSize(iDataSet.GetRawDataSize());
        OZList<PGPosition> infos = new OZList<PGPosition>();
        OZList<PGPosition> sourceInfos;
        // When there is no input module, or the set is in the read state, its first rowCount
        // positions are copied, so the source list must hold at least that many. Otherwise the new
        // empty list is handed to the input set, and the same list object is then passed to the
        // report set.
        if (inputModule == null)
        {
            sourceInfos = iDataSet.GetRecordInfos();
            for (int row = 0; row < rowCount; row++)
            {
                infos.@add(sourceInfos.@get(row));
            }
        }
        else if (iDataSet.State == InputDataSet.StateRead)
        {
            sourceInfos = iDataSet.GetRecordInfos();
            for (int row = 0; row < rowCount; row++)
            {
                infos.@add(sourceInfos.@get(row));
            }
        }
        else
        {
            iDataSet.SetRecordInfos(infos);
        }

        hcDataSet.SetRecordInfos(infos);
        hcDataSet.setRowCount(rowCount);
        return hcDataSet;
    }
}
