/*
 * Status bar with information, property and count text boxes and a timer-driven progress bar.
 * SetText and ShowProgressbar(false) push their changes through UIInvoker.InvokeUI, while getText
 * and SetRange touch the controls directly. ShowProgressbar(true) starts a timer whose ticks step
 * the bar by one and wrap it to 0 at the maximum.
 */
using System;

namespace oz.viewer.ui.main {

    internal class OZCStatusBar : oz.viewer.ui.item.OZStatusBar {

        public const int STATUS_INFORMATION = 0;
        public const int STATUS_PROPERTY = 1;
        public const int STATUS_COUNT = 2;
        public const int STATUS_PROGRESS = 3;

        private System.Windows.Threading.DispatcherTimer timer;

        public OZCStatusBar(oz.viewer.frame.OZCMainFrameController m) : base(m) {
        }

        public void SetText(int type, string str) {
            UIInvoker.InvokeUI(() =>
            {
                switch (type) {
                    case (STATUS_INFORMATION):
                        this.infoBox.setText(str);
                        break;
                    case (STATUS_PROPERTY):
                        this.propertyBox.setText(str);
                        break;
                    case (STATUS_COUNT):
                        this.countBox.setText(str);
                        break;

                    // Progress has no text box, so text for it is ignored, as is text for any
                    // unknown type.
                    case (STATUS_PROGRESS):
                        break;
                }
            });
        }

        public string getText(int type) {
            switch (type) {
                case (STATUS_INFORMATION):
                    return this.infoBox.getText();
                case (STATUS_PROPERTY):
                    return this.propertyBox.getText();
                case (STATUS_COUNT):
                    return this.countBox.getText();
                case (STATUS_PROGRESS):
                default:
                    return "";
            }
        }

        /// <summary>
        /// Only the progress type has a range; other types are ignored.
        /// </summary>
        public void SetRange(int type, int i, int j) {
            if (type == (STATUS_PROGRESS)) {
                this.progressBox.setMinimum(i);
                this.progressBox.setMaximum(j);
            }
        }

        public void ShowProgressbar(bool bDraw) {
            UIInvoker.InvokeUIDelegate invoker = null;
            if (bDraw) {
                // The timer is created once and then reused. Being a DispatcherTimer, it ticks on
                // the dispatcher of the thread that creates it, here every 10 ms.
                if (this.timer == null) {
                    timer = new System.Windows.Threading.DispatcherTimer();
                    timer.Interval = new TimeSpan(0, 0, 0, 0, 10);
                    
                    timer.Tick += this.actionPerformed;
                }
                if (!timer.IsEnabled) {
                    timer.Start();
                }
            } else {
                // Stopping also resets the bar to 0, with both steps done through the invoker.
                if(invoker == null) {
                    invoker = () =>{
                        if (this.timer != null) {
                            this.timer.Stop();
                        }
                        this.progressBox.setValue(0);
                    };
                }
                UIInvoker.InvokeUI(invoker);
            }
        }

        public void ShowText(int type, string msg) {
            SetText(type, msg);
        }

        public void actionPerformed(object sender, EventArgs actionevent) {
            double dMax = this.progressBox.getMaximum();
            // With a range of 0 to 100, a tick at 100 resets to 0 and then steps to 1, so 0 is
            // skipped after the first lap.
            if (this.progressBox.getValue() == dMax) {
                this.progressBox.setValue(0);
            }
            
            this.progressBox.setValue(this.progressBox.getValue() + 1);

        }
    }
}
