/*
 * An OBSession subclass whose GracePeriod is always 60.
 */
namespace FENROVAN.WinLABS.Entities
{
	public class Tournament:OBSession
	{
        public int GracePeriod { get { return 60; } }
	}
}
