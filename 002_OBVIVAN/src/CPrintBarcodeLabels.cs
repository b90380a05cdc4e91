namespace OBVIVAN
{
    /// <summary>
    /// One row of the barcode-label report (data source "OBVIVAN_CPrintBarcodeLabels"): the
    /// button text, the formatted price and a file URL of the barcode image.
    /// </summary>
    public class CPrintBarcodeLabels
    {
        public string MenuItemName { get; set; }

        public string MenuItemPrice { get; set; }

        public string BarCodePath { get; set; }
    }
}
