/*
 * A debug-only recursion guard: Start raises a depth counter and End lowers it, down to no less
 * than zero; because of Conditional("DEBUG"), calls are dropped from builds without DEBUG.
 */
using System.Diagnostics;

namespace FENROVAN.WinLABS.Common.Services
{
    public class StackoverflowCounter
    {
        private readonly int _limit;
        private int _counter;

        public StackoverflowCounter(int limit)
        {
            _limit = limit;
        }
        [Conditional("DEBUG")]
        public void Start()
        {
            _counter++;
            // With limit 3, the third Start without an End reaches 3 and throws; the counter is
            // reset first, so a caught throw leaves it at zero.
            if (_counter >= _limit)
            {
                _counter = 0;
                throw new System.StackOverflowException();
            }
        }
        [Conditional("DEBUG")]
        public void End()
        {
            if (_counter > 0)
            {
                _counter--;
            }
        }
    }
}
