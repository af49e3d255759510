namespace GZ001
{
    /// <summary>Biaozhun layout: takes the layout of WeighbridgeTicketReport, the nearest existing one of its family.</summary>
    public class WeighingSlipReport2 : WeighbridgeTicketReport
    {
    }
}
