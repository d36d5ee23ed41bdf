/*
 * Holds three running totals for binding on a screen: a record count, a total quantity and a
 * claimed quantity. Each property setter stores its value and then raises PropertyChanged with
 * that property's name, so bound grid cells refresh. ToString and print render the three fields as
 * text for tracing.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.ComponentModel;

namespace JALDETRO.SAFE.BDR.TLIB.CommVo
{
    // 동일한 UI 상의 모든 데이터그리드에서 사용되기 때문에 INotifyPropertyChanged를 인터페이스를 상속받아 구현해야 한다.
    public class FundSumVO : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields that are written only through the properties below, so that every change
        /// reaches listeners.
        /// </summary>
        private int totCount;
        private Int64 totQty;
        private Int64 dmanQty;

        public event PropertyChangedEventHandler PropertyChanged;

        public FundSumVO()
        {
            
        }

        public int TotCount
        {
            get { return this.totCount; }
            set { 
                    // The event is raised on every assignment, even when the new value equals the
                    // old one.
                    this.totCount = value; 
                    this.RaisePropertyChanged("TotCount");
                }
        }

        public Int64 TotQty
        {
            get { return this.totQty; }
            set { 
                    this.totQty = value;
                    this.RaisePropertyChanged("TotQty");
                }
        }

        public Int64 DmanQty
        {
            get { return this.dmanQty; }
            set { 
                    this.dmanQty = value;
                    this.RaisePropertyChanged("DmanQty");
                }
        }

        /// <summary>
        /// Builds one line per field, each ending in "\n"; for example, a count of 3 makes the
        /// first line "총건수 : totCount -&gt; 3".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("총건수 : totCount -> " + totCount + "\n");
            sb.Append("총수량 : totQty -> " + totQty + "\n");
            sb.Append("청구수량 : dmanQty -> " + dmanQty + "\n");

            return sb.ToString();
        }

        public void print()
        {
            Trace.WriteLine(ToString());
        }

        /// <summary>
        /// With no subscriber the event is null and the call is skipped, so the properties can be
        /// set before any binding exists.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
