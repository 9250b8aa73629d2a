using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using NorviTor;
using Xunit;

// The SDK's getters wait a fixed 80 ms for the reply, so the stand-in tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorviTor.Tests
{
    /// <summary>
    /// Starts the reader stand-in (stubs/reader.sh) on a port of its own and connects an AsReader
    /// to it through ConnectWithVCP, recording what comes back through the SetDelegate callbacks.
    /// </summary>
    public sealed class StandInReader : IDisposable
    {
        private static int counter;
        public static readonly string Root = FindRoot();

        public readonly string Name;
        public readonly string Port;
        public readonly string StatePrefix;
        public readonly AsReader Reader = new AsReader();
        public readonly List<AsReader.InventoryResult> Tags = new List<AsReader.InventoryResult>();
        public readonly List<uint> Errors = new List<uint>();
        public readonly List<uint> Successes = new List<uint>();
        public readonly List<int> Triggers = new List<int>();
        public volatile bool ReadComplete;
        private readonly Process process;

        public StandInReader() : this(true)
        {
        }

        internal StandInReader(bool connect)
        {
            Name = "COM_T" + Process.GetCurrentProcess().Id + "_" + Interlocked.Increment(ref counter);
            Port = "/dev/ttyUSB_" + Name;
            StatePrefix = "/tmp/norvitor-stub-" + Name;
            process = Process.Start(new ProcessStartInfo("bash", "\"" + Root + "/stubs/reader.sh\" " + Name) { UseShellExecute = false });
            Assert.True(WaitFor(() => File.Exists(Port), 20000), "stand-in port " + Port);
            Reader.SetDelegate(t => Add(Tags, t), e => Add(Errors, e), s => Add(Successes, s), null,
                               c => ReadComplete = c, k => Add(Triggers, k));
            if (connect)
            {
                Assert.Equal(0u, Reader.ConnectWithVCP(Port));
                // The first reply compiles the SDK's decoders and the stand-in's handlers, which
                // can take longer than a getter waits.
                var region = Types.RegionType.REGION_INVALID;
                Reader.GetRegion(ref region);
                Thread.Sleep(500);
            }
        }

        private static void Add<T>(List<T> list, T item)
        {
            lock (list) list.Add(item);
        }

        public static List<T> Snapshot<T>(List<T> list)
        {
            lock (list) return list.ToList();
        }

        public void Clear()
        {
            lock (Tags) Tags.Clear();
            lock (Errors) Errors.Clear();
            lock (Successes) Successes.Clear();
            ReadComplete = false;
        }

        public static bool WaitFor(Func<bool> condition, int ms = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > ms) return false;
                Thread.Sleep(20);
            }
            return true;
        }

        public bool WaitSuccess(uint code)
        {
            return WaitFor(() => Snapshot(Successes).Contains(code));
        }

        public bool WaitError(uint code)
        {
            return WaitFor(() => Snapshot(Errors).Contains(code));
        }

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "NorviTor.slnx"))) dir = dir.Parent;
            return dir.FullName;
        }

        public void Dispose()
        {
            Reader.DisConnect();
            if (!process.HasExited) process.Kill();
            process.WaitForExit(5000);
            File.Delete(Port); // socat, killed, leaves its link behind
        }
    }
}
