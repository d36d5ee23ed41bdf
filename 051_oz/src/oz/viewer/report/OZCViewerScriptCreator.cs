using System;
using oz.cframework.cp.client;
using oz.viewer.doc;
using oz.viewer.error;

namespace oz.viewer.report {

    /// <summary>
    /// Reads a report form into a template. The form is the OZR file header and the form's XML
    /// text (OZRFormElement); its elements, named as OZRTag names them, become the engine's model
    /// objects: the outermost OZREPORT the template, each OZREPORT in it (or the outermost one,
    /// when it holds none, which then holds what the template keeps as well) a report, bands in
    /// the reports and regions, components and regions in the bands, the labels of a table's rows
    /// and cells in the table, a cross-tab's pivots, value cells, value titles and main titles in
    /// the cross-tab, data modules with their data sets and fields, form parameters, parameter
    /// tool bar fields, resources and scripts. Each object takes its element's attributes through
    /// its own setAttr, which passes over the names it does not know; an element the engine has
    /// no class for is passed over with what it holds.
    /// </summary>
    internal class OZCViewerScriptCreator {
        private readonly OZCViewerReportDoc m_pDoc;
        private readonly OZDataManager m_pDataManager;
        private readonly zkjZ m_pRepositoryAgent;
        private readonly int m_nDocumentIndex;
        private readonly string m_strWorkingFolder;
        private readonly string m_strPath;
        private readonly string m_strLang;
        private readonly string m_strUserCompExtraParam;
        private readonly long m_lTodayTime;
        private readonly string m_strJScriptPrefix;
        private readonly string m_strExternalFunctions;
        private readonly string m_strExternalReplaceScript;
        private readonly string m_strCreatorName;
        private readonly string m_strCreatorID;

        /// <summary>
        /// strExternalReplaceScriptPath holds the text of the viewer's replace script (read from the
        /// path the applet option names); strJScriptPrefix starts the keys of the template's
        /// scripts ("OZScript", and "OZScriptH", "OZScriptF", "OZScriptA" for the header, footer and
        /// alternative forms).
        /// </summary>
        public OZCViewerScriptCreator(OZCViewerReportDoc pDoc, OZDataManager pDataManager, zkjZ pRepositoryAgent, int nDocumentIndex,
                                      string strWorkingFolder, string strPath, string strLang, string strUserCompExtraParam, long lTodayTime,
                                      string strJScriptPrefix, string strExternalFunctions, string strExternalReplaceScriptPath,
                                      string strCreatorName, string strCreatorID) {
            m_pDoc = pDoc;
            m_pDataManager = pDataManager;
            m_pRepositoryAgent = pRepositoryAgent;
            m_nDocumentIndex = nDocumentIndex;
            m_strWorkingFolder = strWorkingFolder;
            m_strPath = strPath;
            m_strLang = strLang;
            m_strUserCompExtraParam = strUserCompExtraParam;
            m_lTodayTime = lTodayTime;
            m_strJScriptPrefix = strJScriptPrefix;
            m_strExternalFunctions = strExternalFunctions;
            m_strExternalReplaceScript = strExternalReplaceScriptPath;
            m_strCreatorName = strCreatorName;
            m_strCreatorID = strCreatorID;
        }

        /**
         * Reads the first nLength bytes of a form into a new template of the document. The viewer's
         * external functions follow the form's scripts, and its replace script comes last, so that
         * its functions take the place of the form's functions of the same name.
         */
        public OZCReportTemplate getReport(byte[] pFormData, int nLength) {
            OZRFormElement root = OZRFormElement.Parse(pFormData, nLength);
            if (root.m_nCode != 1) {
                throw new OZCException("The form starts with " + root.m_strName + ", not with " + OZRTag.OZREPORT + ".", false);
            }
            OZCReportTemplate template = new OZCReportTemplate(m_pDoc, m_pDataManager, m_pRepositoryAgent, m_nDocumentIndex,
                    m_strWorkingFolder, m_strPath, m_strUserCompExtraParam);
            template.SetSavedTodayTime(m_lTodayTime);
            template.SetSavedCreatorName(m_strCreatorName);
            template.SetSavedCreatorID(m_strCreatorID);
            template.SetOZResourceLocale(m_strLang);

            new FormBuilder(this, template).Walk(root, null);
            if (template.getFormList().size() == 0) {
                throw new OZCException("The form holds no report.", false);
            }

            if (!zyuZ.IsEmpty(m_strExternalFunctions)) {
                template.AddJScript(ScriptKey(template, "ExternalFunctions"), m_strExternalFunctions);
            }
            if (!zyuZ.IsEmpty(m_strExternalReplaceScript)) {
                template.AddJScript(ScriptKey(template, "ReplaceScript"), m_strExternalReplaceScript);
            }
            return template;
        }

