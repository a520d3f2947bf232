namespace FENROVAN.WinLABS.Reporting.Common.Options
{
}
