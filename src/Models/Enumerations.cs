
/*
 * Enumerations for invoice-number modes and call-monitoring device selection.
 */
namespace Minotra.Models
{
    public enum InvoiceNumberMode
    {
        YEAR_MONTH_AUTO_INCRIMENT,
        AUTO_INCRIMENT
    }

    public enum CallMonitoringDevices
    {
        None,
        Fritzbox
    }
}
