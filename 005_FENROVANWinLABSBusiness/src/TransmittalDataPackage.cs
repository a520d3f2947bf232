namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// The data gathered for one transmittal package (ITransmittalDataGetService.GetTransmittal),
    /// from which ITransmittalDataPackageService writes the package text.
    /// </summary>
    public class TransmittalDataPackage
    {
    }
}
