using System;
using CModString = JavaStringMethods;
using oz.viewer.error;



namespace oz {
	namespace viewer {
		namespace opt {

			/// <summary>
			/// Holds the GIF export zoom percentage, which starts at 100.
			/// </summary>
			internal class OZCViewerOptGif : OZCViewerOptBase {
				private int m_zoom=100;
				public OZCViewerOptGif(OZCViewerOptAll pOptAll):base(pOptAll){
					m_zoom=100;
				}

				/*----------------------------------------------------------
				 * 機  能  ：　倍率を「10-1000%の範囲」で設定を行う。
				 * 引  数  ：　
				 *	String	str	設定値
				 *
				 * 備  考  ：　「10-1000」の範囲を超える値を設定すると、「10」 or 「1000」に補正される。
				 ---------------------------------------------------------*/
				public void SetZoom_String(String str) {
					// An empty string leaves the current zoom as it is.
					if (CModString.length(str) == 0)
						return;

					int tmp;
					try {
						tmp = oz.viewer.util.Convertor.strToInt(str);
					} catch (oz.viewer.error.OZCException e) {
						OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),
								1020010002, OZCMessage.GetMessageFromStrTable("61127"),
								OZCMessage.GetErrorMessage(e));
						return;
					}
					this.SetZoom_Int(tmp);
				}

				/// <summary>
				/// Copies this zoom into the given option, which must itself be an OZCViewerOptGif
				/// or the cast throws.
				/// </summary>
				public override void Clone(OZCViewerOptBase pOptBase) {
					base.Clone(pOptBase);

					OZCViewerOptGif pViewerOpt = (OZCViewerOptGif)pOptBase;

					pViewerOpt.m_zoom = m_zoom;
				}

				/*----------------------------------------------------------
				 * 機  能  ：　倍率を「10-1000%の範囲」で設定を行う。
				 * 引  数  ：　
				 *	int	d	設定値
				 *
				 * 備  考  ：　「10-1000」の範囲を超える値を設定すると、「10」 or 「1000」に補正される。
				 ---------------------------------------------------------*/
				public void SetZoom_Int(int d) {
					// Out-of-range values are clamped rather than rejected, so 5 becomes 10 and
					// 2000 becomes 1000.
					if (d < 10) {
						m_zoom = 10;
					} else if (d > 1000) {
						m_zoom = 1000;
					} else {
						m_zoom = d;
					}
				}

				/*----------------------------------------------------------
				 * 機  能  ：　倍率を取得する
				 * 引  数  ：　なし
				 * 備  考  ：　なし
				 ---------------------------------------------------------*/
				public int GetZoom() {
					return m_zoom;
				}
			}
		}
	}
}
