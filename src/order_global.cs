namespace CUSTPOS
{
    // Hands a reading from the serial port's thread to the form's thread (FrmMain.SetText, SetText1).
    public delegate void SetTextDelegate(string value);
}

namespace Common
{
    public static class order_global
    {
        // Left edge of the next order popup; FrmOrder moves each new one 20 to the right.
        public static int P_ORDERPOP_POS = 10;
    }
}
