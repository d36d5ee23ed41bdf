/*
 * Builds the JPEG export option page: two titled panels, each holding a numeric spinner followed
 * by a percent label, one for print ratio and one for compression quality. OnInitDialog gives each
 * spinner a new number model with its range and loads the current values from the OZCViewerOptJpeg
 * object. OnApply reads the spinner values back as strings and writes them to the same object. The
 * page keeps no copies of the values in fields, so UpdateData has nothing to do.
 */
using System;

using oz.viewer.res;
using oz.viewer.ui.item;
using oz.viewer.ui.util;
using CStringUtil = zyuZ;
using JStringUtil = zyuZ;

namespace oz.viewer.ui.dlg {
	using ZTF_SPINNERNUMBER = UISpinner;
	using ZTF_LABEL = UILabel;
	using MyJPanel = UIPanel;
	using ACUINumberModel = SpinnerNumberModel;
    /// <summary>
    /// The spinner models and values are set only in OnInitDialog, so it has to run before OnApply.
    /// </summary>
    internal class ozjpgoption : CExportPropertyPage {
        private const long serialVersionUID = 4735717086513232856L;

        public viewer.opt.OZCViewerOptJpeg m_pOptJepg;

        public ZTF_SPINNERNUMBER m_editPrintRatio;

        public ZTF_SPINNERNUMBER m_editCompressionQuality;

        /// <summary>
        /// 130 under ja_JP, 0 otherwise; each panel is 365 + revision_width wide, for example 495
        /// in Japanese.
        /// </summary>
        private int revision_width;

        // コンストラクタ
        public ozjpgoption(viewer.opt.OZCViewerOptJpeg pOptJepg) : base(6) {
            this.m_pOptJepg = pOptJepg;
            if (JStringUtil.equalsIgnoreCase(CResourceLoader._strResourceLocale, "ja_JP")) { //resource current locale
                this.revision_width = 130;
            }
            else {
                this.revision_width = 0;
            }

            MyJPanel pane1 = new MyJPanel();
            pane1.setLayout(null);
            pane1.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("jpg.option.dlg.save.tab.ratio")));
            pane1.setBounds((double)7, (double)5, (double)(365 + this.revision_width), (double)55);
            add(pane1);

            ZTF_LABEL mylabel = new ZTF_LABEL();
            mylabel.setText(OZUIConst.getResource("jpg.option.dlg.ratio.label"));
            mylabel.setLabelFor(m_editPrintRatio);
            mylabel.setBounds((double)22, (double)22, (double)120, (double)20);
            pane1.add(mylabel);

            m_editPrintRatio = new ZTF_SPINNERNUMBER();
            m_editPrintRatio.setBounds((double)142, (double)22, (double)120, (double)20);
            pane1.add(m_editPrintRatio);

            mylabel = new ZTF_LABEL();
            mylabel.setText(OZUIConst.getResource("%"));
            mylabel.setBounds((double)265, (double)22, (double)50, (double)20);
            pane1.add(mylabel);

            pane1 = new MyJPanel();
            pane1.setLayout(null);
            pane1.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("jpg.option.dlg.save.tab.quality")));
            pane1.setBounds((double)7, (double)63, (double)(365 + this.revision_width), (double)55);
            add(pane1);

            mylabel = new ZTF_LABEL();
            mylabel.setText(OZUIConst.getResource("jpg.option.dlg.quality.label"));
            mylabel.setLabelFor(m_editCompressionQuality);
            mylabel.setBounds((double)22, (double)22, (double)120, (double)20);
            pane1.add(mylabel);

            m_editCompressionQuality = new ZTF_SPINNERNUMBER();
            m_editCompressionQuality.setBounds((double)142, (double)22, (double)120, (double)20);
            pane1.add(m_editCompressionQuality);

            mylabel = new ZTF_LABEL();
            mylabel.setText(OZUIConst.getResource("%"));
            mylabel.setBounds((double)265, (double)22, (double)50, (double)20);
            pane1.add(mylabel);
        }

        // dataの更新
        public override bool OnApply() {
            // Each spinner value is turned into text and passed on only when that text is not
            // empty; otherwise the stored zoom or quality stays unchanged. The method returns true
            // in every case.
            String str = CStringUtil.valueOf(m_editPrintRatio.getValue());
            if (!CStringUtil.IsEmpty(str)) {
                this.m_pOptJepg.SetZoom_String(str);
            }
            str = CStringUtil.valueOf(m_editCompressionQuality.getValue());
            if (!CStringUtil.IsEmpty(str)) {
                this.m_pOptJepg.SetQuality_String(str);
            }
            return true;
        }

        /// <summary>
        /// There is nothing to copy: the spinners are read directly in OnApply and filled directly
        /// in OnInitDialog.
        /// </summary>
        public override void UpdateData(bool compToVariable) {
        }

        // タブ＝タイトル
        public override String getTabTitle() {
            return oz.viewer.ui.item.OZUIConst.getResource("jpg.option.dlg.tab.title");
        }

        public override void OnInitDialog() {
            // The zoom spinner gets a new model limited to 10 through 1000. The stored zoom is set
            // after the model is attached, so it goes into this model.
            ACUINumberModel model1 = new ACUINumberModel();
            model1.setMaximum((double)1000);
            model1.setMinimum((double)10);
            model1.setValue((double)0);
            m_editPrintRatio.setModel(model1);
            m_editPrintRatio.getEditor().getTextField().setHorizontalAlignment(ZTF_SPINNERNUMBER.JTextField_RIGHT);
            this.m_editPrintRatio.installDocumentFilter(); // DocumentFilter

            this.m_editPrintRatio.setValue(this.m_pOptJepg.GetZoom());

            // The quality spinner uses a model from 0 to 100, and the stored quality is loaded the
            // same way, after the model is attached.
            model1 = new ACUINumberModel();
            model1.setMaximum((double)100);
            model1.setMinimum((double)0);
            model1.setValue((double)0);
            m_editCompressionQuality.setModel(model1);
            m_editCompressionQuality.getEditor().getTextField().setHorizontalAlignment(ZTF_SPINNERNUMBER.JTextField_RIGHT);
            this.m_editCompressionQuality.installDocumentFilter(); // DocumentFilter

            this.m_editCompressionQuality.setValue(this.m_pOptJepg.GetQuality());
        }
    }
}
