/*
 * Starts NotificationService in-process, with its store directory pointed at a temporary folder.
 * The tests write JSON documents into the FirestoreDbViewModel subfolder and check what arrives on
 * the named pipe ToastPipe and on the console. ToastReader serves that pipe on a background thread
 * and queues the full text of each connection, so Next returns messages in the order they were
 * sent. Only documents added after the service's first look at the folder may produce a message.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Pipes;
using System.Reflection;
using System.Text;
using System.Threading;
using DralaTia;
using Xunit;

namespace Tests.DralaTia
{
    public class NotificationServiceTests : IDisposable
    {
        private readonly string _store = Path.Combine(Path.GetTempPath(), "dralatia-test-" + Guid.NewGuid().ToString("N"));
        private readonly ToastReader _toasts = new ToastReader();

        public NotificationServiceTests()
        {
            // The folder and the environment variable are set before any test starts the service,
            // so the service reads this test's folder.
            Directory.CreateDirectory(Path.Combine(_store, "FirestoreDbViewModel"));
            Environment.SetEnvironmentVariable("FIRESTORE_STORE_DIR", _store);
        }

        public void Dispose()
        {
            _toasts.Dispose();
            Directory.Delete(_store, true);
        }

        // Program.Main hands this instance to ServiceBase.Run, whose host then calls OnStart.
        // The listener's first snapshot (the documents already stored) is taken within one poll.
        private static void StartService()
        {
            // OnStart is non-public, so it is invoked by reflection with an empty argument array.
            typeof(NotificationService).GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(new NotificationService(), new object[] { new string[0] });
            // Documents written after this wait count as added rather than as part of the first
            // snapshot.
            Thread.Sleep(600);
        }

        /// <summary>
        /// Title and body go into the JSON unescaped, so they must not contain quotes or
        /// backslashes.
        /// </summary>
        private void Store(string id, string title, string body) =>
            File.WriteAllText(Path.Combine(_store, "FirestoreDbViewModel", id + ".json"),
                $"{{\"Title\":\"{title}\",\"Body\":\"{body}\",\"CreatedOn\":\"2024-05-01T08:00:00Z\"}}");

        [Fact]
        public void A_notification_added_while_running_reaches_the_toast_helper_and_the_console()
        {
            var console = new StringWriter();
            var stdout = Console.Out;
            // The writer is synchronized because the service writes to the console from its own
            // thread.
            Console.SetOut(TextWriter.Synchronized(console));
            try
            {
                StartService();
                Store("n1", "Tiêu đề", "Nội dung");

                // The pipe carries "title|body" plus a newline, while the console line joins the
                // same two parts with "___".
                Assert.Equal("Tiêu đề|Nội dung\n", _toasts.Next());
                Assert.True(SpinWait.SpinUntil(() => console.ToString().Contains("Tiêu đề___Nội dung"), 10000));
            }
            finally
            {
                Console.SetOut(stdout);
            }
        }

        [Fact]
        public void Notifications_stored_before_the_start_are_not_sent_again()
        {
            // Both documents exist before the start, so the first message received must be the new
            // one, c.
            Store("a", "Old 1", "Body 1");
            Store("b", "Old 2", "Body 2");

            StartService();
            Store("c", "New", "Body 3");

            Assert.Equal("New|Body 3\n", _toasts.Next());
        }

        [Fact]
        public void Changed_and_removed_notifications_are_not_sent()
        {
            StartService();
            Store("a", "First", "Body");
            Assert.Equal("First|Body\n", _toasts.Next());

            // The change and the removal are each followed by a poll's wait, so either one would
            // have queued its message before b's.
            Store("a", "First changed", "Body");
            Thread.Sleep(600);
            File.Delete(Path.Combine(_store, "FirestoreDbViewModel", "a.json"));
            Thread.Sleep(600);
            Store("b", "Second", "Body");

            Assert.Equal("Second|Body\n", _toasts.Next());
        }

        /// <summary>Reads the messages sent down ToastPipe, one connection each, until disposed.</summary>
        private sealed class ToastReader : IDisposable
        {
            private readonly BlockingCollection<string> _messages = new BlockingCollection<string>();
            private readonly object _gate = new object();
            /// <summary>
            /// Up to two instances of the pipe may exist, which lets the next server be created
            /// while the current one is still being read.
            /// </summary>
            private NamedPipeServerStream _server = new NamedPipeServerStream("ToastPipe", PipeDirection.In, 2);
            private bool _stopped;

            public ToastReader()
            {
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            // The server is captured before waiting, because _server is replaced
                            // once a client connects.
                            var server = _server;
                            server.WaitForConnection();
                            // The check and the replacement share the lock with Dispose, so no new
                            // pipe is created after Dispose has run.
                            lock (_gate)
                            {
                                if (_stopped) return;
                                _server = new NamedPipeServerStream("ToastPipe", PipeDirection.In, 2);
                            }
                            // ReadToEnd returns when the client closes its end, so each connection
                            // yields exactly one message.
                            using (var reader = new StreamReader(server, Encoding.UTF8))
                                _messages.Add(reader.ReadToEnd());
                        }
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                }) { IsBackground = true }.Start();
            }

            /// <summary>
            /// Waits up to ten seconds and returns null on timeout, which fails the equality
            /// assertions.
            /// </summary>
            public string Next() => _messages.TryTake(out var message, 10000) ? message : null;

            public void Dispose()
            {
                // Disposing the server the thread waits on ends its loop through the caught
                // ObjectDisposedException.
                lock (_gate)
                {
                    _stopped = true;
                    _server?.Dispose();
                }
            }
        }
    }
}
