/*
 * Opens the real FixBrokenMerger form with its builder's services mocked and checks the grid and
 * the last-transmittal input. Open swaps in a temporary StructureMap container holding the
 * builder, a Configuration and a sync service, and supplies Main.Instance if none is set. It then
 * shows the form, pumps pending messages and fails on any thread exception before running the
 * test's checks. The finally block restores the global container and Main.Instance, so state does
 * not carry into later tests.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms;
using FENROVAN.WinLABS.Common.WinForms.Services;
using FENROVAN.WinLABS.WinForms.Services;
using FENROVAN.WinLABS.WinForms.Forms.Tools;
using FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Tools
{
    /// <summary>
    /// Tools ▸ Fix Broken Merger under Xvfb, its builder's services handed in: the window opens and
    /// lists the systems of record in the database.
    /// </summary>
    public class FixBrokenMergerFormTests
    {
        /// <summary>
        /// Two systems of record, in the order the grid is expected to list them.
        /// </summary>
        private static readonly List<SystemOfIdCount> Counts = new List<SystemOfIdCount>
        {
            new SystemOfIdCount { SystemOfRecordId = 4321, SystemOfRecordIdCount = 1250 },
            new SystemOfIdCount { SystemOfRecordId = 1234, SystemOfRecordIdCount = 37 }
        };

        /// <summary>
        /// lastTransmittalBatchNo goes into the association; with 7, which matches the sent
        /// package's SequenceNo, the form is expected to show 42, and with 0 it is expected to show
        /// nothing.
        /// </summary>
        private static void Open(int lastTransmittalBatchNo, Action<Form> look)
        {
            var association = new Mock<ILocalAssociationService>();
            association.Setup(a => a.GetAssociation()).Returns(new LocalAssociation { NationalIDPrefix = 4321, LastTransmittalBatchNo = lastTransmittalBatchNo });
            var sent = new Mock<IPackageSentService>();
            sent.Setup(s => s.Get()).Returns(new List<PackageSent> { new PackageSent { SequenceNo = 7, FileName = "TR0042.ZIP" } });
            var counts = new Mock<ISystemOfIdCountService>();
            counts.Setup(c => c.FindSystemOfRecord()).Returns(Counts);
            // The previous globals are kept here so the finally block can put them back.
            var saved = ServiceLocator.Container;
            var main = Main.Instance;
            var thrown = new List<Exception>();
            // Collects exceptions raised on the window thread, which would otherwise not fail the
            // test.
            ThreadExceptionEventHandler onThrown = (s, e) => thrown.Add(e.Exception);
            ServiceLocator.Container = new ServiceLocatorContainer(new StructureMap.Container(c =>
            {
                c.For<IFixBrokenMergerBuilder>().Use(new FixBrokenMergerBuilder(association.Object, sent.Object, counts.Object));
                c.For<IConfiguration>().Use(new Configuration());
                c.For<IWinFormSyncService>().Use(new WinFormSyncAdapter(new WinFormSyncService(null)));
            }), true);
            // Subscribed before the form is shown, so errors in its load handlers are caught.
            Application.ThreadException += onThrown;
            try
            {
                // The forms read the main window through Main.Instance; its constructor needs the
                // program's Images folder beside the runner, so an unbuilt one stands in.
                if (Main.Instance == null)
                {
                    // GetUninitializedObject creates the Main object without running its
                    // constructor; SuppressFinalize keeps a finalizer from running on that unbuilt
                    // object.
                    Main.Instance = (Main)FormatterServices.GetUninitializedObject(typeof(Main));
                    GC.SuppressFinalize(Main.Instance);
                }
                // The using block disposes the form once the checks are done.
                using (var form = new FixBrokenMerger { ShowInTaskbar = false })
                {
                    ((Form)form).Show();
                    // DoEvents processes the queued messages, so load-time exceptions reach
                    // onThrown before the assertion.
                    Application.DoEvents();
                    Assert.Empty(thrown);
                    look(form);
                }
            }
            finally
            {
                Application.ThreadException -= onThrown;
                ServiceLocator.Container = saved;
                Main.Instance = main;
            }
        }

        private static Control Find(Form form, string name)
        {
            // Searches nested controls too; [0] throws if no control has that name.
            return form.Controls.Find(name, true)[0];
        }

        private static decimal? LastTransmittalNumber(Form form)
        {
            return ((FENROVANNumericInput)Find(form, "fenrovanNumericInputLastTransmittalNumber")).Value;
        }

        [Fact]
        public void The_grid_lists_each_system_of_record_with_its_count()
        {
            Open(7, form =>
            {
                var grid = (DataGridView)Find(form, "fenrovanListGridSystemOfRecordID");
                // Rows follow the order of Counts.
                Assert.Equal(2, grid.Rows.Count);
                // The L suffix matters: the cells hold boxed long values, and a boxed int would
                // not compare equal.
                Assert.Equal(4321L, grid.Rows[0].Cells["systemOfRecordIdDataGridViewTextBoxColumn"].Value);
                Assert.Equal(37L, grid.Rows[1].Cells["systemOfRecordIdCountDataGridViewTextBoxColumn"].Value);
                Assert.Equal(42m, LastTransmittalNumber(form));
            });
        }

        [Fact]
        public void An_association_that_never_transmitted_shows_no_last_transmittal_number()
        {
            // Batch number 0 leaves the input's Value null.
            Open(0, form => Assert.Null(LastTransmittalNumber(form)));
        }
    }
}
