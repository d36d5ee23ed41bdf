namespace oz.viewer.view
{
    /// <summary>
    /// The view's context menu commands on the selected components, run by the view's event
    /// handler. The change commands set the labels' paint type: 1 label, 2 image, 3 barcode,
    /// 7 PDF417, 8 HTML, 9 QR code, 10 DataMatrix.
    /// </summary>
    internal partial class OZCViewerReportView
    {
        private zGiZ MenuHandler()
        {
            return eventHandler as zGiZ;
        }

        public void OnMenuEdit()
        {
            zGiZ handler = MenuHandler();
            if (handler != null)
                handler.OnMenuEdit();
        }

        private void ChangePaintType(int nPType)
        {
            zGiZ handler = MenuHandler();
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
            zGiZ handler = MenuHandler();
            if (handler != null)
                handler.OnMenuDonotprint();
        }

        public void OnMenuChartEdit()
        {
            zGiZ handler = MenuHandler();
            if (handler != null)
                handler.OnMenuChartEdit();
        }

        public void OnMenuSaveAsImage()
        {
            zGiZ handler = MenuHandler();
            if (handler != null)
                handler.OnMenuSaveAsImage();
        }

        public void OnMenuInitilizeInputData()
        {
            zGiZ handler = MenuHandler();
            if (handler != null)
                handler.OnMenuInitilizeInputData();
        }

        public void OnMenuSaveTableAsPNG()
        {
            zGiZ handler = MenuHandler();
            if (handler != null)
                handler.OnMenuSaveTableAsPNG();
        }

        public void OnMenuSaveTableAsHTML()
        {
            zGiZ handler = MenuHandler();
            if (handler != null)
                handler.OnMenuSaveTableAsHTML();
        }
    }
}
