using System;
using System.ComponentModel;

namespace oz.viewer.ui.util
{
    /// <summary>
    /// The work an OZSwingWorker runs in the background; its result is the worker's result.
    /// </summary>
    internal delegate object OZSwingWorkerHandelr();

    /// <summary>
    /// スレッド処理
    /// </summary>
    internal class OZSwingWorker : BackgroundWorker
    {
        private OZSwingWorkerHandelr handler;
        private object returnValue;

        public OZSwingWorker(OZSwingWorkerHandelr handler)
        {
            this.handler = handler;
        }
        /// <summary>
        /// メソッドコール
        /// </summary>
        public void start()
        {
            // The handler is attached on every call, so calling start twice on one instance adds
            // DoWork a second time; a running worker also throws on RunWorkerAsync.
            DoWork += OZSwingWorker_DoWork;
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = false;
            RunWorkerAsync();
        }
        /// <summary>
        /// バックグラウンドで実行
        /// </summary>
        /// <param name="sender">BackgroundWorkerオブジェクト</param>
        /// <param name="e">イベント引数</param>
        void OZSwingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // With a handler, its result is stored directly and construct is bypassed; construct
            // runs only when the handler is null.
            if (handler != null)
            {
                this.returnValue = handler();
                return;
            }

            // Subclasses override construct to supply the work when no handler is given.
            this.returnValue = construct();
        }
        /// <summary>
        /// 処理の実行
        /// </summary>
        /// <returns>Object</returns>
        public virtual object construct()
        {
            // Only reached by a direct call or a subclass base call, since DoWork skips construct
            // when a handler exists; the handler result is discarded here.
            if (handler != null)
            {
                handler();
            }
            return null;
        }

    }
}
