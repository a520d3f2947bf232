/*
 * Builds one block of text by running queued steps in the order they were appended. Steps that
 * return a string or a StringBuilder add their text to a shared buffer, and plain actions are
 * simply run. Before each step, Create checks the cancel callback. After each step, it reports
 * progress as the count of finished steps against the total queued.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FENROVAN.WinLABS.Business.FENROVANSystem;

namespace FENROVAN.WinLABS.Business
{
    public class ActionProcessor
    {
        private int _processedCount = 0;

        private readonly Action<ProgressInfo> _onProgressCallBack;

        private readonly Func<bool> _cancelled;

        private readonly StringBuilder _package = new StringBuilder();

        /// <summary>
        /// Holds only the three delegate shapes that the Append methods accept, which is why Create
        /// can treat anything that is neither text-returning kind as an Action.
        /// </summary>
        private readonly List<Delegate> _methods = new List<Delegate>();

        public ActionProcessor(Action<ProgressInfo> onProgressCallBack, Func<bool> cancelled)
        {
            _onProgressCallBack = onProgressCallBack;
            _cancelled = cancelled;
        }

        public void Append(Func<StringBuilder> builderFactory)
        {
            _methods.Add(builderFactory);
        }

        public void Append(Func<string> builderFactory)
        {
            _methods.Add(builderFactory);
        }

        public void AppendOperation(Action method)
        {
            _methods.Add(method);
        }

        /// <summary>
        /// Returns null as soon as the cancel callback reports true, and any text added by earlier
        /// steps stays in the buffer. Otherwise it returns the same buffer instance. Neither the
        /// buffer nor the step counter is ever reset, so a second call appends again and counts
        /// past the total.
        /// </summary>
        public StringBuilder Create()
        {
            foreach (Delegate method in _methods)
            {
                if (_cancelled())
                {
                    return null;
                }

                var function = method as Func<string>;

                if (function != null)
                {
                    AppendCore(function());
                }
                else
                {
                    var stringBuilderMethod = method as Func<StringBuilder>;

                    if (stringBuilderMethod != null)
                    {
                        AppendCore(stringBuilderMethod().ToString());
                    }
                    else
                    {
                        var actionMethod = (Action)method;

                        RunMethod(actionMethod);
                    }
                }
            }

            return _package;
        }

        private void RunMethod(Action actionMethod)
        {
            actionMethod();

            ++_processedCount;

            if (_onProgressCallBack != null)
            {
                _onProgressCallBack(new ProgressInfo(_processedCount, _methods.Count, null));
            }
        }

        private void AppendCore(string text)
        {
            _package.Append(text);

            ++_processedCount;

            if (_onProgressCallBack != null)
            {
                // Progress is reported as finished steps out of all queued delegates. For example,
                // the third of five queued steps reports 3 of 5, whether it was a text step or an
                // action.
                _onProgressCallBack(new ProgressInfo(_processedCount, _methods.Count, null));
            }
        }
    }
}
