/*
 * Turns data handed in by script code into a serialized data module and returns it as an
 * '@'-prefixed string, as Base64 text or as a file, all through SaveSDM(CJDataOutputStream). Data
 * arrives in one of two ways. Table lists in hcSetList, filled by addDataSetList, AddDataSet or
 * ParseData (which splits delimited text against an ODI's field layout), are turned by processDM
 * into a DataModuleBase that a ReportDataModule then writes. Alternatively, the binding calls
 * (addDataSet, addField, addParameter, then startBinding, startSet, setValue, completeRow, endSet,
 * endBinding) encode each row at once into an in-memory body stream and record its position.
 * SaveSDM takes the binding layout whenever that stream exists, otherwise a module held in
 * m_MadeIDM, otherwise hcSetList; binding calls must keep the Empty, Binding, Complete order held
 * in _bindingState, and every error there surfaces as an exception from RAISE_ERROR.
 */
using System;
using System.Collections.Generic;
using oz.cframework.cp.client;
using valnolin.application.script.scriptobj;

namespace oz.application.script.scriptobj
{
    /// <summary>
    /// Holds one build's definitions and rows per instance: root set names are checked for
    /// duplicates across calls and the parameter set is bound at most once, so a second build on
    /// the same instance with the same names is rejected.
    /// </summary>
    class ZSOSDMMaker
    {
        #region Constants
        /// <summary>
        /// Values of _bindingState; startBinding moves Empty to Binding, endBinding moves Binding
        /// to Complete, and assertBindingState compares the requested state against these.
        /// </summary>
        private const int Empty = 0; // when initialized. setValue() is not allowed.
        private const int Binding = 1; // after startBinding() is called. all methods can be call in this state.
        private const int Complete = 2; // this means Data module was bounded completely. no metod calls(except closing) are not allowed.
        /// <summary>
        /// Name of the set that carries report parameters: ParseData sets it aside for the
        /// parameter step, startBinding writes it as the first pass of rows, and addParameter adds
        /// fields to it.
        /// </summary>
        public const string ParameterSetName = "OZParam";
        public const string ErrorName = "OZERROR";
        #endregion

        private const bool NULL_FLAG = true;
        private const bool NOT_NULL_FLAG = false;
        private const string NULL_MARK = "";
        //헤더//
        private const string DEFAULT_PREFIX = "OZBINDEDDATAMODULE";
        private const string DEFAULT_TAG = "";
        /// <summary>
        /// Protocol name stored in every data set group that is created and in every binding-layout
        /// header.
        /// </summary>
        private const string PROTOCOL_NAME = "ByteArraySet";
        /// <summary>
        /// Written by writeAddress into the slot its comment marks as the hidden dataset count.
        /// </summary>
        private const int DEFAULT_NOT_HIDDEN_LIST_COUNT = 0;
        private const int DEFAULT_VERSION = 2040;
        /// <summary>
        /// When set, SaveSDM converts this module directly instead of building one from hcSetList;
        /// clean calls CleanUp on it and drops it.
        /// </summary>
        private DataModuleBase m_MadeIDM = null;
        private zkjZ m_pRepositoryAgent;
        private OZDataManager m_pDataManager;
        /// <summary>
        /// Root table lists in insertion order; addDataSetList appends, findRootDataSet searches by
        /// name, and SaveSDM writes the first data set of each one.
        /// </summary>
        private OZList<ZSOSDMMakerDetailList> hcSetList = new OZList<ZSOSDMMakerDetailList>();
        /// <summary>
        /// Error mode for the parse path: true makes ParseData and processDM return false on bad
        /// input, while ParseDataEx clears it for one call so the same checks throw with a message
        /// instead.
        /// </summary>
        private bool m_bUseParseData = true;
        /// <summary>
        /// Selects which factory instances SaveSDM uses, and with true the engine and module are
        /// cast to zHgZ and FileDataModule.
        /// </summary>
        private bool m_bUseCacheFile = false;
        private string m_strOZURL = null;
        private java.io.OutputStream _rawOut = null;
        /// <summary>
        /// Current binding state, one of Empty, Binding or Complete.
        /// </summary>
        private int _bindingState = Empty;
        private int _bufferSize = 0;
        private JavaMap<string, string> _dataSets = new JavaMap<string, string>(); // <DataSetName, MasterDataSetName(If not, String.Empty)>
        private JavaMap<string, OZList<string>> _dataFieldNames = new JavaMap<string, OZList<string>>(); // <DataSetName, List of field names>
        private JavaMap<string, IntArray> _dataFieldTypes = new JavaMap<string, IntArray>(); // <DataSetName, List of field types>
        /// <summary>
        /// Binding-API set names in registration order; SaveSDM walks it to write headers and
        /// position tables in that order, using _dataSets.Count as its length since addDataSet
        /// grows both together.
        /// </summary>
        private OZList<string> _dataSetNames = new OZList<string>();
        /// <summary>
        /// Field names and types of the set currently open in the binding API; they refer to the
        /// same lists held in _dataFieldNames and _dataFieldTypes.
        /// </summary>
        private OZList<string> _currentFieldNames = new OZList<string>();
        private IntArray _currentFieldTypes = new IntArray();
        /// <summary>
        /// Names of the open sets, innermost at the head: _startSet pushes, _endSet pops and makes
        /// the next one current again.
        /// </summary>
        private OZList<string> _dataSetStack = new OZList<string>();
        private string _currentDataSetName = null;
        private bool _isCompressed = false;
        /// <summary>
        /// Parameter values keyed by field name, kept by addParameter and read once by startBinding
        /// when it writes the parameter row.
        /// </summary>
        private JavaMap<string, string> _paramValues = new JavaMap<string, string>();
        /// <summary>
        /// Set on the first startBinding so the parameter set is written only once per instance.
        /// </summary>
        private bool _paramSetBound = false;
        /// <summary>
        /// _out wraps _out_original and receives the encoded row bytes of the binding API; SaveSDM
        /// takes the binding layout exactly when _out is not null.
        /// </summary>
        private common.io.CJDataOutputStream _out = null;
        private java.io.ByteArrayOutputStream _out_original = null;
        /// <summary>
        /// Each startSet/endSet pass of a set adds one inner list here, and each inner list holds
        /// that pass's record positions.
        /// </summary>
        private JavaMap<string, OZList<OZList<IntPoint>>> _setLists = new JavaMap<string, OZList<OZList<IntPoint>>>(); // List of <Stream Position>
        /// <summary>
        /// Record positions of the pass now open; the constructor leaves it null so the first
        /// _startSet has nothing to push onto _records.
        /// </summary>
        private OZList<IntPoint> _currentRecords = new OZList<IntPoint>();
        /// <summary>
        /// Saved record lists of the enclosing open passes, innermost at the head, restored one by
        /// one by _endSet.
        /// </summary>
        private OZList<OZList<IntPoint>> _records = new OZList<OZList<IntPoint>>();
        /// <summary>
        /// Values of the row being assembled, indexed from zero; _setValue stores at position minus
        /// one and _completeRow encodes all of them.
        /// </summary>
        private OZList<object> _values = new OZList<object>();

        /// <summary>
        /// Keeps the repository agent that GetMetaODI and ParseData use to load ODI metadata, and
        /// the data manager; every build starts in the Empty state with no binding stream.
        /// </summary>
        public ZSOSDMMaker(zkjZ pRepositoryAgent, OZDataManager pDataManager)
        {
            m_pRepositoryAgent = pRepositoryAgent;
            m_pDataManager = pDataManager;
            m_bUseParseData = true;
            m_MadeIDM = null;
            m_bUseCacheFile = false;
            _bindingState = Empty;
            _bufferSize = 0;
            _isCompressed = false;
            _paramSetBound = false;
            // Null here, not an empty list, so the first _startSet does not save a list onto
            // _records.
            _currentRecords = null;
            _out = null;
        }

        /// <summary>
        /// Runs clean when the object is collected, which also closes a binding stream still open.
        /// </summary>
        ~ZSOSDMMaker()
        {
            clean();
        }

        public void SetUseCacheFile(bool b)
        {
            m_bUseCacheFile = b;
        }

        /// <summary>
        /// Drops the table lists, the converted module, the field maps, the record position lists
        /// and the binding stream. _dataSets, _dataSetNames, _paramValues and _bindingState are
        /// left as they are; since _out ends up null, a later SaveSDM no longer takes the binding
        /// layout.
        /// </summary>
        public void clean()
        {
            int i;
            for(i = hcSetList.GetCount() - 1; i >= 0; i--) {
                hcSetList.SetAt(i, null);
            }
            hcSetList.RemoveAll();
            if(m_MadeIDM != null) {
                m_MadeIDM.CleanUp();
                m_MadeIDM = null;
            }
            foreach(string key in _dataFieldNames.Keys) { _dataFieldNames[key] = null; } _dataFieldNames.Clear(); foreach(string key in _dataFieldTypes.Keys) { _dataFieldTypes[key] = null; } _dataFieldTypes.Clear();
            {
                IEnumerator<string> keys = _setLists.Keys.GetEnumerator();
                OZList<OZList<IntPoint>> _lists = null;
                while( keys.MoveNext() ) {
                    _lists = _setLists[keys.Current];
                    for (int j = 0; j < _lists.GetCount(); ++j)
                        _lists[j] = null;
                }
                _setLists.Clear();
                // Closing and nulling _out is what moves SaveSDM off the binding layout.
                if(_out != null) {
                    _out.close();
                    _out = null;
                }
                _out_original = null;
            }
        }

