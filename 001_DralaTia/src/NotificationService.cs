/*
 * Runs as a Windows service that listens to one Firestore collection and forwards each newly added
 * document to a local named pipe. OnStart builds the database client before ListenForNotifications
 * reads it. Each added document becomes a Notification, and SendToastRequest opens a fresh pipe
 * connection, writes one line and closes it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Pipes;
using System.ServiceProcess;
using System.Text;
using Google.Cloud.Firestore;


namespace DralaTia
{
    public class NotificationService : ServiceBase
    {

        private FirestoreDb _firestoreDb;
        private IContainer components;
        public NotificationService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {

           _firestoreDb = new FirestoreDbBuilder
            {
                ProjectId = "your-project-id",
                JsonCredentials = "<service-account-json>"
           }.Build();
            ListenForNotifications(); 
        }
        private void ListenForNotifications()
        {
            var q = _firestoreDb.Collection("FirestoreDbViewModel");

            // The listener's first snapshot reports every existing document as Added, so it is
            // skipped and only notifications added after the service starts are forwarded.
            var isInitialSnapshot = true;
            // The callback runs once per snapshot and shares isInitialSnapshot through the
            // closure, so only its first call is dropped.
            q.Listen(snapshot =>
            {
                if (isInitialSnapshot)
                {
                    isInitialSnapshot = false;
                    return;
                }
                foreach (var change in snapshot.Changes)
                {
                    if (change.ChangeType == DocumentChange.Type.Added)
                    {
                        var notification = change.Document.ConvertTo<Notification>();
                        SendToastRequest(notification.Title, notification.Body);
                        Console.WriteLine(notification.Title+"___"+notification.Body);
                    }
                }
            });
        }
        public void SendToastRequest(string title, string message)
        {
            using (var pipeClient = new NamedPipeClientStream(".", "ToastPipe", PipeDirection.Out))
            {
                // Connect has no timeout, so it blocks until a server for ToastPipe exists on the
                // local machine.
                pipeClient.Connect();

                // With leaveOpen true, disposing the writer flushes the line without closing the
                // pipe, which the outer using closes afterwards.
                using (var writer = new StreamWriter(pipeClient, Encoding.UTF8, 1024, true))
                {
                    // Title Hi and body There arrive as the single line Hi|There.
                    writer.WriteLine($"{title}|{message}");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ServiceName = "Service1";
        }
    }
}
