/*
 * Builds long ids by joining the whole seconds elapsed since a fixed start date with a four-digit
 * counter. GetCreatedDate recovers the creation time from such an id by dropping those four
 * digits.
 */
using System;

namespace FENROVAN.WinLABS.Data.Helpers
{
  public static class IdGenerator
  {
    private static int iSequence;
    private static object _lock;
    private static DateTime _startOfTime;

    static IdGenerator()
    {
      iSequence = 0;
      _startOfTime = Convert.ToDateTime("03/01/1997");   
      _lock = new object();
    }
    public static long CreateId()
    {
      long lSeconds;
      string sId;

      lock (_lock)
      {
        TimeSpan ts = DateTime.Now.Subtract(_startOfTime);

        lSeconds = (long)ts.TotalSeconds;

        // The counter wraps from 9999 to 0. For example, 123 seconds with counter 5 gives "123" +
        // "0005", which is id 1230005.
        iSequence = (iSequence + 1) % 10000;

        sId = lSeconds.ToString() + iSequence.ToString("0000");
      }

      return Convert.ToInt64(sId);
    }

    public static DateTime GetCreatedDate(long id)
    {
      string str = id.ToString();
      if (str.Length >= 15)
      {
        return DateTime.MinValue;
      }
      else
      {
        str = str.Substring(0, str.Length - 4); //Remove four digits at the end 
        long lSeconds = Convert.ToInt64(str);
        return _startOfTime.AddSeconds(lSeconds);
      }
    }
  }
}