        /// <summary>
        /// Stores the ODI path that GetMetaODI and ParseData pass to zyuZ.ChangeType_Bstr together
        /// with their own path argument.
        /// </summary>
        public void SetODI_OZURL(string url){ m_strOZURL = url;}

        /// <summary>
        /// 하나의 data set을 생성한다.
        /// </summary>
        /// <param name="setName">set name</param>
        /// <param name="fieldName">field name 목록</param>
        /// <param name="fieldType">field type은 string으로 되어 있다.</param>
        /// <returns>생성된 data set list, 같은 이름이 이미 있으면 null</returns>
        public ZSOSDMMakerDetailList addDataSetList(string setName, OZList<string> fieldName, OZList<string> fieldType) {
            // Only root lists in hcSetList are checked, so a name used by a detail list nested
            // under a data set does not block a root list of the same name.
            if(findRootDataSet(setName) != null) {
                return null;
            }
            ZSOSDMMakerDetailList pHCDM = new ZSOSDMMakerDetailList(setName);
            pHCDM.setFieldName(fieldName);
            IntArray fieldTypesInteger = new IntArray();
            // i holds the count and j the index; each type name is turned into a java.sql type
            // code, and processDM later pairs names and types by position, so both lists are
            // expected to be the same length.
            for(int i = fieldType.GetCount(), j = 0 ; j < i ; j++) {
                fieldTypesInteger.Add(JavaSQLTypes.stringToJavaSQLType(fieldType[j]) );
            }
            pHCDM.setFieldType(fieldTypesInteger);
            // Root lists have no master set; detail lists get their master name from
            // MakeDetailSet.
            pHCDM.setMasterSetName("");

            hcSetList.Add(pHCDM);
            return pHCDM;
        }

        /// <summary>
        /// Same as the string-typed overload but takes type codes directly; ParseData uses it with
        /// the TYPE attributes of ODI fields.
        /// </summary>
        public ZSOSDMMakerDetailList addDataSetList(string setName, OZList<string> fieldName, IntArray fieldType)
        {
            if (findRootDataSet(setName) != null)
            {
                return null;
            }
            ZSOSDMMakerDetailList pHCDM = new ZSOSDMMakerDetailList(setName);
            pHCDM.setFieldName(fieldName);

            pHCDM.setFieldType(fieldType);
            pHCDM.setMasterSetName("");

            hcSetList.Add(pHCDM);
            return pHCDM;
        }

        /// <summary>
        /// setName 과 일치하는 dataset list 를 가져옴
        /// </summary>
        /// <param name="name">dataset의 name</param>
        /// <returns>대상</returns>
        public ZSOSDMMakerDetailList findRootDataSet(string name) {
            // Linear scan with an exact CompareTo match, returning the first hit or null;
            // CompareTo is called on name, so name must not be null.
            int sz = hcSetList.GetCount();
            for(int i = 0 ; i < sz ; i++) {
                ZSOSDMMakerDetailList pHCDM = hcSetList[i];
                if(name.CompareTo(pHCDM.getName()) == 0) {
                    return pHCDM;
                }
            }

            return null;
        }

