/*
 * Carries a single 16-bit Id property and nothing else.
 */
namespace FENROVAN.WinLABS.Data.SimpleTypes
{
	public class ShortIdEntity
	{
		public short Id { get; set; }
	}
}
