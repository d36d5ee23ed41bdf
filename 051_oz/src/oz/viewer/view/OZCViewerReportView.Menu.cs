/*
 * Forwards each context menu command to the view's eventHandler, but only when that handler is an
 * OZViewerDesignEventHandler. The cast is redone on every call, so whatever handler is set at that
 * moment is used; when it is null or of another type, the command does nothing. The change
 * commands all go through ChangePaintType, which passes its code on unchanged.
 */
namespace oz.viewer.view
{
    /// <summary>
    /// The view's context menu commands on the selected components, run by the view's event
    /// handler. The change commands set the labels' paint type: 1 label, 2 image, 3 barcode,
    /// 7 PDF417, 8 HTML, 9 QR code, 10 DataMatrix.
    /// </summary>
    internal partial class OZCViewerReportView
    {
        /// <summary>
        /// The as cast yields null instead of throwing when eventHandler is null or a different
        /// handler type, so every caller checks the result before use.
        /// </summary>
        private OZViewerDesignEventHandler MenuHandler()
        {
            return eventHandler as OZViewerDesignEventHandler;
        }

        /// <summary>
        /// Edit and the commands after the change commands call handler methods of the same name,
        /// with no arguments.
        /// </summary>
        public void OnMenuEdit()
        {
            OZViewerDesignEventHandler handler = MenuHandler();
            if (handler != null)
                handler.OnMenuEdit();
        }

        /// <summary>
        /// Takes one of the paint type codes listed above; the code is not checked here, and the
        /// commands in this class never send 4, 5 or 6.
        /// </summary>
        private void ChangePaintType(int nPType)
        {
            OZViewerDesignEventHandler handler = MenuHandler();
            if (handler != null)
                handler.OnMenuChangePType(nPType);
        }

        public void OnMenuChangeLabel()
        {
            ChangePaintType(1);
        }

        public void OnMenuChangeImage()
        {
            ChangePaintType(2);
        }

        public void OnMenuChangeBarcode()
        {
            ChangePaintType(3);
        }

        public void OnMenuChangePDF417()
        {
            ChangePaintType(7);
        }

        public void OnMenuChangeHTML()
        {
            ChangePaintType(8);
        }

        public void OnMenuChangeQRBarcode()
        {
            ChangePaintType(9);
        }

        public void OnMenuChangeDMBarcode()
        {
            ChangePaintType(10);
        }

        public void OnMenuDonotprint()
        {
            OZViewerDesignEventHandler handler = MenuHandler();
            if (handler != null)
                handler.OnMenuDonotprint();
        }

        public void OnMenuChartEdit()
        {
            OZViewerDesignEventHandler handler = MenuHandler();
            if (handler != null)
                handler.OnMenuChartEdit();
        }

        public void OnMenuSaveAsImage()
        {
            OZViewerDesignEventHandler handler = MenuHandler();
            if (handler != null)
                handler.OnMenuSaveAsImage();
        }

        public void OnMenuInitilizeInputData()
        {
            OZViewerDesignEventHandler handler = MenuHandler();
            if (handler != null)
                handler.OnMenuInitilizeInputData();
        }

        public void OnMenuSaveTableAsPNG()
        {
            OZViewerDesignEventHandler handler = MenuHandler();
            if (handler != null)
                handler.OnMenuSaveTableAsPNG();
        }

        public void OnMenuSaveTableAsHTML()
        {
            OZViewerDesignEventHandler handler = MenuHandler();
            if (handler != null)
                handler.OnMenuSaveTableAsHTML();
        }
    }
}
