// The phone's Bluetooth classic radio: one paired OBD adapter whose serial link is the Elm327 adapter stand-in.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using CaltaZo.Bluetooth2;

namespace Host
{
    public class Bluetooth2Manager : IBluetooth2Manager
    {
        public IEnumerable<IBluetooth2Device> PairedDevices { get; } = new[] { new Bluetooth2Device() };

        public Task<Stream> Connect(IBluetooth2Device device) => Task.FromResult<Stream>(device is Bluetooth2Device ? new SerialStream() : null);
    }

    class Bluetooth2Device : IBluetooth2Device
    {
        public string Name => "OBDII";
        public string Id => "00:1D:A5:68:98:8B";
        public bool Paired => true;
        public bool IsValid => true;
        public Task Pair() => Task.CompletedTask;
        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>The RFCOMM stream: written bytes go to the adapter, its answer is read back.</summary>
    class SerialStream : Stream
    {
        readonly Elm327.Elm327Link link = Elm327.Elm327Server.Connect();
        readonly BlockingCollection<byte[]> replies = new BlockingCollection<byte[]>();
        byte[] pending = new byte[0];
        int at;

        public override void Write(byte[] buffer, int offset, int count)
        {
            var reply = link.Send(buffer.AsSpan(offset, count).ToArray());
            if (reply.Length > 0) replies.Add(reply);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (at >= pending.Length)
            {
                if (!replies.TryTake(out pending, -1)) return 0;
                at = 0;
            }
            int n = Math.Min(count, pending.Length - at);
            Array.Copy(pending, at, buffer, offset, n);
            at += n;
            return n;
        }

        protected override void Dispose(bool disposing) { replies.CompleteAdding(); base.Dispose(disposing); }
        public override bool CanRead => true;
        public override bool CanWrite => true;
        public override bool CanSeek => false;
        public override void Flush() { }
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