        /// <summary>
        /// Writes one ZSOSDMMakerDataSet into dm and then recurses into the data sets of its detail
        /// lists. The set's group is reused when dm already has it, its meta fields are filled only
        /// once, and each call adds a fresh ByteArrayDataSet to the group. Returns false on a
        /// master/detail count mismatch or a failing child only while m_bUseParseData is true;
        /// otherwise both are passed over and processing goes on.
        /// </summary>
        public bool processDM(DataModuleBase dm, ZSOSDMMakerDataSet setInfo)
        {
            ZSOSDMMakerDetailList pHCDM = setInfo.getDataSetList();
            IntArray types = new IntArray();
            // The type codes are copied out once and paired with each row's values by column
            // index.
            pHCDM.getFieldType(types);

            // SaveSDM creates the groups of root lists before calling here, so this branch only
            // builds groups for detail sets, carrying their master name.
            OZDataSetGroup set_group = dm.GetDataSetGrp(pHCDM.getName());
            if(set_group == null) {
                set_group = new OZDataSetGroup(pHCDM.getName());
                set_group.SetProtocolName(PROTOCOL_NAME);
                set_group.SetDoSign(false);
                set_group.SetHidden(false);
                set_group.SetMasterSetName(pHCDM.getMasterName());

                //DM에다 DataSetGrp 추가
                dm.AddDataSetGrp(set_group);
            }
            //Metaset이 없는 경우
            MetaSet metaset = set_group.GetMetaSet();
            // Fields are built only while XMsq is null, so a group reached again for the next
            // master row's detail data keeps the field list it got first.
            if(metaset.XMsq() == null) {
                OZList<OZDataField> fieldList = new OZList<OZDataField>();
                OZList<string> fieldName = new OZList<string>();
                pHCDM.getFieldName(fieldName);

                for (int j = 0; j < fieldName.GetCount(); j++)
                {
                    OZDataField metafield = new OZDataField();
                    metafield.SetFieldName(fieldName.GetAt(j));
                    metafield.SetFieldType(types.GetAt(j));
                    fieldList.AddTail(metafield);
                }
                metaset.SetDataFields(fieldList);
            }

            // The data set writes to dm's own stream and is added to the group after its rows, so
            // a detail list with N data sets yields N data sets in that group, one per master row.
            ByteArrayDataSet pQuery = new ByteArrayDataSet();
            pQuery.SetMetaSet(metaset);
            pQuery.SetOutputStream(dm.XLtq());
            pQuery.SetMustDelete(false);
            pQuery.XCtq();

            // Values come from a flat array of rowCount times columnCount entries.
            int totalrecords = setInfo.getRowCount();
            int fieldcount = setInfo.getColumnCount();
            int detailsets = setInfo.getDetailCount();
            // value writing
            for(int raw = 0; raw < totalrecords; raw++) {
                //지금 DM에서 처리중인 DataSet에 코드를 추가함.
                for(int col = 0; col < fieldcount; col++) {
                    // Values are stored row by row: with 3 columns, row 2 column 1 is getData(2 *
                    // 3 + 1), that is getData(7).
                    pQuery.fillData(types.GetAt(col), setInfo.getData(raw * fieldcount + col));
                }
                // Called once per row after all its columns have been filled.
                pQuery.Xzsq();
            }
            set_group.AddDataSet(pQuery);

            // Detail set
            for(int i = 0 ; i < detailsets ; i++) {
                ZSOSDMMakerDetailList detailSetInfo = setInfo.getDetailList(i);
                int detailCount = detailSetInfo.getCount();

                // A detail list needs one data set per master row; with 4 master rows and 3 detail
                // data sets the build stops here in false-return mode. A detail list with no data
                // sets passes this check and writes nothing.
                if(detailCount > 0 && totalrecords != detailCount && m_bUseParseData) { // master와 숫자가 안맞으면 작업 중지한다.
                    return false;
                }

                for(int j = 0 ; j < detailCount ; j++) {
                    // Each detail data set is written as its own pass into the same dm, so nested
                    // levels are handled by the same code.
                    if(!processDM(dm, detailSetInfo.getDataSet(j)) && m_bUseParseData) { // parsing 도중에 에러가 발생하면 종료시킨다.
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// obj, obj1이 배열이면 field name/type 배열로 data set을 만들고,
        /// obj가 문자열이면 master set name으로 data set을 등록한다.
        /// </summary>
        /// <param name="name">data set name</param>
        /// <param name="obj">field name 배열 또는 master set name</param>
        /// <param name="obj1">field type 배열</param>
        /// <returns>생성된 data set, 없으면 null</returns>
        public object AddDataSet(string name, Jint.Native.JsValue obj, Jint.Native.JsValue obj1){
            // With two JS arrays, element i of obj and of obj1 give the name and the type name of
            // field i; each element is cast to string, so a non-string element throws. Returns the
            // first, empty data set of the new list, or null if a root list with that name already
            // exists.
            if(zyuZ.IsJsArray(obj) && zyuZ.IsJsArray(obj1)){
                zqfZ fieldNameValue = obj as zqfZ;
                OZList<string> fieldName = new OZList<string>();
                for(int i = 0; i < fieldNameValue.Length; i++){
                    fieldName.Add((string)fieldNameValue[i+""].ToObject());
                }
                zqfZ fieldTypeValue = obj1 as zqfZ;
                OZList<string> fieldType = new OZList<string>();
                for(int i = 0; i < fieldTypeValue.Length; i++){
                    fieldType.Add((string)fieldTypeValue[i+""].ToObject());
                }

                ZSOSDMMakerDetailList set = addDataSetList(name, fieldName, fieldType);
                if(set != null) {
                    return set.addDataSet();
                }
                return null;
            }else if(zyuZ.IsJsString(obj)){
                string name2 = obj.ToObject() as string;

                this.addDataSet(name, name2);
                return null;
            }

            // Any other argument shape is ignored.
            return null;
        }

        /// <summary>
        /// Serializes with SaveSDM into memory and returns '@', the bytes turned into text by
        /// JavaStringMethods.GetString, ';' and the byte count. For 120 bytes the result ends in
        /// ';120', a byte count rather than a count of characters in the returned text. A failed
        /// SaveSDM gives an empty result.
        /// </summary>
        public string MakeSDM()
        {
            java.io.ByteArrayOutputStream byteout = new java.io.ByteArrayOutputStream();
            common.io.CJDataOutputStream dout = new common.io.CJDataOutputStream(byteout);
            bool rt = SaveSDM(dout);
            dout.close();
            if (rt == true)
            {
                byte[] data = byteout.toByteArray();
                return "@" + JavaStringMethods.GetString(data) + ";" + Convert.ToString(data.Length);
            }
            return "";
        }

        /*<function name="MakeSDMWithHeader">
        <attribute name="예문" value="makeSDMWithHeader('odi://xxx.xxx.xxx.xxx:xxx/UnixPath/file.odi', 'result.odi');"/>
        <return type="string" value="SDM으로 만들어진 문자열 + 길이" />
        <param  name="odiKey" type="string" value="odi의 key" />
        <remark value=""/>
        </function>*/
        public string MakeSDMWithHeader(string odiKey)
        {
            java.io.ByteArrayOutputStream byteout = new java.io.ByteArrayOutputStream();
            common.io.CJDataOutputStream dout = new common.io.CJDataOutputStream(byteout);
            bool rt = SaveSDM(dout);

            java.io.ByteArrayOutputStream byteall = new java.io.ByteArrayOutputStream();
            common.io.CJDataOutputStream dall = new common.io.CJDataOutputStream(byteall);

            // Header layout: int 1, the key as written by writeUTF, the body length as int, then
            // the body bytes; a 500-byte body gives 4 bytes, the key, 4 bytes and the 500 body
            // bytes.
            dall.writeInt(1);
            dall.writeUTF(odiKey);
            // size() is read after SaveSDM has filled byteout, so the length written matches the
            // bytes copied next.
            dall.writeInt(byteout.size());
            dall.write(byteout.toByteArray(), 0, byteout.size());

            dout.close();
            dall.close();
            // The header is built even when SaveSDM failed, but only the empty result is returned
            // then.
            if (rt == true)
            {
                byte[] data = byteall.toByteArray();
                return "@" + JavaStringMethods.GetString(data) + ";" + Convert.ToString(data.Length);
            }
            return "";
        }

        /**
            <functions>
                <function name="MakeBase64SDM">
                    <attribute name="gzip" value="gzip으로 압축여부" />
                    <return type="string" value="base64로 인코딩된 문자열" />
                </function>
            </functions>
        */
        public string MakeBase64SDM(bool bGzip)
        {
            java.io.ByteArrayOutputStream byteout = new java.io.ByteArrayOutputStream();
            common.io.CJDataOutputStream dout = new common.io.CJDataOutputStream(byteout);
            SaveSDM(dout);
            dout.close();
            // The SaveSDM result is not checked, so Base64 is made from whatever bytes were
            // written; with bGzip the bytes are gzip-compressed before encoding.
            if(bGzip) {
                byte[] zipbyte;
                zipbyte = common.io.Zip.GZip.compress(byteout.toByteArray());
                return Convert.ToBase64String(zipbyte, 0, zipbyte.Length);
            } else {
                byte[] data = byteout.toByteArray();
                return Convert.ToBase64String(data, 0, data.Length);
            }
        }

        /**
            <function name="saveSDM">
                <attribute name="strFileName" value="저장할 파일명" />
                <return type="boolean" value="저장여부" />
                <remark value="Body Id가 포함되지 않습니다." />
            </function>
        */
        public bool SaveSDM(string strSdmFileName)
        {
            // The file stream is closed once SaveSDM returns, and the result of SaveSDM is passed
            // through.
            common.io.file.OZFileOutputStream fos = new common.io.file.OZFileOutputStream(strSdmFileName);
            common.io.CJDataOutputStream out_result = new common.io.CJDataOutputStream(fos);
            bool rt = SaveSDM(out_result);
            out_result.close();
            return rt;
        }

        /**
            <function name="removeFile">
                <attribute name="strFileName" value="삭제할 파일명" />
                <remark value="삭제할 파일명" />
            </function>
        */
        public void RemoveFile(string strFileName)
        {
            // Deletes the named file through OZFile, for example a file written by SaveSDM.
            common.io.file.OZFile _file = new common.io.file.OZFile(strFileName);
            _file.delete();
        }

        /**
            <function name="saveSDMWithHeader">
                <attribute name="odiKey" value="ODI의 키" />
                <attribute name="strFileName" value="저장할 파일명" />
                <return type="boolean" value="저장여부" />
                <remark value="Body Id가 포함되지 않습니다." />
            </function>
        */
        public bool SaveSDMWithHeader(string odiKey, string strSdmFileName)
        {
            java.io.ByteArrayOutputStream byteout = new java.io.ByteArrayOutputStream();
            common.io.CJDataOutputStream dout = new common.io.CJDataOutputStream(byteout);
            bool rt = SaveSDM(dout);

            // Same header layout as MakeSDMWithHeader, written to a file; the file is written and
            // SaveSDM's result returned even when that result is false.
            common.io.file.OZFileOutputStream fos = new common.io.file.OZFileOutputStream(strSdmFileName);
            common.io.CJDataOutputStream out_result = new common.io.CJDataOutputStream(fos);

            out_result.writeInt(1);
            out_result.writeUTF(odiKey);
            out_result.writeInt(byteout.size());
            out_result.write(byteout.toByteArray(), 0, byteout.size());

            dout.close();
            out_result.close();
            return rt;
        }

        public bool SaveSDM(common.io.CJDataOutputStream @out)
        {
            // Binding layout: address block, set count, one header per registered set, body
            // length, the record position table, then the raw body.
            if(_out != null) { // Binary로 넘어온 경우
                // The current body size is passed as bodySize to every header, so each pass entry
                // in the headers carries the same body length.
                int offset = _out.size();
                // 주소/버전/프리픽스
                writeAddress(@out);
                // Write data modules
                int __dataSetsCount = _dataSets.Count;
                // The count comes from _dataSets and the names from _dataSetNames; addDataSet
                // grows both together, so index j stays in range.
                @out.writeInt(__dataSetsCount);
                for (int j = 0; j < __dataSetsCount; j++) {
                    string dataSetName = _dataSetNames[j];
                    OZList<OZList<IntPoint>> recordsList = new OZList<OZList<IntPoint>>();
                    // A registered set that was never opened with startSet still gets a header,
                    // with zero passes.
                    if(!_setLists.containsKey(dataSetName)) {
                        writeHeader(@out, dataSetName, null, offset);
                    } else {
                        recordsList = _setLists[dataSetName];
                        writeHeader(@out, dataSetName, recordsList, offset);
                    }
                }

                //값들......
                @out.writeInt(_out.size());
                // After the body length, each record of each pass of each set gives two ints, the
                // fields of the IntPoint that _completeRow built from the record's byte length and
                // its start offset, in set order and then pass order.
                for (int j = 0; j < __dataSetsCount; j++) {
                    string dataSetName = _dataSetNames[j];
                    OZList<OZList<IntPoint>> recordsList = new OZList<OZList<IntPoint>>();

                    if(_setLists.containsKey(dataSetName)) {
                        recordsList = _setLists[dataSetName];
                        for (int k = 0; k < recordsList.GetCount(); k++) {
                            OZList<IntPoint> records = recordsList[k];
                            for (int i = 0; i < records.GetCount(); i++) {
                                IntPoint _instance = records[i];
                                @out.writeInt(_instance.xT3Q);
                                @out.writeInt(_instance.xU3Q);
                            }
                        }
                    }
                }
                // Copies _out.size() bytes of _out_original, the buffer that _out wraps, so the
                // body ends the output right after the position table.
                @out.write(_out_original.toByteArray(), 0, _out.size());
                @out.flush();
                return true;
            }
            // A module already present is converted into a ReportDataModule from
            // HCDataModuleFactory through DataModuleConverter, its stream initialized, fetching
            // ended, and the result written.
            if (m_MadeIDM != null)
            {
                // meta가 들어있을 경우는 여기
                ReportDataModule __dataEngine = null;
                // The cache-file branch casts the engine to zHgZ and the module to FileDataModule,
                // so it relies on both factories returning those kinds.
                if (m_bUseCacheFile == true)
                {
                    __dataEngine = HCDataModuleFactory.GetInstance(3);
                    DataModuleConverter pFilter = new DataModuleConverter(m_MadeIDM, __dataEngine);
                    pFilter.Convert();
                    ((zHgZ)__dataEngine).InitSDMStream((FileDataModule)m_MadeIDM);
                    __dataEngine.AppFetchEnd();
                }
                else
                {
                    __dataEngine = HCDataModuleFactory.GetInstance(1);
                    DataModuleConverter pFilter = new DataModuleConverter(m_MadeIDM, __dataEngine);
                    pFilter.Convert();
                    __dataEngine.InitBatchReportStream(m_MadeIDM);
                    __dataEngine.AppFetchEnd();
                }

                // A false result from Write is passed on as false; the engine reference is dropped
                // either way.
                if(__dataEngine.Write(@out) == false){
                    __dataEngine = null;
                    return false;
                }

                __dataEngine = null;
                return true;
            }
            else
            {
                // meta가 없을 경우 통과
                int nCount = hcSetList.GetCount();
                // With no table lists there is nothing to write and false is returned.
                if (nCount < 1 ) {
                    return false;
                }

                DataModuleBase _dataserObject = null;
                // The module kind follows m_bUseCacheFile, and the engine below follows the same
                // flag.
                if (m_bUseCacheFile == true)
                {
                    _dataserObject = DataModuleFactory.GetInstance(19);
                }
                else
                {
                    _dataserObject = DataModuleFactory.GetInstance(1);
                }
                // The address is set with the same prefix, version and tag used by writeAddress.
                _dataserObject.SetAddress(DEFAULT_PREFIX, DEFAULT_VERSION, DEFAULT_TAG, 0);
                for (int i = 0 ; i < nCount ; i++) {
                    ZSOSDMMakerDetailList pHDSM = hcSetList[i];

                    // Groups for root lists are created here with DEFAULT_TAG as master name;
                    // processDM then finds and reuses them instead of creating its own.
                    OZDataSetGroup set_group = new OZDataSetGroup(pHDSM.getName());
                    set_group.SetProtocolName(PROTOCOL_NAME);
                    set_group.SetDoSign(false);
                    set_group.SetHidden(false);
                    set_group.SetMasterSetName(DEFAULT_TAG);
                    _dataserObject.AddDataSetGrp(set_group);

                    // Only the first data set of each root list is written, and any failure
                    // reported by processDM aborts the whole save.
                    if (!processDM(_dataserObject, pHDSM.getDataSet(0))) { // parsing 도중에 에러가 발생하면 종료시킨다.
                        return false;
                    }
                }

                //	dataEngine 만드는부분
                ReportDataModule __dataEngine = null;
                // Same conversion as for a module already present, here applied to the module just
                // built.
                if (m_bUseCacheFile == true)
                {
                    __dataEngine = HCDataModuleFactory.GetInstance(3);
                    DataModuleConverter pFilter = new DataModuleConverter(_dataserObject, __dataEngine);
                    pFilter.Convert();
                    ((zHgZ)__dataEngine).InitSDMStream((FileDataModule)_dataserObject);
                    __dataEngine.AppFetchEnd();
                }
                else
                {
                    __dataEngine = HCDataModuleFactory.GetInstance(1);
                    DataModuleConverter pFilter = new DataModuleConverter(_dataserObject, __dataEngine);
                    pFilter.Convert();
                    __dataEngine.InitBatchReportStream(_dataserObject);
                    __dataEngine.AppFetchEnd();
                }

                // Write failures give false; the module and engine references are dropped on both
                // outcomes.
                if(__dataEngine.Write(@out) == false){
                    _dataserObject = null;
                    __dataEngine = null;
                    return false;
                }

                _dataserObject = null;
                __dataEngine = null;
                return true;
            }
        }

        public object GetMetaODI()
        {
            return GetMetaODI(null);
        }

        /// <summary>
        /// Loads the ODI description through the repository agent and wraps it in a ZSOMetaODI; an
        /// exception from the lookup or a null result both give null.
        /// </summary>
        public object GetMetaODI(object _ozurl)
        {
            string strOZURLPath = zyuZ.ChangeType_Bstr(_ozurl, m_strOZURL);
            OZDataInfo dataInfo = null;
            try
            {
                dataInfo = m_pRepositoryAgent.GetOZDataInfoInstance(ref strOZURLPath, false);
            }
            catch(Exception)
            {
                return null;
            }
            // A null description is handed back as null without raising.
            if(dataInfo == null) return null;  //상위 루틴에서 Exception 처리됨.

            // meta jso interface 로 변경해서 넘겨준다.
            ZSOMetaODI odi = new ZSOMetaODI(dataInfo);
            return odi;
        }

        /// <summary>
        /// Parses delimited data based on given data module and returns true if there's no error occurred.
        /// </summary>
        /// <param name="_ozurl">ODI path</param>
        /// <param name="_data">Source data to parse</param>
        /// <param name="_paramSourceData">Parameter data</param>
        /// <param name="_rowSep">Data row separator</param>
        /// <param name="_colSep">Data column separator</param>
        /// <param name="_mdSep">Master/detail separator</param>
        /// <returns>true if parsing is perfectly done false otherwise</returns>
        public bool ParseData(object _ozurl, Jint.Native.JsValue _data, object _paramSourceData, object _rowSep, object _colSep, object _mdSep)
        {
            // Sets without a master, in ODI order; content j of the data argument is parsed as the
            // rows of host set j.
            OZList<OZZSOSDMMakerSetInfo> hostDatasets = new OZList<OZZSOSDMMakerSetInfo>(); // 1st tier
            OZDataSet parameterDs = null;
            bool hasMd = false;

            OZDataInfo dataInfo = null;
            string strOZURLPath = zyuZ.ChangeType_Bstr(_ozurl, m_strOZURL);
            try
            {
                dataInfo = m_pRepositoryAgent.GetOZDataInfoInstance(ref strOZURLPath, false);
            }
            catch (Exception)
            {
                // In false-return mode a failed ODI lookup gives false; in ParseDataEx mode it
                // throws with a message.
                if (m_bUseParseData) return false;
                else
                    throw new Exception("failed to get odi data");
            }
            //dataset의 필드 정보를 얻기 위해서 만듬.
            JavaMap<string, OZZSOSDMMakerSetInfo> htDatamap = new JavaMap<string, OZZSOSDMMakerSetInfo>();
            // Walks every store's sets: OZParam is kept for the parameter step, names beginning
            // with DYNAMIC_SOURCE_ are skipped, and all others are indexed by name.
            OZList<OZDataStore> dslist = dataInfo.getDataStoreList();
            for (int i = 0; i < dslist.size(); i++)
            {
                OZDataStore ds = dslist.get(i);
                OZList<OZDataSet> _dslist = ds.getDataSetList();
                for (int j = 0; j < _dslist.size(); j++)
                {
                    OZDataSet _ds = _dslist.get(j);
                    // The first 15 characters are compared, the length of the DYNAMIC_SOURCE_
                    // prefix.
                    if (_ds.getName().CompareTo(ParameterSetName) == 0) parameterDs = _ds;
                    else if (zyuZ._tcsncmp(_ds.getName(), "DYNAMIC_SOURCE_", 15) == 0) ; // pass
                    else
                    {
                        OZZSOSDMMakerSetInfo zdsi = new OZZSOSDMMakerSetInfo();
                        zdsi.dset = _ds;
                        htDatamap.Add(_ds.getName(), zdsi);
                        // A detail set is attached only if its master appeared earlier in the
                        // walk; otherwise it joins no tree, although hasMd is still set and the
                        // separator becomes required.
                        if (!zyuZ.IsEmpty(_ds.getMasterSetName()))  // 이것은 Master dataset이 아닌 경우의 모양
                        {
                            hasMd = true;
                            OZZSOSDMMakerSetInfo zdsiMaster = htDatamap.get(_ds.getMasterSetName());
                            if (zdsiMaster != null)
                            {
                                if (zdsiMaster.detailSetInfos == null) zdsiMaster.detailSetInfos = new OZList<OZZSOSDMMakerSetInfo>();
                                zdsiMaster.detailSetInfos.add(zdsi);
                            }
                        }
                        else hostDatasets.add(zdsi);
                    }
                }
            }

            OZList<string> datasets = null; // master를 포함하는 setName = data
            try
            {
                // A JS array gives one content string per host set; if reading it throws, datasets
                // stays null and the value is then read as a single string.
                if (zyuZ.IsJsArray(_data))
                {
                    datasets = new OZList<string>();
                    zqfZ arr = _data as zqfZ;
                    for (int i = 0; i < arr.Length; i++)
                    {
                        datasets.Add((string)arr[i + ""].ToObject());
                    }
                }
            }
            catch (Exception) { }
            // A non-array value is cast to string for a single host set, so a value of another
            // type throws here.
            if (datasets == null)
            {
                string strMasterData = (string)_data.ToObject();
                if (zyuZ.IsEmpty(strMasterData))
                {
                    if (m_bUseParseData) return false;
                    else throw new Exception("there is empty dataset");
                }
                datasets = new OZList<string>();
                datasets.Add(strMasterData);
            }

            // Arguments that are not strings become null through as.
            string strDefaultParamData = _paramSourceData as string;
            string rowSep = _rowSep as string;
            string colSep = _colSep as string;
            string mdSep = _mdSep as string;

            // Row and column separators are required; datasets is released before leaving.
            if (zyuZ.IsEmpty(rowSep) || zyuZ.IsEmpty(colSep))
            {
                if (datasets != null) { datasets.clear(); datasets = null; }
                if (m_bUseParseData) return false;
                else throw new Exception("empty row or colomn");
            }

            // The master/detail separator is required only when some set in the ODI has a master.
            if (hasMd && zyuZ.IsEmpty(mdSep))
            {
                if (datasets != null) { datasets.clear(); datasets = null; }
                if (m_bUseParseData) return false;
                else throw new Exception("empty master dataset");
            }


            //모든 dataset 싸이클
            OZList<string> rows = new OZList<string>(); OZList<string> columns = null;
            // Content j is paired with host set j, stopping at the shorter list, so extra content
            // strings or extra host sets are ignored.
            for (int ds_count = datasets.GetCount(), j = 0; j < ds_count && j < hostDatasets.size(); j++)
            {
                OZZSOSDMMakerSetInfo dset_info = hostDatasets.get(j);
                string strHostContent = datasets.GetAt(j);
                rows.Clear();

                // The whole content string of this host set is split into rows by rowSep.
                StringUtil.split(rowSep, strHostContent, rows); //열리스트 얻음.
                OZList<OZField> fields = dset_info.dset.getFieldList();
                // A host set without detail sets is a flat table.
                if (dset_info.detailSetInfos == null || dset_info.detailSetInfos.size() < 1)
                {
                    OZList<string> fieldName = new OZList<string>();
                    IntArray fieldType = new IntArray();
                    int fieldLength = fields.size();
                    for (int i = 0; i < fieldLength; i++)
                    {
                        fieldName.Add(fields.get(i).getName());
                        // Field types come from each field's TYPE attribute parsed as a 64-bit
                        // integer and narrowed to int.
                        fieldType.Add((int)zyuZ._ttoi64(fields.get(i).getAttr("TYPE")));
                    }
                    // Calling ParseData twice on the same instance, or a set name already added,
                    // makes this return null, which is reported as a failure.
                    ZSOSDMMakerDetailList pHCDM = addDataSetList(dset_info.dset.getName(), fieldName, fieldType);
                    if (pHCDM == null)
                    {
                        if (m_bUseParseData) return false;
                        else throw new Exception("dataset is already added");
                    }
                    // All rows of a flat set go into a single data set, which SaveSDM writes as
                    // the list's first.
                    ZSOSDMMakerDataSet pHDSM = pHCDM.addDataSet();
                    int length = rows.length();
                    try
                    {
                        for (int i = 0; i < length; i++)
                        {
                            string row = rows[i];
                            columns = new OZList<string>();
                            StringUtil.split(colSep, row, columns); //열 한개의 데이터 얻음.
                            // With 3 fields and colSep ',', the row 'a,b' is dropped in
                            // false-return mode or throws in the other; 'a,b,c,d' is cut down to
                            // a, b, c.
                            if (columns.length() < fieldLength)
                            {
                                columns = null;
                                if (!m_bUseParseData) throw new Exception("no match column count");
                            }
                            else
                            {
                                // SetCount shrinks the split result to the field count, dropping
                                // the trailing columns.
                                if (columns.length() > fieldLength) columns.SetCount(fieldLength); //뒷부분을 짜른다
                                pHDSM.addData(columns);
                                columns = null;
                            }

                        }
                    }
                    catch (Exception) { if (!m_bUseParseData) throw; }
                }
                else // Master - Detail
                {
                    // Rows follow a fixed pattern: a master row, the rows of detail set 0, mdSep,
                    // the rows of detail set 1, and so on; after the mdSep that follows the last
                    // detail set the next row is a master row again.
                    int fieldLength = fields.size();
                    OZList<string> fieldName = new OZList<string>();
                    IntArray fieldType = new IntArray();
                    for (int i = 0; i < fieldLength; i++)
                    {
                        fieldName.Add(fields.get(i).getName());
                        fieldType.Add((int)zyuZ._ttoi64(fields.get(i).getAttr("TYPE")));
                    }
                    ZSOSDMMakerDetailList pHCDM = addDataSetList(dset_info.dset.getName(), fieldName, fieldType);
                    if (pHCDM == null)
                    {
                        if (m_bUseParseData) return false;
                        else throw new Exception("dataset is already added");
                    }
                    ZSOSDMMakerDataSet pHDSM = pHCDM.addDataSet();

                    // rowIndex walks the split rows; madeMdCount counts the detail data sets made
                    // for the current master row.
                    int rowCount = rows.GetCount(); int rowIndex = 0;
                    // mdFieldCount is the index of the detail set being read, with -1 meaning the
                    // next row is a master row. With 2 detail sets, the rows M1, D0a, D0b, mdSep,
                    // D1a, mdSep, M2 put D0a and D0b under detail set 0 and D1a under detail set
                    // 1, and read M2 as the next master.
                    int mdFieldCount = -1;
                    int mdCount = dset_info.detailSetInfos.size();
                    int madeMdCount = 0;
                    ZSOSDMMakerDataSet hcMD = null;

                    int detailColCount = -1;
                    string row;
                    try
                    {
                        while (rowIndex < rowCount)
                        {
                            //각 Row에 대한 처리
                            row = rows.GetAt(rowIndex++);
                            // The separator matches only when the whole row equals mdSep. It moves
                            // to the next detail set and drops the current target; after the last
                            // detail set it returns to master mode.
                            if (row == mdSep)
                            {
                                mdFieldCount++;
                                hcMD = null;
                                if (mdFieldCount >= mdCount)
                                    mdFieldCount = -1;
                                else if (madeMdCount < mdFieldCount)
                                    hcMD = MakeDetailSet(pHDSM, dset_info, ref detailColCount, ref madeMdCount, ref mdFieldCount);
                            }
                            else if (mdFieldCount == -1)
                            {//Master일 경우
                                // A master row resets the detail counters and goes into the master
                                // data set; the same length rules as for flat rows apply, using
                                // the master's field count.
                                mdFieldCount++;
                                madeMdCount = 0;
                                hcMD = null;

                                columns = new OZList<string>();
                                StringUtil.split(colSep, row, columns);

                                if (columns.length() < fieldLength)
                                {
                                    columns = null;
                                    if (!m_bUseParseData) throw new Exception(string.Format("column({0}), row({1})", colSep, row));
                                }
                                else
                                {
                                    if (columns.length() > fieldLength)
                                        columns.SetCount(fieldLength); //뒷부분을 짜른다
                                    pHDSM.addData(columns);
                                    columns = null;
                                }
                            }
                            else
                            {//Detail일 경우
                                // The first detail row after a master row or a separator creates
                                // the detail data set for index mdFieldCount through
                                // MakeDetailSet.
                                if (hcMD == null)
                                    hcMD = MakeDetailSet(pHDSM, dset_info, ref detailColCount, ref madeMdCount, ref mdFieldCount);

                                //Detail로 존재하는 상황
                                columns = new OZList<string>();
                                StringUtil.split(colSep, row, columns);
                                // Detail rows are checked against the field count of the detail
                                // set, which MakeDetailSet wrote into detailColCount, and longer
                                // rows are cut to that count.
                                if (columns.GetCount() < detailColCount)
                                {
                                    columns = null;
                                    if (!m_bUseParseData) throw new Exception(string.Format("column({0}), row({1})", colSep, row));
                                }
                                else
                                {
                                    if (columns.GetCount() > detailColCount)
                                        columns.SetCount(detailColCount);
                                    hcMD.addData(columns);
                                    columns = null;
                                }
                            }
                        }
                    }
                    catch (Exception) { if (!m_bUseParseData) throw; }
                }
            }

            //parameter를 넣어준다.
            if (!zyuZ.IsEmpty(strDefaultParamData))
            {
                // Parameter fields come from the OZParam set found in the stores, or else from the
                // ODI's parameter source.
                if (parameterDs == null) parameterDs = dataInfo.getParamterSource();
                OZList<OZField> fields = parameterDs.getFieldList();
                OZList<string> d = new OZList<string>();

                StringUtil.split(colSep, strDefaultParamData, d);
                int fieldLength = fields.size();
                // The parameter text is one row split by colSep; with fewer values than parameter
                // fields nothing is added, and extra values are cut off.
                if (fieldLength > d.GetCount()) d = null;
                else if (fieldLength < d.GetCount()) d.SetCount(fieldLength); //뒷부분을 짜른다
                if (d != null)
                {
                    OZList<string> fieldName = new OZList<string>();
                    IntArray fieldType = new IntArray();
                    for (int i = 0; i < fieldLength; i++)
                    {
                        fieldName.Add(fields.get(i).getName());
                        fieldType.Add((int)zyuZ._ttoi64(fields.get(i).getAttr("TYPE")));
                    }
                    // The parameter set becomes a root list holding one row, so SaveSDM writes it
                    // like any other table.
                    ZSOSDMMakerDetailList pHCDM = addDataSetList(parameterDs.getName(), fieldName, fieldType);
                    ZSOSDMMakerDataSet pHDSM = pHCDM.addDataSet();
                    pHDSM.addData(d);
                    d = null;
                }
            }

            // Success is reported even when rows were dropped for having too few columns in
            // false-return mode.
            if (datasets != null) { datasets.clear(); datasets = null; }
            return true;
        }

        /// <summary>
        /// Runs ParseData in throwing mode and turns the outcome into 'Success' or 'Fail: '
        /// followed by the message.
        /// </summary>
        public string ParseDataEx(object ozurl,Jint.Native.JsValue data, object paramSourceData, object _rowSep, object _colSep, object _mdSep)
        {
            // Clearing the flag makes each check in ParseData throw with its own message instead
            // of returning false.
            m_bUseParseData = false;
            string rt;
            try
            {
                if (ParseData(ozurl, data, paramSourceData, _rowSep, _colSep, _mdSep)) rt = "Success";
                else rt = "Fail: Unknown error";
            }
            catch (Exception e)
            {
                rt = string.Format("Fail: {0}", e.Message);
            }
            // The flag is restored after the catch, so later calls are back in false-return mode
            // on both outcomes.
            m_bUseParseData = true;

            return rt;
        }

        /// <summary>
        /// Creates the data set that receives the rows of detail set nMD under the current master
        /// row. The detail list is looked up by name under the master data set and created on first
        /// use with the master's name set, then a new data set is added to it, one per master row.
        /// It also reports the detail field count through nDetailColCnt and counts the call in
        /// nMadeDetailCnt.
        /// </summary>
        private ZSOSDMMakerDataSet MakeDetailSet(ZSOSDMMakerDataSet dataSet, OZZSOSDMMakerSetInfo dset_info, ref int nDetailColCnt, ref int nMadeDetailCnt, ref int nMD)
        {
            // Counting here lets the caller tell whether the detail set for the current index was
            // already made.
            nMadeDetailCnt = nMadeDetailCnt + 1;
            OZZSOSDMMakerSetInfo dset_info2 = dset_info.detailSetInfos.get(nMD);
            OZList<OZField> fields = dset_info2.dset.getFieldList();

            nDetailColCnt = fields.size();
            // The detail list lives under the master data set, not in hcSetList, so processDM
            // reaches it through the master's detail lists.
            ZSOSDMMakerDetailList dataList = dataSet.findDetailList(dset_info2.dset.getName());
            if (dataList == null)
            {
                OZList<string> fieldName = new OZList<string>();
                IntArray fieldType = new IntArray();
                for (int i = 0; i < nDetailColCnt; i++)
                {
                    fieldName.Add(fields.get(i).getName());
                    fieldType.Add((int)zyuZ._ttoi64(fields.get(i).getAttr("TYPE")));
                }
                // Field names and types come from the ODI fields, with types parsed from the TYPE
                // attribute as for master sets.
                dataList = dataSet.addDataSetList(dset_info2.dset.getName(), fieldName, fieldType);
                dataList.setMasterSetName(dset_info.dset.getName());
            }
            // Each call adds a new data set, so processDM later finds as many detail data sets as
            // master rows that had detail rows.
            ZSOSDMMakerDataSet mdDataSet = dataList.addDataSet();

            return mdDataSet;
        }

        private bool ParseData(ref string strMasterData, ref OZZSOSDMMakerSetInfo dset_info, ref string rowSep, ref string colSep, ref string mdSep)
        {
            return true;
        }

        private string ParseDataEx(ref string strMasterData, ref OZZSOSDMMakerSetInfo dset_info, ref string rowSep, ref string colSep, ref string mdSep)
        {
            string rt = "";
            return rt;
        }

        /// <summary>
        /// Converts a java.sql type code to its name through JavaSQLTypes.
        /// </summary>
        public string ChangeFieldTypeToString(int type)
        {
            return JavaSQLTypes.javaSQLTypeToString(type);
        }

        /// <summary>
        /// Converts a type name to its java.sql type code, the same conversion addDataSetList
        /// applies to type strings.
        /// </summary>
        public int ChangeFieldTypeToInt(string name)
        {
            return JavaSQLTypes.stringToJavaSQLType(name);
        }

        /// <summary>
        /// Returns the temporary path provided by SharedDataModuleFiles.
        /// </summary>
        public string GetTempPath()
        {
            return SharedDataModuleFiles.Xzicq();
        }

        /// <summary>
        /// Always throws an Exception carrying msg; rt is not read, so code after a call runs only
        /// when no error is raised.
        /// </summary>
        public static void RAISE_ERROR(bool rt, string msg)
        {
            throw new Exception(msg);
        }

        /// <summary>
        /// Raises when the current state does not allow the requested one: Empty requires that
        /// binding has not started, Binding requires startBinding called and endBinding not yet
        /// called, and any other requested state passes. It only ever returns true; failures are
        /// reported by throwing.
        /// </summary>
        private bool assertBindingState(int requiredState) {
            if (requiredState == Empty) {
                if (Complete == _bindingState) {
                    RAISE_ERROR(false, "Data module binding is already finished. ");
                } else if (Binding == _bindingState) {
                    RAISE_ERROR(false, "Data module is being bound. ");
                }
            } else if (Binding == requiredState) {
                if (Complete == _bindingState) {
                    RAISE_ERROR(false, "Data module binding is already finished. ");
                } else if (Empty == _bindingState) {
                    RAISE_ERROR(false, "Data module binding is not started yet. ");
                }
            }
            return true;
        }

        /// <summary>
        /// Registers a binding-API set with its master name and empty field lists; empty names and
        /// duplicates raise. The master need not be registered yet, since startBinding checks it.
        /// </summary>
        public void addDataSet(string dataSetName, string masterDataSetName)
        {
            string _dataSetName = (dataSetName);
            string _masterDataSetName = (masterDataSetName);
            if(zyuZ.IsEmpty(_dataSetName))
            {
                RAISE_ERROR(false, "Data set name is not specified correctly. Empty name is not allowed. ");
            }
            string msg;
            // Duplicates are found by exact key lookup in _dataSets.
            if (_dataSets.ContainsKey(_dataSetName))
            {
                msg = string.Format("Specified data set is already registered; {0}", _dataSetName);
                RAISE_ERROR(false, msg);
            }
            // Every registration puts the name into _dataSets, both field maps and _dataSetNames,
            // which keeps their counts equal for SaveSDM.
            _dataSets.put(_dataSetName, _masterDataSetName);
            OZList<string> fieldNames = new OZList<string>();
            _dataFieldNames.put(_dataSetName, fieldNames);
            IntArray fieldTypes = new IntArray();
            _dataFieldTypes.put(_dataSetName, fieldTypes);
            _dataSetNames.Add(_dataSetName);
        }

        /// <summary>
        /// Appends a field to a registered set, keeping name and type at the same index; empty
        /// names, unknown sets and a repeated field name raise. The order of addField calls fixes
        /// the one-based positions used by setValue.
        /// </summary>
        private bool _addField(string strDataSetName, string strFieldName, int fieldType)
        {
            if(zyuZ.IsEmpty(strDataSetName))
            {
                RAISE_ERROR(false, "Data set name is not specified correctly. Empty name is not allowed. ");
            }
            if(zyuZ.IsEmpty(strFieldName))
            {
                RAISE_ERROR(false, "Field name is not specified correctly. Empty name is not allowed. ");
            }
            if (!_dataFieldNames.ContainsKey(strDataSetName))
            {
                RAISE_ERROR(false, "Data set is not registered. ");
            }
            if (!_dataFieldTypes.ContainsKey(strDataSetName))
            {
                RAISE_ERROR(false, "Data set is not registered. ");
            }
            // Both lists belong to the set's entries in the field maps, so appending here updates
            // the registration itself.
            OZList<string> fieldNames = _dataFieldNames[strDataSetName];
            IntArray fieldTypes = _dataFieldTypes[strDataSetName];
            for (int i = 0; i < fieldNames.GetCount(); i++) {
                string fieldName = fieldNames[i];
                // A field name already present, found by an exact CompareTo match, raises.
                if (fieldName.CompareTo(strFieldName) == 0) {
                    RAISE_ERROR(false, "Specified field is already registered; ");
                }
            }
            fieldNames.Add(strFieldName);
            fieldTypes.Add(fieldType);
            return true;
        }

        /// <summary>
        /// Public form of _addField; the boolean result is dropped and errors surface as
        /// exceptions.
        /// </summary>
        public void addField(string dataSetName, string fieldName, int fieldType)
        {
            string _dataSetName = (dataSetName);
            string _fieldName = (fieldName);
            _addField(_dataSetName, _fieldName, fieldType);
        }

        /// <summary>
        /// Opens a new body stream, closing an earlier one, moves Empty to Binding, checks that
        /// every set has fields and a registered master, then writes the parameter set as the first
        /// pass of rows. The parameter set must have been registered with addDataSet, otherwise
        /// _startSet raises. The parameter row is written only on the first startBinding of an
        /// instance.
        /// </summary>
        public void startBinding()
        {
            if(_out != null) {
                _out.close();
                _out = null;
            }
            _out_original = new java.io.ByteArrayOutputStream();
            _out = new common.io.CJDataOutputStream(_out_original);
            // The state moves to Binding before the checks below, so a failed check leaves the
            // instance in Binding.
            if (!assertBindingState(Empty)) return;
            _bindingState = Binding;
            if(_dataSets.size() == 0)
            {
                RAISE_ERROR(false, "There is no meta data information. ");
            }
            if(_dataFieldNames.size() == 0 || _dataFieldTypes.size() == 0)
            {
                RAISE_ERROR(false, "There is no field information. ");
            }
            // At least one set and field information are required before any checks per set.
            string strMasterOfMaster = "";
            {
                IEnumerator<string> c = _dataSets.Keys.GetEnumerator();
                while (c.MoveNext()) {
                    string dataSetName = c.Current;
                    string parentSetName = _dataSets.get(dataSetName);
                    // The parameter set is exempt from the master check.
                    if( !JavaStringMethods.equals(ParameterSetName, dataSetName) ) {
                        // A master name that is not empty must itself be registered: with 'orders'
                        // given as the master of 'items', 'orders' must also have been passed to
                        // addDataSet.
                        if (!zyuZ.IsEmpty(parentSetName) && !_dataSets.ContainsKey(parentSetName)) {
                            string msg = String.Format("There is no information of {0}. Master set's meta information is also needed to be registered. ", parentSetName);
                            RAISE_ERROR(false, msg);
                        }
                        strMasterOfMaster = _dataSets.get(parentSetName);
                        OZList<OZList<string>> fieldNames = new OZList<OZList<string>>();
                        OZList<IntArray> fieldTypes = new OZList<IntArray>();
                        if (!(_dataFieldNames.ContainsKey(dataSetName) && _dataFieldTypes.ContainsKey(dataSetName))) {
                            string msg = String .Format("There is no field information of {0}", dataSetName);
                            RAISE_ERROR(false, msg);
                        }
                        fieldNames.Add(_dataFieldNames.get(dataSetName));
                        fieldTypes.Add(_dataFieldTypes.get(dataSetName));
                        if (fieldNames.IsEmpty() || fieldTypes.IsEmpty()) {
                            string msg = string.Format("Field information of {0}  is empty. ", dataSetName);
                            RAISE_ERROR(false, msg);
                        }
                    }
                }
            }
            // The parameter row is written only once per instance.
            if(_paramSetBound == true) return;
            _paramSetBound = true;
            // Opening the parameter set also makes its field names and types current for the loop
            // below.
            if(!_startSet(ParameterSetName)) return;
            int _length = (_currentFieldNames == null) ? 0 : _currentFieldNames.GetCount();
            // Positions are one-based, so field i goes to position i + 1.
            for (int i = 0; i < _length; i++) {
                if(_paramValues.ContainsKey(_currentFieldNames[i])) strMasterOfMaster = _paramValues.get(_currentFieldNames[i]);
                if(!_setValue(i + 1, strMasterOfMaster))return;
            }
            // The row is completed only when the parameter set has fields, and the pass is closed
            // in either case.
            if(_length > 0 && !_completeRow())return;
            _endSet(ParameterSetName);
        }

        /// <summary>
        /// Makes dataSetName the current set, sizes _values to its field count and pushes it on
        /// _dataSetStack. The enclosing pass's record list is saved on _records and a new list
        /// started, so a detail set opened under a master row records its positions apart from the
        /// master's.
        /// </summary>
        private bool _startSet(string dataSetName)
        {
            if(zyuZ.IsEmpty(dataSetName))
            {
                RAISE_ERROR(false, "Data set name is null or empty. ");
            }
            if(!assertBindingState(Binding)) return false;
            _currentDataSetName = dataSetName;
            _currentFieldNames = null;
            _currentFieldTypes = null;
            if (_dataFieldNames.containsKey(_currentDataSetName)) {
                _currentFieldNames = _dataFieldNames[_currentDataSetName];
            }
            if (_dataFieldTypes.containsKey(_currentDataSetName)) {
                _currentFieldTypes = _dataFieldTypes[_currentDataSetName];
            }
            if (_currentFieldNames == null || _currentFieldTypes == null)
            {
                string msg = string.Format("Cannot find meta data of {0}. Check if called addDataSet(String,String) method correctly. ", dataSetName);
                RAISE_ERROR(false, msg);
            }
            // _values is resized to the field count, which bounds the positions _setValue accepts.
            _values.SetCount(_currentFieldNames.GetCount());
            _dataSetStack.AddHead(_currentDataSetName);
            OZList<OZList<IntPoint>> _lists = null;
            // The first pass of a name creates its entry in _setLists; later passes reuse it.
            if(!_setLists.containsKey(_currentDataSetName)) {
                _lists = new OZList<OZList<IntPoint>>();
                _setLists.put(_currentDataSetName, _lists);
            } else {
                _lists = _setLists[_currentDataSetName];
            }
            // _currentRecords is null only before the first _startSet, so nothing is pushed then.
            if(_currentRecords != null) _records.AddHead(_currentRecords);
            _currentRecords = new OZList<IntPoint>();
            return true;
        }

        /// <summary>
        /// Closes the innermost pass: pops _dataSetStack, appends this pass's records to the
        /// _setLists entry of dataSetName and restores the enclosing set's records, names, types
        /// and value count.
        /// </summary>
        private bool _endSet(string dataSetName)
        {
            if(zyuZ.IsEmpty(dataSetName))
            {
                RAISE_ERROR(false, "Data set name is null or empty. ");
            }
            if (!assertBindingState(Binding)) {
                return false;
            }
            // An endSet without a matching startSet raises.
            if(_dataSetStack.IsEmpty()) {
                RAISE_ERROR(false, "Illegal state. startSet(String) method was not called in advance. ");
            }
            _dataSetStack.RemoveHead();
            OZList<OZList<IntPoint>> _lists = null;
            // The records join the list chosen by dataSetName as passed in, not by the name popped
            // from the stack, so the name given must be the one that was started.
            if(_setLists.ContainsKey(dataSetName)) _lists = _setLists[dataSetName];
            _lists.Add(_currentRecords);
            // The saved list of the enclosing pass becomes current again, so further rows of that
            // set keep appending to it.
            if(!_records.IsEmpty()) _currentRecords = (_records.RemoveHead());
            // When the outer set is reopened as current, _values is resized to its field count.
            if(!_dataSetStack.IsEmpty()) {
                _currentDataSetName = _dataSetStack.GetHead();
                if (_dataFieldNames.ContainsKey(_currentDataSetName)) {
                    _currentFieldNames = _dataFieldNames[_currentDataSetName];
                }
                if (_dataFieldTypes.ContainsKey(_currentDataSetName)) {
                    _currentFieldTypes = _dataFieldTypes[_currentDataSetName];
                }
                _values.SetCount(_currentFieldNames.GetCount());
            }
            return true;
        }

        /// <summary>
        /// Stores value at oneBasedIndex - 1; valid positions run from 1 to the field count of the
        /// current set, so with 3 fields, position 0 or 4 raises.
        /// </summary>
        private bool _setValue(int oneBasedIndex, object value)
        {
            if (!assertBindingState(Binding)) return false;
            // The bound is the size of _values, set when the current set was opened or restored.
            if (_values.GetCount() < oneBasedIndex || oneBasedIndex < 1) {
                string msg = string.Format("Illegal position.There is no meta data for specified position; {0}", oneBasedIndex);
                RAISE_ERROR(false, msg);
            }
            _values[oneBasedIndex - 1] = value;
            return true;
        }

        /// <summary>
        /// Encodes every value of the current row into _out with its field type and records the
        /// row's byte length and start offset. It does not check the binding state, and it leaves
        /// _values as they are.
        /// </summary>
        private bool _completeRow()
        {
            int start = _out.size();
            for (int i = 0; i < _values.GetCount(); i++) {
                writeData(_out, _values[i], _currentFieldTypes.GetAt(i));
            }
            // Example: with 40 bytes already in the stream and 18 bytes written for this row, the
            // record is IntPoint(18, 40).
            _currentRecords.Add(new IntPoint(_out.size() - start, start));
            return true;
        }

        /// <summary>
        /// Flushes the body stream and reports success.
        /// </summary>
        private bool _finish()
        {
            _out.flush();
            return true;
        }

        /// <summary>
        /// Sets a null value, which writeData turns into the null form of the field's type.
        /// </summary>
        public void setValue(int oneBasedIndex)
        {
            setValue(oneBasedIndex, null);
        }

        public void setValue(int oneBasedIndex, object value)
        {
            _setValue(oneBasedIndex,value);
        }

        /// <summary>
        /// These public calls drop the boolean results of the private ones; errors surface only as
        /// exceptions from RAISE_ERROR.
        /// </summary>
        public void startSet(string dataSetName)
        {
            _startSet(dataSetName);
        }

        public void completeRow()
        {
            _completeRow();
        }

        public void endSet(string dataSetName)
        {
            _endSet(dataSetName);
        }

        /// <summary>
        /// Moves Binding to Complete; after that startSet, setValue and endSet raise, while SaveSDM
        /// still writes the bound data because it only checks _out.
        /// </summary>
        public void endBinding()
        {
            if (!assertBindingState(Binding)) return;
            _bindingState = Complete;
        }

        /// <summary>
        /// Flushes the body stream through _finish.
        /// </summary>
        public void finish()
        {
            _finish();
        }

        /// <summary>
        /// Writes the address block that starts the binding layout: prefix, version, tag and the
        /// count of hidden sets.
        /// </summary>
        private void writeAddress(common.io.CJDataOutputStream @out)
        {
            @out.writeUTF(DEFAULT_PREFIX);
            @out.writeInt(DEFAULT_VERSION);
            @out.writeUTF(DEFAULT_TAG);
            @out.writeInt(DEFAULT_NOT_HIDDEN_LIST_COUNT); // hidden dataset count
        }

        /// <summary>
        /// Writes one set header: name, protocol name, master name, field count, one entry per
        /// field, a zero int, then the number of passes and one entry per pass. Unknown names
        /// raise, since both field maps must contain the set.
        /// </summary>
        private bool writeHeader(common.io.CJDataOutputStream @out, string dataSetName, OZList<OZList<IntPoint>> recordsList, int bodySize)
        {
            @out.writeUTF(dataSetName);
            @out.writeUTF(PROTOCOL_NAME);
            string parentSetName = "";
            // A set missing from _dataSets gets an empty master name.
            if (_dataSets.ContainsKey(dataSetName)) {
                parentSetName = _dataSets[dataSetName];
            }
            @out.writeUTF(parentSetName);
            OZList<string> fieldNames = null;
            {
                if( zyuZ.IsEmpty(dataSetName) ) {
                    RAISE_ERROR(false, "Data set name is null or empty. ");
                }
                if (!_dataFieldNames.ContainsKey(dataSetName)) {
                    string msg = string.Format("There is no field information of {0}", dataSetName);
                    RAISE_ERROR(false, msg);
                }
                fieldNames = _dataFieldNames[dataSetName];
            }
            IntArray fieldTypes = null;
            {
                if (!_dataFieldTypes.ContainsKey(dataSetName)) {
                    string msg = string.Format("There is no field information of {0}", dataSetName);
                    RAISE_ERROR(false, msg);
                }
                fieldTypes = _dataFieldTypes[dataSetName];
            }
            int fieldCount = fieldNames.GetCount();
            @out.writeInt(fieldCount);
            for (int i = 0; i < fieldCount; i++) {
                // Each field entry is int 1, the type code, the field name and a true flag.
                @out.writeInt(1);
                @out.writeInt(fieldTypes.GetAt(i));
                @out.writeUTF(fieldNames[i]);
                @out.writeBoolean(true);
            }
            // A zero int separates the field list from the pass list.
            @out.writeInt(0);
            // A null recordsList, used for sets never opened, writes a pass count of zero.
            int total = (recordsList == null) ? 0 : recordsList.GetCount();
            @out.writeInt(total);
            // Each pass entry is bodySize, the pass's record count and an empty tag; the positions
            // themselves follow later in SaveSDM.
            for (int i = 0; i < total; i++) {
                OZList<IntPoint> records = recordsList[i];
                @out.writeInt(bodySize);
                @out.writeInt(records.GetCount());
                @out.writeUTF(""); // No tag
            }
            return true;
        }

        /// <summary>
        /// Writes the null form of a type, matching the layout writeData uses for that type:
        /// int.MinValue for TINYINT and SMALLINT, a true flag for types that carry a null flag,
        /// false for BIT, an empty UTF for NUMERIC and DECIMAL, a fixed long for date types, and a
        /// zero int for binary types. Unknown types get a true flag.
        /// </summary>
        private void writeNull(common.io.CJDataOutputStream @out, int type) {
            switch(type) {
            case -6: // TINYINT
            case 5: // SMALLINT
                @out.writeInt(int.MinValue);
                break;
            case -5: // BIGINT
            case -1: // LONGVARCHAR
            case 1: // CHAR
            case 4: // INTEGER
            case 6: // FLOAT
            case 7: // REAL
            case 8: // DOUBLE
            case 12: // VARCHAR
            case 2005: // CLOB
                @out.writeBoolean(true);
                break;
            case -7: // BIT
                @out.writeBoolean(false);
                break;
            case 2: // NUMERIC
            case 3: // DECIMAL
                @out.writeUTF("");
                break;
            case 91: // DATE
            case 92: // TIME
            case 93: // TIMESTAMP
                @out.writeLong(8000000000000000L);
                break;
            case -4: // LONGVARBINARY
            case -3: // VARBINARY
            case -2: // BINARY
            case 2004: // BLOB
                @out.writeInt(0);
                break;
            default:
                @out.writeBoolean(true);
                break;
            }
        }

        /// <summary>
        /// Encodes one value by type code. Types that carry a null flag write false before the
        /// value, while TINYINT, SMALLINT, BIT, NUMERIC, DECIMAL and the date types write the value
        /// alone. A null value, a value of the wrong boxed type or one that fails to parse is
        /// written with writeNull.
        /// </summary>
        private void writeData(common.io.CJDataOutputStream @out, object value, int type)
        {
            if (value == null) { // If value is null, Null writing!!!
                writeNull(@out, type);
                return;
            }

            bool bRet = false;
            float fRet;
            double dRet;
            string retString = "";
            long retLong = 0;
            switch(type) {
            case -6 : // TINYINT
            case 5 : // SMALLINT
                try {
                    // Unboxing needs the exact boxed type, so a boxed long or a string here throws
                    // and is written as null.
                    @out.writeInt((int)value);
                } catch (Exception) {
                    writeNull(@out, type);
                }
                break;
            case 4 : // INTEGER
                try {
                    // INTEGER also needs a boxed int, and writes false as its null flag before the
                    // value.
                    int intValue = (int)value;
                    @out.writeBoolean(false);
                    @out.writeInt(intValue);
                } catch (Exception) {
                    writeNull(@out, type);
                }
                break;
            case -5 : // BIGINT
                try {
                    // BIGINT takes its value as a string parsed by _ttoi64; a boxed number fails
                    // the string cast and is written as null.
                    retLong = zyuZ._ttoi64((string)value);
                } catch (Exception) {
                    writeNull(@out, type);
                    return;
                }
                @out.writeBoolean(false); // Not Null
                @out.writeLong(retLong);
                return;
            case 7 : // REAL
                try {
                    // A boxed double fails the float unboxing, so REAL needs a float value.
                    fRet = (float)value;
                } catch (Exception) {
                    writeNull(@out, type);
                    return;
                }
                @out.writeBoolean(false); // Not Null
                @out.writeFloat(fRet);
                return;
            case 6 : // FLOAT
            case 8 : // DOUBLE
                try {
                    // A boxed int or float fails the double unboxing here, so FLOAT and DOUBLE
                    // need a double value.
                    dRet = (double)value;
                } catch (Exception) {
                    writeNull(@out, type);
                    return;
                }
                @out.writeBoolean(false); // Not Null
                @out.writeDouble(dRet);
                return;
            case -7 : // BIT
                try {
                    // BIT takes a boxed int; any value other than 0 is written as true, and 0 as
                    // false.
                    bRet = (int)value== 0 ? false : true;
                } catch (Exception) {
                    writeNull(@out, type);
                    return;
                }
                @out.writeBoolean(bRet);
                break;
            case -1 : // LONGVARCHAR
            case 1 : // CHAR
            case 12 : // VARCHAR
                try {
                    // Character types need a string value and are written as a false flag followed
                    // by the UTF text.
                    retString = (string)value;
                } catch (Exception) {
                    writeNull(@out, type);
                    return;
                }
                @out.writeBoolean(false); // Not Null
                @out.writeUTF(retString);
                break;
            case 2 : // NUMERIC
            case 3 : // DECIMAL
                try {
                    // NUMERIC and DECIMAL are carried as text and written without a null flag.
                    retString = (string)value;
                } catch (Exception) {
                    writeNull(@out, type);
                    return;
                }
                @out.writeUTF(retString);
                break;
            case 91 : // DATE
            case 92 : // TIME
            case 93 : // TIMESTAMP
                try {
                    retString = (string)value;
                } catch (Exception) {
                    writeNull(@out, type);
                    return;
                }
                // Empty String 요건 때문에
                if(zyuZ.CompareNoCase( retString , "") == 0) {
                    writeNull(@out, type);
                    return;
                }
                DateFormatter format = new DateFormatter();
                zfBZ date = new zfBZ();
                try {
                    // DATE parses with yyyy-MM-dd and TIME with HH:mm:ss; TIMESTAMP tries four
                    // patterns in order and keeps the first that parses without throwing.
                    if (type == 91) {
                        format.parse(ref date, retString, "yyyy-MM-dd");
                    } else if (type == 92) {
                        format.parse(ref date, retString, "HH:mm:ss");
                    } else if (type == 93) {
                        try {
                            // Each failed pattern sets date to null, which lets the next pattern
                            // try with a fresh zfBZ.
                            format.parse(ref date, retString, "yyyy-MM-ddTHH:mm:ss");
                        }catch(Exception) {
                            date = null;
                        }
                        if(date == null) {
                            date = new zfBZ();
                            try {
                                format.parse(ref date,retString, "yyyy-MM-dd HH:mm:ss.SSS");
                            }catch(Exception) {
                                date = null;
                            }
                        }
                        if(date == null) {
                            date = new zfBZ();
                            try {
                                format.parse(ref date,retString, "yyyy-MM-dd HH:mm:ss.S");
                            }catch(Exception) {
                                date = null;
                            }
                        }
                        if(date == null) {
                            date = new zfBZ();
                            try {
                                format.parse(ref date,retString, "yyyy-MM-dd HH:mm:ss:SSS");
                            }catch(Exception) {
                                date = null;
                            }
                        }
                    }
                    // The parsed time is written as a long without a null flag; when no pattern
                    // matched, the null form is written.
                    if(date != null) {
                        @out.writeLong(date.getTime());
                    } else {
                        writeNull(@out, type);
                        return;
                    }
                } catch (Exception) {
                    writeNull(@out, type);
                    return;
                }
                break;
            default :
                try {
                    // Any other type code is treated as text with a false null flag.
                    retString = (string)value;
                } catch (Exception) {
                    writeNull(@out, type);
                    return;
                }
                @out.writeBoolean(false); // NO Null
                @out.writeUTF(retString);
                break;
            }
        }

        /// <summary>
        /// Adds a parameter field. Only a string value is kept as the parameter value.
        /// </summary>
        /// <param name="name">field name.</param>
        /// <param name="type">field type.</param>
        public void addParameter(string name, int type) {
            addParameter(name, type, null);
        }

        /// <summary>
        /// Adds the field to the parameter set, which must already be registered through addDataSet
        /// or _addField raises, and keeps value for startBinding only when zyuZ.IsJsString accepts
        /// it.
        /// </summary>
        public void addParameter(string name, int type, object value) {
            string _name = (name);
            if(!_addField(ParameterSetName, _name, type)) {
                return;
            }

            // The value is stored under the name as passed in, the same key startBinding looks up
            // by field name.
            if(zyuZ.IsJsString(value)) {
                _paramValues.put(name, (string)value);
            }
        }
    }
}
