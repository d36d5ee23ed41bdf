/*
 * Holds three summary totals (a record count and two quantities) for binding, and raises
 * PropertyChanged whenever any of them is set so bound views can refresh. ToString renders all
 * three as labelled lines, and print writes that text to the Trace listeners.
 */
namespace JALDETRO.SAFE.BDE.TLIB.CommVo
{
	using System.Text;
	using System.Diagnostics;
	using System.ComponentModel;
	using JALDETRO.SAFE.BDE.TLIB.Utility;

	public class FundSumVO : INotifyPropertyChanged {
		#region Variables 변수, 상수
		private int _totCount;
		private long _totQty;
		private long _dmanQty;
		#endregion

		#region Constructor
		public FundSumVO() { }
		#endregion

		#region Properties 정의
		/// <summary>
		/// 전체 건수
		/// TOT_CT
		/// </summary>
		public int TotCount {
			get { return _totCount; }
			set { 
				this._totCount = value;
				// The event fires on every assignment, even when the new value equals the old one.
				RaisePropertyChanged("TotCount");
			}
		}

		/// <summary>
		/// 전체 수량
		/// TOT_QTY
		/// </summary>
		public long TotQty {
			get { return _totQty; }
			set {
				this._totQty = value;
				RaisePropertyChanged("TotQty");
			}
		}
		/// <summary>
		/// 청구 수량
		/// DMAN_QTY
		/// </summary>
		public long DmanQty {
			get { return _dmanQty; }
			set {
				this._dmanQty = value;
				RaisePropertyChanged("DmanQty");
			}
		}

		#endregion

		#region Method
		public override string ToString() {
			StringBuilder builder = new StringBuilder();
			// Each field goes on its own line ending in "\n", so the returned text ends with a
			// newline.
			builder.Append("총건수 : totCount -> " + _totCount+"\n");
			builder.Append("총수량 : totQty -> " + _totQty + "\n");
			builder.Append("청구수량 : dmanQty -> " + _dmanQty + "\n");
			return builder.ToString();
		}

		public void print() {
			Trace.WriteLine(ToString());
		}
		#endregion

		#region INotifyPropertyChanged Members
		public event PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) {
			// With no subscribers the event is null and nothing is raised.
			if(PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
	}
}