        private string ScriptKey(OZCReportTemplate template, string name) {
            return m_strJScriptPrefix + "." + template.GetUniqueID() + "." + name;
        }

        /// <summary>
        /// Builds the template's model from the form's elements. What an element becomes depends
        /// on its code and on the object its enclosing element became.
        /// </summary>
        private class FormBuilder : OZRFormWalker {
            private readonly OZCViewerScriptCreator m_creator;
            private readonly OZCReportTemplate m_template;

            /// <summary>The report of a form whose outermost OZREPORT holds no OZREPORT.</summary>
            private OZReportForm m_oneReport;

            /// <summary>The cross-tab whose elements are being read.</summary>
            private CrosstabComponent m_crossTab;

            public FormBuilder(OZCViewerScriptCreator creator, OZCReportTemplate template) {
                m_creator = creator;
                m_template = template;
            }

            protected override object Make(OZRFormElement element, object owner) {
                int code = element.m_nCode;
                if (owner == null) {
                    if (code != 1) {
                        return null;
                    }
                    if (HoldsReports(element)) {
                        return m_template;
                    }
                    m_oneReport = NewReport(new OZReportForm(m_template));
                    return m_oneReport;
                }
                if (code == 920) {
                    // EVENT: the script of its owner
                    return owner is OZCBaseComponent ? element : null;
                }
                if (owner is OZReportTemplate) {
                    return MakeInTemplate(element);
                }
                if (owner is OZReportForm) {
                    object band = MakeBand(code, (OZReportForm)owner);
                    if (band == null && owner == m_oneReport && code != 1 && code != 936) {
                        // the one report's element holds the template's parts; a list of them
                        // hands its items on to the report's element
                        object kept = MakeInTemplate(element);
                        return kept == m_template ? owner : kept;
                    }
                    return band;
                }
                if (owner is OZChartComponent) {
                    // CHARTLABEL: one of the chart's own labels, found by its name
                    return code == 750 ? ((OZChartComponent)owner).getLabelByName(element.GetAttr("NAME")) : null;
                }
                if (owner is CrosstabComponent) {
                    return MakeInCrossTab(element, (CrosstabComponent)owner);
                }
                if (owner is zZmZ) {
                    // OZCTTITLESHAPE: the pivot's label, then the labels of its summaries
                    return code == 402 ? new OZCrossTabShape(m_crossTab) : null;
                }
                if (owner is OZTableComponent && (code == 252 || code == 253)) {
                    // TD, TR: the cells and rows of a table hold the table's labels
                    return owner;
                }
                if (owner is OZContainer) {
                    return MakeComponent(code, (OZContainer)owner);
                }
                if (owner is OZDataObject) {
                    return MakeInDataModule(code, owner);
                }
                if (owner is DataSetSummary) {
                    if (code == 224) {
                        return new JoinDataSetItem();
                    }
                    return IsDataSet(code) ? new DataSetItem() : null;
                }
                if (owner is DataSetItem) {
                    // CALCULATEFIELD
                    return code == 209 ? element : null;
                }
                if (owner is OZServiceDataInfo) {
                    return code == 216 || code == 217 || code == 227 || code == 913 ? new OZDataSet() : null;
                }
                if (owner is OZDataSet) {
                    return code == 205 || code == 222 || code == 228 || code == 229 ? new OZField() : null;
                }
                return null;
            }

