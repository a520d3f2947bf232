namespace FENROVAN.WinLABS.Reporting.Common.Data
{
}
