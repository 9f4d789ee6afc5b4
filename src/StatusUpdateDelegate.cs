namespace Brimeto.Csi.SampleCE
{
    /// <summary>
    /// Shows a status text; Main hands its StatusUpdate to each screen through this.
    /// </summary>
    public delegate void StatusUpdateDelegate(string status);
}
