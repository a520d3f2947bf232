// Stand-in for System.Net.FtpClient, written from FtpService's calls: FtpClient, FtpListItem,
// FtpListOption and FtpFileSystemObjectType. Each call hands on to the FluentFTP package.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Net.FtpClient
{
    [Flags]
    public enum FtpListOption
    {
        Modify = 1,
        Size = 2
    }

    public enum FtpFileSystemObjectType
    {
        File,
        Directory,
        Link
    }

    public class FtpListItem
    {
        public FtpFileSystemObjectType Type { get; set; }

        public string FullName { get; set; }

        public DateTime Modified { get; set; }
    }

    /// <summary>
    /// An FTP connection; it connects on the first call that needs the server (port 21 unless
    /// the host says otherwise).
    /// </summary>
    public class FtpClient : IDisposable
    {
        private readonly FluentFTP.FtpClient _client = new FluentFTP.FtpClient();

        public string Host
        {
            get { return _client.Host; }
            set { _client.Host = value; }
        }

        public NetworkCredential Credentials
        {
            get { return _client.Credentials; }
            set { _client.Credentials = value; }
        }

        public void Connect()
        {
            _client.Connect();
        }

        public string GetWorkingDirectory()
        {
            EnsureConnected();
            return _client.GetWorkingDirectory();
        }

        public IEnumerable<FtpListItem> GetListing(string path, FtpListOption options)
        {
            EnsureConnected();
            var fluentOptions = FluentFTP.FtpListOption.Auto;
            if ((options & FtpListOption.Modify) == FtpListOption.Modify)
            {
                fluentOptions |= FluentFTP.FtpListOption.Modify;
            }
            if ((options & FtpListOption.Size) == FtpListOption.Size)
            {
                fluentOptions |= FluentFTP.FtpListOption.Size;
            }
            return _client.GetListing(path, fluentOptions).Select(item => new FtpListItem
            {
                Type = ToObjectType(item.Type),
                FullName = item.FullName,
                Modified = item.Modified
            }).ToList();
        }

        public void DeleteFile(string path)
        {
            EnsureConnected();
            _client.DeleteFile(path);
        }

        /// <summary>
        /// A failed transfer reply throws IOException here; System.Net.FtpClient throws its own
        /// FtpCommandException instead.
        /// </summary>
        public Stream OpenRead(string path)
        {
            EnsureConnected();
            return new TransferStream(_client.OpenRead(path), _client);
        }

        public Stream OpenWrite(string path)
        {
            EnsureConnected();
            return new TransferStream(_client.OpenWrite(path), _client);
        }

        public void Dispose()
        {
            _client.Dispose();
        }

        private void EnsureConnected()
        {
            if (!_client.IsConnected)
            {
                _client.Connect();
            }
        }

        private static FtpFileSystemObjectType ToObjectType(FluentFTP.FtpObjectType type)
        {
            switch (type)
            {
                case FluentFTP.FtpObjectType.Directory:
                    return FtpFileSystemObjectType.Directory;
                case FluentFTP.FtpObjectType.Link:
                    return FtpFileSystemObjectType.Link;
                default:
                    return FtpFileSystemObjectType.File;
            }
        }

        /// <summary>
        /// A data stream that, once closed, reads the server's reply to the transfer, so the
        /// next command on the connection gets its own reply.
        /// </summary>
        private class TransferStream : Stream
        {
            private readonly Stream _inner;
            private readonly FluentFTP.FtpClient _client;
            private bool _closed;

            public TransferStream(Stream inner, FluentFTP.FtpClient client)
            {
                _inner = inner;
                _client = client;
            }

            public override bool CanRead { get { return _inner.CanRead; } }
            public override bool CanSeek { get { return _inner.CanSeek; } }
            public override bool CanWrite { get { return _inner.CanWrite; } }
            public override long Length { get { return _inner.Length; } }

            public override long Position
            {
                get { return _inner.Position; }
                set { _inner.Position = value; }
            }

            public override void Flush() { _inner.Flush(); }
            public override int Read(byte[] buffer, int offset, int count) { return _inner.Read(buffer, offset, count); }
            public override long Seek(long offset, SeekOrigin origin) { return _inner.Seek(offset, origin); }
            public override void SetLength(long value) { _inner.SetLength(value); }
            public override void Write(byte[] buffer, int offset, int count) { _inner.Write(buffer, offset, count); }

            protected override void Dispose(bool disposing)
            {
                if (disposing && !_closed)
                {
                    _closed = true;
                    _inner.Dispose();
                    var reply = _client.GetReply();
                    if (!reply.Success)
                    {
                        throw new IOException(reply.Message);
                    }
                }
                base.Dispose(disposing);
            }
        }
    }
}
