/*
 * Two line readers that support looking one or more lines ahead. PeekingStreamReader extends
 * StreamReader, and PeekableStreamReaderAdapter wraps an existing one. Each queues the lines it
 * peeks, and ReadLine returns queued lines, oldest first, before reading more from the stream.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace FENROVAN.WinLABS.Business
{
    public class PeekingStreamReader : StreamReader, IDisposable
    {
        private readonly Queue<string> _peeks;

        public PeekingStreamReader(Stream stream) : base(stream)
        {
            _peeks = new Queue<string>();
        }

        public override string ReadLine()
        {
            if (_peeks.Count > 0)
            {
                var returnMe = _peeks.Dequeue();
                return returnMe;
            }

            return base.ReadLine();
        }

        /// <summary>
        /// Goes through the overridden ReadLine, so a peek takes the queued line back off and
        /// queues it again. Repeated peeks therefore return the same line. At the end of the stream
        /// null is queued, so the next ReadLine also returns null.
        /// </summary>
        public string PeekLine()
        {
            var line = ReadLine();
            _peeks.Enqueue(line);

            return line;
        }

        /// <summary>
        /// Because the class lists IDisposable itself, calls through IDisposable, such as a using
        /// block, reach this method and not only the base one.
        /// </summary>
        public new void Dispose()
        {
            base.Dispose();
            _peeks.Clear();
        }
    }

    public class PeekableStreamReaderAdapter : IDisposable
    {
        private readonly StreamReader _underlying;
        private readonly Queue<string> _bufferedLines; 

        public PeekableStreamReaderAdapter(StreamReader underlying)
        {
            this._underlying = underlying;
            this._bufferedLines = new Queue<string>();
        }

        /// <summary>
        /// Always reads a fresh line from the underlying reader, so two peeks in a row return two
        /// successive lines, both queued. At the end, null is returned and nothing is queued.
        /// </summary>
        public string PeekLine()
        {
            var peekedLine = _underlying.ReadLine();
            if (peekedLine == null)
            {
                return null;
            }
            _bufferedLines.Enqueue(peekedLine);
            return peekedLine;
        }

        public string ReadLine()
        {
            if (_bufferedLines.Count > 0)
            {
                return _bufferedLines.Dequeue();
            }
            return _underlying.ReadLine();
        }
        
        public void Dispose()
        {
            _underlying.Dispose();
            _bufferedLines.Clear();
        }
    }
}