            private static bool HoldsReports(OZRFormElement element) {
                for (int i = 0; i < element.m_children.size(); i++) {
                    if (element.m_children.get(i).m_nCode == 1) {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// A report takes the next report index of the template and the paper information of
            /// the document, which its attributes then set.
            /// </summary>
            private OZReportForm NewReport(OZReportForm report) {
                int index = m_template.getFormList().size();
                report.CreateReportInformation(new OZCViewerReportInformation(m_creator.m_pDoc, index, 0, new OZSize(100d, 100d), 0d, 0d, 0d, 0d), index, 0);
                return report;
            }

            private object MakeInTemplate(OZRFormElement element) {
                switch (element.m_nCode) {
                    case 1:
                        return NewReport(new OZReportForm(m_template));
                    case 936:   // OZPDFDOCUMENT
                        return NewReport(new PdfReportForm(m_template));
                    case 211:   // OZDATAMODULE
                        return new OZDataObject();
                    case 223:   // OZEXTENDEDDATA
                        return m_template.xVVbQ;
                    case 104:   // DEFAULTLABEL
                        return new DefaultLabelStyle();
                    case 540:   // OZICRADIOBUTTONGROUP
                        return new OZRadioGroup(m_template);
                    case 552:
                        return new NumberFilterShape(m_template);
                    case 553:
                        return new PatternStringFilter(m_template);
                    case 554:
                        return new BarcodeScanFilterComp(m_template);
                    case 555:
                        return new OZIFImage(m_template);
                    case 556:
                        return new OZIFIDScan(m_template);
                    case 557:
                        return new OZIFSealScan(m_template);
                    case 558:
                        return new NFCScanFilterShape(m_template);
                    case 901:   // OZFONTDESC
                    case 905:   // OZFORMPARAM
                    case 910:   // FORMCALCULATEFIELD
                    case 942:   // OZRESOURCE
                    case 930:   // OZPARAMETERTOOLBARCOMBOBOX
                    case 931:   // OZPARAMETERTOOLBARTEXTBOX
                        return element;
                    case 904:   // OZFORMPARAMS
                    case 941:   // OZRESOURCES
                    case 542:   // OZICRADIOBUTTONGROUPROOT
                    case 551:   // OZICINPUTFILTERROOT
                    case 932:   // OZPARAMETERTOOLBARS
                        return m_template;
                }
                return null;
            }

            private static object MakeBand(int code, OZReportForm report) {
                switch (code) {
                    case 3:     // OZBAND
                    case 33:    // OZBACKBAND
                    case 34:    // OZVIRTUALBAND
                    case 36:    // OZFOREBAND
                    case 934:   // OZGROUPHEADERBAND
                    case 935:   // OZGROUPFOOTERBAND
                        return new OZBand(report);
                    case 4:     // OZDATABAND
                        return new OZDataBand(report);
                    case 5:     // OZSIDEBAND
                        return new OZSideBand(report);
                    case 35:    // OZSUBREPORTBAND
                        return new OZSubReportBand(report);
                    case 933:   // OZGROUPBAND
                        return new OZGroupBand(report);
                    case 701:   // OZEXPANDER
                    case 702:   // OZDATAEXPANDER
                        return new OZDataExpanderBand(report);
                    case 937:   // OZPDFPAGE
                        return new OZPDFPageBand(report);
                }
                return null;
            }

            private static object MakeComponent(int code, OZContainer p) {
                switch (code) {
                    case 301:   // OZLINE
                        return new zJmZ(p);
                    case 302:   // OZRECT
                        return new ComponentRect(p);
                    case 303:   // OZCIRCLE
                        return new ComponentOval(p);
                    case 320:   // OZARROW
                        return new zXlZ(p);
                    case 304:   // OZLABEL
                    case 305:   // OZFORMATLABEL
                    case 306:   // OZDATALABEL
                    case 307:   // OZIMAGEDATALABEL
                    case 308:   // OZDBURLIMAGE
                    case 309:   // OZBARCODE
                    case 310:   // OZPARAMLABEL
                    case 311:   // OZSYSTEMLABEL
                    case 312:   // OZIMAGE
                    case 313:   // OZEXPLABEL
                    case 314:   // OZGROUPLABEL2
                    case 315:   // OZBARCODE2
                    case 390:   // ONESHAPE
                    case 404:   // OZCTVALUETITLESHAPE
                    case 405:   // OZCTMAINTITLESHAPE
                    case 520:   // OZTTLABEL
                    case 803:   // OZGANTTLABEL
                    case 804:   // OZGTBARTITLE
                    case 805:   // GTPLANLABEL
                    case 806:   // GTRESULTLABEL
                    case 810:   // OZTABLELABEL
                    case 820:   // OZTABLESTATIC
                        return new LabelComponent(p);
                    case 316:   // OZNOTE
                        return new NoteComponent(p);
                    case 401:   // OZCROSSTAB
                        return new CrosstabComponent(p);
                    case 406:   // OZCROSSTAB2
                        return new zrmZ(p);
                    case 402:   // OZCTTITLESHAPE
                        return new OZCrossTabShape(p);
                    case 403:   // OZCTVALUESHAPE
                        return new CrossTabLabel(p);
                    case 501:   // OZCHART
                        return new OZChartComponent(p);
                    case 514:   // OZTABLE
                        return new OZTableComponent(p);
                    case 801:   // OZGANTT
                        return new OZGanttComponent(p);
                    case 802:   // OZGTBAR
                        return new oz.client.shape.cmd.run.OZGanttBar(p);
                    case 531:
                    case 561:   // button
                        return new ButtonComponent(p);
                    case 532:
                    case 562:   // radio button
                        return new OZInputRadioButton(p);
                    case 533:
                    case 563:   // check box
                        return new CheckBoxInputComponent(p);
                    case 534:
                    case 564:   // text box
                        return new OZTextBoxComponent(p);
                    case 535:
                    case 565:   // list box
                        return new OZComboBox(p);
                    case 536:
                    case 566:   // sign pad
                        return new OZSignPad(p);
                    case 537:
                    case 567:   // voice recorder
                        return new VoiceRecorderShape(p);
                    case 538:
                    case 568:   // date-time picker
                        return new DateTimePickerComponent(p);
                    case 539:
                    case 569:   // numeric up-down
                        return new OZParamSpinEditController(p);
                    case 541:
                    case 571:   // image picker
                        return new ImagePickerComponent(p);
                    case 543:
                    case 572:   // toggle button
                        return new ToggleButtonComponent(p);
                    case 544:
                    case 573:   // video player
                        return new MediaComponent(p);
                    case 705:   // OZREGION
                        return new T_Component(p);
                }
                return null;
            }

            /// <summary>
            /// A cross-tab holds its row and column pivots (OZCTPIVOTS: the first ROWCNT of them
            /// are rows), its value pivots (OZCTVALUEPIVOTS, whose attributes lay out the value
            /// cells and titles), its value cells, value titles and main titles; its other elements
            /// are components as in a band.
            /// </summary>
            private object MakeInCrossTab(OZRFormElement element, CrosstabComponent ct) {
                m_crossTab = ct;
                switch (element.m_nCode) {
                    case 411:   // OZCTPIVOTS
                        ct.initNativePivots();
                        return ct;
                    case 412:   // OZCTVALUEPIVOTS
                        for (int i = 0; i < element.m_attrNames.size(); i++) {
                            ct.setVAttr(element.m_attrNames.get(i), element.m_attrValues.get(i));
                        }
                        return ct;
                    case 421:   // OZCTGROUPPIVOT
                    case 423:   // OZCTVALUEPIVOT
                        return new zZmZ();
                    case 403:   // OZCTVALUESHAPE
                        return new CrossTabLabel(ct);
                    case 404:   // OZCTVALUETITLESHAPE
                        return new OZCrossTabShape(ct);
                    case 405:   // OZCTMAINTITLESHAPE
                        return new LineShape(ct);
                }
                return MakeComponent(element.m_nCode, ct);
            }

            private static bool AddToCrossTab(int code, CrosstabComponent ct, OZCBaseComponent comp) {
                switch (code) {
                    case 403:
                        ct.addValueLabel((CrossTabLabel)comp);
                        return true;
                    case 404:
                        ct.addValueTitleLabel((OZCrossTabShape)comp);
                        return true;
                    case 405:
                        ct.addMainTitles((LineShape)comp);
                        return true;
                }
                return false;
            }

            /// <summary>
            /// A data module holds the data sets of its ODI, the sets of its framework data
            /// (OZFXSET) and the items of its data service (CSV, XML and JSON).
            /// </summary>
            private static object MakeInDataModule(int code, object owner) {
                switch (code) {
                    case 913:   // OZFXSET
                        return new OZDataSet();
                    case 915:   // OZCSVITEM
                        return new OZCSVDataInfo();
                    case 917:   // OZXMLITEM
                        return new OZXMLDataInfo();
                    case 918:   // OZJSONITEM
                        return new OZJSONDataInfo();
                    case 907:   // OZODILIST
                    case 908:   // OZODIITEM
                    case 912:   // OZFXITEM
                    case 914:   // OZDATASERVICE
                        return owner;
                }
                return IsDataSet(code) ? new DataSetItem() : null;
            }

            /// <summary>
            /// OZQUERY (SQLDATASOURCE), OZUDSET, OZSHADOWDATASET, OZXMLSET, OZCSVSET, OZSDMSET,
            /// OZPIVOTINGSET and OZJSONSET.
            /// </summary>
            private static bool IsDataSet(int code) {
                switch (code) {
                    case 201:
                    case 208:
                    case 213:
                    case 216:
                    case 217:
                    case 218:
                    case 219:
                    case 227:
                        return true;
                }
                return false;
            }

            protected override void SetAttr(object made, string name, string value) {
                if (made is OZReportForm && !(made is T_Component)) {
                    // a report's element holds the template's settings as well as the report's
                    if (!((OZReportForm)made).setAttr(name, value)) {
                        m_template.setAttr(name, value);
                    }
                } else if (made is OZCBaseComponent) {
                    ((OZCBaseComponent)made).setAttr(name, value);
                } else if (made is OZDataObject) {
                    ((OZDataObject)made).setAttr(name, value);
                } else if (made is DataSetItem) {
                    ((DataSetItem)made).setAttr(name, value);
                } else if (made is DefaultLabelStyle) {
                    ((DefaultLabelStyle)made).setAttr(name, value);
                } else if (made is zZmZ) {
                    ((zZmZ)made).setAttr(name, value);
                } else if (made is OZServiceDataInfo) {
                    OZServiceDataInfo info = (OZServiceDataInfo)made;
                    if (!info.setAttr(name, value)) {
                        // where the item's data comes from: 1 a URL, 2 a URL with form parameters,
                        // 3 base64 text, 4 the text itself
                        if (JavaStringMethods.equals(name, "TYPE")) {
                            info.m_nType = zyuZ._ttoi(value);
                        } else if (JavaStringMethods.equals(name, "URL")) {
                            info.m_strURL = value;
                        }
                    }
                } else if (made is OZJNIEnable) {
                    ((OZJNIEnable)made).attr_list.put(name, value);
                }
            }

            protected override void Attach(OZRFormElement element, object made, object owner) {
                if (made is OZRFormElement) {
                    AttachValue(element, owner);
                } else if (made is OZReportForm && !(made is T_Component)) {
                    m_template.addComponent((OZReportForm)made);
                } else if (made is OZRadioGroup && KeptByTemplate(owner)) {
                    m_template.X7kbq().Add((OZRadioGroup)made);
                } else if (made is OZInputFilter && KeptByTemplate(owner)) {
                    m_template.AddInputFilter((OZInputFilter)made);
                } else if (made is OZCBaseComponent && !(owner is OZChartComponent) && !(made is OZReportTemplate)) {
                    OZCBaseComponent comp = (OZCBaseComponent)made;
                    if (comp is LabelComponent && !zyuZ.IsEmpty(element.m_strText.Trim())) {
                        ((LabelComponent)comp).setCaption(element.m_strText);
                    }
                    if (owner is zZmZ) {
                        ((zZmZ)owner).setLabel((OZCrossTabShape)comp);
                    } else if (!(owner is CrosstabComponent) || !AddToCrossTab(element.m_nCode, (CrosstabComponent)owner, comp)) {
                        ((OZContainer)owner).addComponent(comp);
                    }
                } else if (made is zZmZ) {
                    if (element.m_nCode == 421) {
                        ((CrosstabComponent)owner).addPivots((zZmZ)made);
                    } else {
                        ((CrosstabComponent)owner).addValPivots((zZmZ)made);
                    }
                } else if (made is OZDataObject) {
                    m_template.XVkbq().add((OZDataObject)made);
                } else if (made is DataSetItem) {
                    DataSetItem set = (DataSetItem)made;
                    if (owner is OZDataObject) {
                        ((OZDataObject)owner).xDMbQ.put(set.getName(), set);
                    } else {
                        DataSetSummary extended = (DataSetSummary)owner;
                        extended.xDMbQ.put(set.getName(), set);
                        extended.xbNbQ.Add(set.getName());
                    }
                } else if (made is OZServiceDataInfo) {
                    ((OZDataObject)owner).xFMbQ.add((OZServiceDataInfo)made);
                } else if (made is OZDataSet) {
                    if (owner is OZDataObject) {
                        ((OZDataObject)owner).DataSets.add((OZDataSet)made);
                    } else {
                        ((OZServiceDataInfo)owner).m_pSets.add((OZDataSet)made);
                    }
                } else if (made is OZField) {
                    ((OZDataSet)owner).add((OZField)made);
                } else if (made is DefaultLabelStyle) {
                    m_template.setDefaultLabel((DefaultLabelStyle)made);
                }
            }

            /// <summary>
            /// The template keeps what the outermost OZREPORT holds, and in a form of one report what
            /// that report's element holds beside its bands.
            /// </summary>
            private bool KeptByTemplate(object owner) {
                return owner is OZReportTemplate || owner == m_oneReport;
            }

            /// <summary>
            /// The elements that hold a value of their owner: a form parameter or resource (NAME,
            /// VALUE and the parameter's field TYPE, text when none), a calculated field of the
            /// template or of a data set (NAME, TYPE and its expression PARSINGCODE, else its text),
            /// a font of the form (FONTNAME), a field of the parameter tool bar (a combo box or a text
            /// box: ODINAME, FIELDNAME, CAPTION, DISPLAYTEXT and VALUES joined by "$OZ$", ACTION,
            /// WIDTH and MODE) and a script (its text).
            /// </summary>
            private void AttachValue(OZRFormElement element, object owner) {
                string name = element.GetAttr("NAME");
                switch (element.m_nCode) {
                    case 905:
                        m_template.Xykbq().Add(name, element.GetAttr("VALUE"));
                        m_template.X6kbq().put(name, element.HasAttr("TYPE") ? zyuZ._ttoi(element.GetAttr("TYPE")) : java.sql.Types.VARCHAR);
                        break;
                    case 942:
                        m_template.Xalbq().Add(name, element.GetAttr("VALUE"));
                        break;
                    case 910:
                        m_template.Xkkbq().Add(CalculatedField(element));
                        break;
                    case 209:
                        ((DataSetItem)owner).Xu3q().Add(CalculatedField(element));
                        break;
                    case 901:
                        m_template.AddFormFont(element.GetAttr("FONTNAME"));
                        break;
                    case 930:
                    case 931:
                        m_template.X4kbq().Add(new zWmZ(element.GetAttr("ODINAME"), element.GetAttr("FIELDNAME"),
                                element.m_nCode == 930 ? 1 : 2, element.GetAttr("CAPTION"), element.GetAttr("DISPLAYTEXT"),
                                element.GetAttr("VALUES"), zyuZ._ttoi(element.GetAttr("ACTION")),
                                zyuZ._ttoi(element.GetAttr("WIDTH")), zyuZ._ttoi(element.GetAttr("MODE"))));
                        break;
                    case 920:
                        if (owner is OZReportTemplate) {
                            m_template.AddJScript(m_creator.ScriptKey(m_template, zyuZ.IsEmpty(name) ? "Global" : name), element.m_strText);
                        } else {
                            ((OZCBaseComponent)owner).setScriptCode(element.m_strText);
                        }
                        break;
                }
            }

            private static HCCalculatedField CalculatedField(OZRFormElement element) {
                HCCalculatedField field = new HCCalculatedField(zyuZ._ttoi(element.GetAttr("TYPE")));
                field.setFieldName(element.GetAttr("NAME"));
                field.setExpression(element.HasAttr("PARSINGCODE") ? element.GetAttr("PARSINGCODE") : element.m_strText);
                return field;
            }
        }
    }
}
