/*
 * Animates a control's background colour in three phases on the calling thread: a blend from one
 * colour to another, a hold at the second colour, and a blend back. The total time is split into
 * 14 steps per whole second, shared out in the ratio 1:8:1, and the thread sleeps after each step,
 * so ChangeControlColour blocks until the cycle ends. Another thread can move the shared step
 * index back with ResetToMiddle to lengthen the hold, and IsAlive reports whether the index has
 * reached the end. Each colour change is marshalled to the control's UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.Forms.Base
{
    public class MessageFader
    {
        private readonly System.Drawing.Color _fromColor;
        private readonly System.Drawing.Color _toColor;
        private readonly Control _activeControl;
        private readonly int _totalMilliseconds;
        private readonly int _intervals;

        private int _currentIndex;
        private int _intervalIn;
        private int _intervalMid;
        private int _intervalOut;

        public MessageFader(System.Drawing.Color fromColor, System.Drawing.Color toColor, Control activeControl, int totalMilliseconds)
        {
            _fromColor = fromColor;
            _toColor = toColor;
            _activeControl = activeControl;
            _totalMilliseconds = totalMilliseconds;

            const int steps = 14;
            // Integer division drops any part of a second: 3000 ms gives 3*14 = 42 steps and 2500
            // ms gives 28. Below 1000 ms the count is zero, and the sleep-time division in
            // ChangeControlColour then throws DivideByZeroException.
            _intervals = (_totalMilliseconds/1000)*steps;
        }

        public bool IsAlive
        {
            get
            {
                return _currentIndex < _intervals;
            }
        }

        public void ChangeControlColour()
        {
            // With 42 steps the sleep is 3000/42 = 71 ms.
            var sleepTime = _totalMilliseconds/_intervals;

            var ratioIn = 1;
            var ratioMid = 8;
            var ratioOut = 1;
            var totalRatio = ratioIn + ratioMid + ratioOut;

            // For 42 steps the phases are 4, 33 and 4 steps long. Integer rounding covers only 41
            // of the 42 steps, so the last index, 41, reads fadeOut[4], which is the closing
            // colour that Fade appends.
            _intervalIn = _intervals*ratioIn/totalRatio;
            var fadeIn = Fade(_fromColor, _toColor, _intervalIn).ToList();

            _intervalMid = _intervals*ratioMid/totalRatio;
            var intervalMidIn = _intervalIn + _intervalMid;

            _intervalOut = _intervals*ratioOut/totalRatio;
            var fadeOut = Fade(_toColor, _fromColor, _intervalOut).ToList();

            // Resetting the index here means a recursive call from the manager replays the whole
            // cycle from the fade-in.
            _currentIndex = 0;
            while(_currentIndex < _intervals)
            {
                if (_currentIndex < _intervalIn)
                {
                    SetControlBackColor(_activeControl, fadeIn[_currentIndex]);
                }
                else if (_currentIndex < _intervalIn + _intervalMid)
                {
                    SetControlBackColor(_activeControl, _toColor);
                }
                else
                {
                    SetControlBackColor(_activeControl, fadeOut[_currentIndex - intervalMidIn]);
                }
                // The sleep comes after each change, so the first colour appears at once.
                Thread.Sleep(sleepTime);
                _currentIndex++;
            }
        }

        private void SetControlBackColor(Control control, System.Drawing.Color color)
        {
            if (!control.IsHandleCreated)
            {
                return;
            }

            // Invoke is synchronous, so the colour is applied before the loop sleeps; the handle
            // is checked again inside because the control can be destroyed while the call waits to
            // run.
            if (control.InvokeRequired)
            {
                try
                {
                    control.Invoke(new MethodInvoker(() => 
                        {
                            if (!control.IsHandleCreated)
                            {
                                return;
                            }
                            
                            control.BackColor = color;
                        }));
                }
                catch (Exception)
                {
                    // The above code will throw an error if this control tries to run code on the GUI
                    // thread after the parent has been closed.
                    // It can safely be ignored.
                }
            }
            else
            {
                control.BackColor = color;
            }
        }

        /// <summary>
        /// Yields intervals+1 colours: evenly spaced blends starting at fromColor itself, then
        /// toColor exactly. For example, red going from 0 to 100 over 4 intervals gives 0, 25, 50,
        /// 75, 100. Fractions are truncated, and alpha is dropped, so every result is opaque.
        /// </summary>
        private IEnumerable<System.Drawing.Color> Fade(System.Drawing.Color fromColor, System.Drawing.Color toColor, int intervals)
        {
            var stepR = (toColor.R - fromColor.R)/(double) intervals;
            var stepG = (toColor.G - fromColor.G)/(double) intervals;
            var stepB = (toColor.B - fromColor.B)/(double) intervals;

            for (var i = 0u; i < intervals; i++)
            {
                yield return System.Drawing.Color.FromArgb(
                    (int) (fromColor.R + i*stepR),
                    (int) (fromColor.G + i*stepG),
                    (int) (fromColor.B + i*stepB)
                    );
            }
            yield return toColor;
        }

        /// <summary>
        /// Called while ChangeControlColour runs, this moves the index to the first hold step,
        /// which grants another 33-step hold plus the fade-out; a banner already in its hold or
        /// fade-out jumps to full colour without fading in.
        /// </summary>
        public void ResetToMiddle()
        {
            _currentIndex = _intervalIn;
        }
    }
}
