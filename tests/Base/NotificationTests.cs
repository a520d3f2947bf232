/*
 * Checks that notes a queue publisher fires during a job reach a notification centre watching it,
 * in firing order, and that both keep them. A small job fires one successful note for each process
 * in its manifest and names the note after that process. A second test fires with no centre
 * attached and expects the publisher's queue to stay empty.
 */
using System.Collections.Generic;
using FENROVAN.Common.Notifications;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Base
{
    /// <summary>
    /// A long job reports its progress through a queue publisher; the notification centre of the
    /// window that watches it stores every note and passes it on.
    /// </summary>
    public class NotificationTests
    {
        private class Note : INotification
        {
            public string NotificationID { get; set; }
            public string Message { get; set; }
            public NotificationStatus Status { get; set; }
        }

        private class CountingJob : QueueNotificationPublisher
        {
            /// <summary>
            /// Both DoWork overloads do the same work; the parameters are never read.
            /// </summary>
            public override void DoWork(object parameters)
            {
                DoWork();
            }

            public override void DoWork()
            {
                // Notes are fired in manifest order, so Bowlers comes before Leagues; an empty
                // manifest would fire nothing.
                foreach (var process in NotificationManifest)
                {
                    FireNotification(new Note { NotificationID = process.ProcessName, Message = "Processed " + process.ProcessName, Status = NotificationStatus.Success });
                }
            }

            protected override void BuildManifest()
            {
                NotificationManifest.Add(new Process { ProcessName = "Bowlers", ProcessOrder = 1 });
                NotificationManifest.Add(new Process { ProcessName = "Leagues", ProcessOrder = 2 });
            }
        }

        [Fact]
        public void Notes_of_a_job_reach_the_watching_notification_center_in_order()
        {
            var job = new CountingJob();
            // Passing the job to the centre's constructor is the only wiring done before DoWork
            // runs.
            var center = new NotificationCenter(this, "Migration", job);
            var pushed = new List<string>();
            center.NotificationPushed += (sender, e) => pushed.Add(e.Notification.NotificationID);

            job.DoWork(new object());

            Assert.Equal(new[] { "Bowlers", "Leagues" }, pushed);
            Assert.Equal(2, center.Notifications.Count);
            Assert.Equal(2, job.Notifications.Count);
            Assert.Equal(NotificationStatus.Succeeded, job.Notifications.Peek().Status);
        }

        [Fact]
        public void A_note_nobody_listens_to_is_not_queued()
        {
            var job = new CountingJob();

            // This takes the same path as in the first test; the only difference is that no centre
            // watches the job.
            job.DoWork();

            Assert.Empty(job.Notifications);
        }
    }
}
